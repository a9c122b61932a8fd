// An Addresses document run through Orchestration_1 on the engine stand-in, as the
// example runs it; the Address map builds the sent message and GetFileName names it.
namespace CustomOutputFile.Tests {
    using System.Collections.Generic;
    using System.Xml;
    using BizTalk.CustomOutputFile.Name;
    using Microsoft.BizTalk.XLANGs.BTXEngine;
    using Xunit;
    
    public class OrchestrationTests {
        [Fact]
        public void SendsTheFirstAddressUnderTheNextFileName() {
            List<BTXMessage> sent = new List<BTXMessage>();
            XmlDocument document = new XmlDocument();
            document.LoadXml(
                "<ns0:Addresses xmlns:ns0=\"http://CustomOutputFile.Addresses\">" +
                "<Address><Name>Ann Smith</Name><AddressLine1>1 High Street</AddressLine1><City>Leeds</City>" +
                "<County>West Yorkshire</County><PostCode>LS1 1AA</PostCode></Address>" +
                "<Address><Name>Bob Jones</Name><City>York</City></Address>" +
                "</ns0:Addresses>");
            
            // The session is given sent.Add, so every message it hands to that delegate while
            // running Orchestration_1 on the document lands in the list checked below.
            new BTXSession(sent.Add).Activate(typeof(Orchestration_1), document);
            
            // The input holds two Address elements, yet exactly one message must be sent, or
            // Assert.Single fails.
            BTXMessage message = Assert.Single(sent);
            // The name must be VIS_HA, then exactly ten digits, then .xml.
            Assert.Matches(@"^VIS_HA\d{10}\.xml$", (string)message.GetPropertyValue(typeof(FILE.ReceivedFileName)));
            // Ruling out this one all-zero name means the digits must differ from it.
            Assert.NotEqual("VIS_HA0000000000.xml", message.GetPropertyValue(typeof(FILE.ReceivedFileName)));
            // Only the first address is kept, and empty AddressLine2 and AddressLine3 elements
            // appear between AddressLine1 and City although the input had none.
            Assert.Equal(
                "<ns0:Addresses xmlns:ns0=\"http://CustomOutputFile.Addresses\">" +
                "<Address><Name>Ann Smith</Name><AddressLine1>1 High Street</AddressLine1><AddressLine2></AddressLine2>" +
                "<AddressLine3></AddressLine3><City>Leeds</City><County>West Yorkshire</County><PostCode>LS1 1AA</PostCode></Address>" +
                "</ns0:Addresses>",
                message.Parts[0].Document.OuterXml);
        }
    }
}
