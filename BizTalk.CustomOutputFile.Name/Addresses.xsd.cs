/*
 * Supplies the Addresses XSD as constant text through XmlContent; a message part typed with this
 * schema creates an instance, adds that text to the loaded document's schema set and validates the
 * document against it.
 */
namespace BizTalk.CustomOutputFile.Name {
    using Microsoft.XLANGs.BaseTypes;
    
    
    /// <summary>
    /// The Addresses document that the Address map reads and writes: an Addresses root in the
    /// target namespace holding one or more unqualified Address elements, each with optional
    /// string fields.
    /// </summary>
    [System.SerializableAttribute()]
    public sealed class Addresses : global::Microsoft.XLANGs.BaseTypes.SchemaBase {
        
        /// <summary>
        /// The seven fields are a sequence, so they must appear in this order when present: an
        /// Address with City before AddressLine1 fails validation. Address has no minOccurs, so an
        /// Addresses root with no Address fails too.
        /// </summary>
        private const string _strSchema = @"<?xml version=""1.0"" encoding=""utf-16""?>
<xs:schema xmlns:xs=""http://www.w3.org/2001/XMLSchema"" targetNamespace=""http://CustomOutputFile.Addresses"">
  <xs:element name=""Addresses"">
    <xs:complexType>
      <xs:sequence>
        <xs:element name=""Address"" maxOccurs=""unbounded"">
          <xs:complexType>
            <xs:sequence>
              <xs:element name=""Name"" type=""xs:string"" minOccurs=""0"" />
              <xs:element name=""AddressLine1"" type=""xs:string"" minOccurs=""0"" />
              <xs:element name=""AddressLine2"" type=""xs:string"" minOccurs=""0"" />
              <xs:element name=""AddressLine3"" type=""xs:string"" minOccurs=""0"" />
              <xs:element name=""City"" type=""xs:string"" minOccurs=""0"" />
              <xs:element name=""County"" type=""xs:string"" minOccurs=""0"" />
              <xs:element name=""PostCode"" type=""xs:string"" minOccurs=""0"" />
            </xs:sequence>
          </xs:complexType>
        </xs:element>
      </xs:sequence>
    </xs:complexType>
  </xs:element>
</xs:schema>";
        
        /// <summary>
        /// Returns the same constant on every call, so each new instance yields identical schema
        /// text.
        /// </summary>
        public override string XmlContent {
            get {
                return _strSchema;
            }
        }
    }
}
