/*
 * Groups an organisation's email, phone and fax as string elements; values left null are omitted
 * from the serialized XML.
 */
using System.Xml.Serialization;

namespace BranoTor
{
    public class OrganisationContactDetails
    {
        [XmlElement("EMAIL")]
        public string Email { get; set; }

        [XmlElement("PHONE")]
        public string Phone { get; set; }

        [XmlElement("FAX")]
        public string Fax { get; set; }
    }
}
