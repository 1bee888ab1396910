/*
 * Holds a barcode, a script number and a PBS approval number as string elements; values left null
 * are omitted from the XML.
 */
using System.Xml.Serialization;

namespace BranoTor
{
    public class ThisDispenseFirstDispense 
    {
        [XmlElement("BARCODE")]
        public string Barcode { get; set; }

        [XmlElement("SCRIPTNUMBER")]
        public string ScriptNumber { get; set; }

        [XmlElement("PBSAPPROVALNUMBER")]
        public string PBSApprovalNumber { get; set; }
    }
}
