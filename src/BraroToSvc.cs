/*
 * Hosts a WCF service at a fixed local HTTP address that saves a Cases tree as XML to cases.xml in
 * the working directory and loads it back, with Main serving until Enter.
 */
using System;
using System.IO;
using System.ServiceModel;
using System.Xml.Serialization;

namespace BraroTo
{
    class BraroToSvc : IBraroToSvc
    {
        internal const string Address = "http://localhost:8080/BraroTo";
        static readonly XmlSerializer Serializer = new XmlSerializer(typeof(Cases));

        public void SetCases(Cases cases)
        {
            // File.Create truncates any earlier file, so only the latest tree is kept.
            using (var stream = File.Create("cases.xml"))
                Serializer.Serialize(stream, cases);
        }

        public Cases GetCases()
        {
            // Before any save, an empty Cases is returned rather than throwing.
            if (!File.Exists("cases.xml"))
                return new Cases();
            using (var stream = File.OpenRead("cases.xml"))
                return (Cases)Serializer.Deserialize(stream);
        }

        internal static ServiceHost Open()
        {
            var host = new ServiceHost(typeof(BraroToSvc), new Uri(Address));
            host.Open();
            return host;
        }

        static void Main()
        {
            using (Open())
                Console.ReadLine();
        }
    }
}
