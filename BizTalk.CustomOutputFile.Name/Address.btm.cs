namespace BizTalk.CustomOutputFile.Name {
    using Microsoft.XLANGs.BaseTypes;
    using Microsoft.XLANGs.Core;
    
    
    /// <summary>
    /// The map reads and writes the same schema, so the source and target lists each name this one
    /// type and both attributes are identical.
    /// </summary>
    [SchemaReference(@"BizTalk.CustomOutputFile.Name.Addresses", typeof(global::BizTalk.CustomOutputFile.Name.Addresses))]
    [SchemaReference(@"BizTalk.CustomOutputFile.Name.Addresses", typeof(global::BizTalk.CustomOutputFile.Name.Addresses))]
    public sealed class Address : global::Microsoft.XLANGs.BaseTypes.TransformBase {
        
        // Map Source Text (XSLT)
        private const string _strMap = @"<?xml version=""1.0"" encoding=""UTF-16""?> 
<xsl:stylesheet xmlns:xsl=""http://www.w3.org/1999/XSL/Transform"" xmlns:msxsl=""urn:schemas-microsoft-com:xslt"" xmlns:var=""http://schemas.microsoft.com/BizTalk/2003/var"" exclude-result-prefixes=""msxsl var"" version=""1.0"" xmlns:ns0=""http://CustomOutputFile.Addresses""> 
  <xsl:output omit-xml-declaration=""yes"" version=""1.0"" method=""xml"" /> 
  <xsl:template match=""/""> 
    <xsl:apply-templates select=""/ns0:Addresses"" /> 
  </xsl:template> 
  <xsl:template match=""/ns0:Addresses""> 
    <ns0:Addresses> 
      <Address> 
        <Name> 
          <xsl:value-of select=""Address/Name/text()"" /> 
        </Name> 
        <AddressLine1> 
          <xsl:value-of select=""Address/AddressLine1/text()"" /> 
        </AddressLine1> 
        <AddressLine2> 
          <xsl:value-of select=""Address/AddressLine2/text()"" /> 
        </AddressLine2> 
        <AddressLine3> 
          <xsl:value-of select=""Address/AddressLine3/text()"" /> 
        </AddressLine3> 
        <City> 
          <xsl:value-of select=""Address/City/text()"" /> 
        </City> 
        <County> 
          <xsl:value-of select=""Address/County/text()"" /> 
        </County> 
        <PostCode> 
          <xsl:value-of select=""Address/PostCode/text()"" /> 
        </PostCode> 
        <xsl:value-of select=""Address/text()"" /> 
      </Address> 
    </ns0:Addresses> 
  </xsl:template> 
</xsl:stylesheet>";
        
        // Map argument list (xml) that is passed to XSLT transform
        private const string _strArgList = @"<ExtensionObjects />
";
        
        // Source Schemas for the map
        private const string _strSrcSchemasList0 = @"BizTalk.CustomOutputFile.Name.Addresses";
        
        // Target Schemas for the map
        private const string _strTrgSchemasList0 = @"BizTalk.CustomOutputFile.Name.Addresses";
        
        /// <summary>
        ///The XML content of the btm that is used by the ExecuteTransform method.
        ///</summary>
        public override string XmlContent {
            // The stylesheet copies only the first Address element's children, because
            // xsl:value-of returns the first matching node; a document with three Address elements
            // still yields one. Missing source fields become empty elements, never omitted ones.
            get {
                return _strMap;
            }
        }
        
        /// <summary>
        ///The xml argument list that is used by the ExecuteTransform method.
        ///</summary>
        public override string XsltArgumentListContent {
            get {
                // The argument list is empty, so the stylesheet may call no extension objects;
                // adding a script functoid would need an entry here.
                return _strArgList;
            }
        }
        
        /// <summary>
        ///The xml definition of the input schemas to the map.
        ///</summary>
        public override string[] SourceSchemas {
            get {
                // A fresh one-element array is built on each call, so a caller that changes it
                // cannot alter what later callers see.
                string[] _SrcSchemas = new string[1];
                _SrcSchemas[0] = _strSrcSchemasList0;
                return _SrcSchemas;
            }
        }
        
        /// <summary>
        ///The xml definition of the output schemas for the map.
        ///</summary>
        public override string[] TargetSchemas {
            get {
                // The target list likewise holds a single entry, matching the single ns0:Addresses
                // root the stylesheet emits.
                string[] _TrgSchemas = new string[1];
                _TrgSchemas[0] = _strTrgSchemasList0;
                return _TrgSchemas;
            }
        }
    }
}
