/*
 * Identifies a prescription by barcode, script number and a GUID; the GUID is a value type, so it
 * is always serialized.
 */
using System;
using System.Xml.Serialization;

namespace BranoTor
{
    public class PrescriptionIdentifier
    {
        [XmlElement("BARCODE")]
        public string Barcode { get; set; }

        [XmlElement("SCRIPTNUMBER")]
        public string ScriptNumber { get; set; }

        [XmlElement("GUID")]
        public Guid GUID { get; set; }
   
    }
}
