// Enum values of the SOAP schema written by XmlSerializer under their wire names and read back.
namespace com.paypal.soap.api.Example
{
    using System;
    using System.IO;
    using System.Xml.Serialization;

    public static class Program
    {
        /// <summary>
        /// Each call serializes one enum value with an XmlSerializer for its type and deserializes
        /// the text, showing the wire name and that it maps back to the same member.
        /// </summary>
        public static void Main()
        {
            Show(PaymentStatusCodeType.CanceledReversal);
            Show(MarketingCategoryType.MarketingCategory2);
            Show(CreditCardTypeType.Visa);
            Show(com.paypal.sdk.profiles.EnvironmentPayPal.SANDBOX);
        }

        private static void Show<T>(T value)
        {
            var serializer = new XmlSerializer(typeof(T));
            var writer = new StringWriter();
            serializer.Serialize(writer, value);
            var xml = writer.ToString();
            var back = (T)serializer.Deserialize(new StringReader(xml));
            Console.WriteLine("{0}.{1}:", typeof(T).Name, value);
            // XmlSerializer writes an XML declaration first; everything up to its closing "?>" is
            // cut so only the element is printed.
            Console.WriteLine(xml.Substring(xml.IndexOf("?>", StringComparison.Ordinal) + 2).Trim());
            Console.WriteLine("read back: {0}", back);
            Console.WriteLine();
        }
    }
}
