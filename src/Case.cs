/*
 * A tree of cases that XmlSerializer and DataContractSerializer can both write, plus a WCF
 * contract that sends or fetches a whole tree at once.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.ServiceModel;

namespace BraroTo
{
    [XmlType("case")]
    [DataContract]
    public class Case
    {
        [XmlAttribute("id")]
        [DataMember(Order = 0)]
        public int Id { get; set; }

        [XmlAttribute("name")]
        [DataMember(Order = 1)]
        public string Name { get; set; }

        /// <summary>
        /// Each case nests its children here, wrapped in a "cases" element with one "case" element
        /// per child.
        /// </summary>
        [XmlArray("cases")]
        [XmlArrayItem("case")]
        [DataMember(Order = 2)]
        public Cases Cases { get; set; }
    }

    /// <summary>
    /// Because Cases is itself a list, it can be the XML document root.
    /// </summary>
    [XmlRoot("cases")]
    [CollectionDataContract]
    public class Cases : List<Case>
    {
    }

    [ServiceContract]
    interface IBraroToSvc
    {
        [OperationContract]
        void SetCases(Cases cases);

        [OperationContract]
        Cases GetCases();
    }
}
