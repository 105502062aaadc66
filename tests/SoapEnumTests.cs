/*
 * Checks that PaymentStatusCodeType maps to the eBL schema namespace and that XmlSerializer writes
 * CanceledReversal under its hyphenated wire name and reads it back to the same value.
 */
namespace Project.Tests
{
    using System.IO;
    using System.Xml.Serialization;
    using com.paypal.soap.api;
    using Xunit;

    public class SoapEnumTests
    {
        [Fact]
        public void EnumValuesTravelUnderTheirWireNamesInTheSchemaNamespace()
        {
            var mapping = new XmlReflectionImporter().ImportTypeMapping(typeof(PaymentStatusCodeType));
            Assert.Equal("urn:ebay:apis:eBLBaseComponents", mapping.XsdTypeNamespace);

            var serializer = new XmlSerializer(typeof(PaymentStatusCodeType));
            var writer = new StringWriter();
            // The element text, not the member name, must read Canceled-Reversal.
            serializer.Serialize(writer, PaymentStatusCodeType.CanceledReversal);
            Assert.Contains(">Canceled-Reversal<", writer.ToString());
            Assert.Equal(PaymentStatusCodeType.CanceledReversal, serializer.Deserialize(new StringReader(writer.ToString())));
        }
    }
}
