/*
 * Carries a barcode and a script number, written as BARCODE and SCRIPTNUMBER string elements; null
 * values are omitted.
 */
using System.Xml.Serialization;

namespace BranoTor
{
    public class DispenseRecordThisDispense
    {
        [XmlElement("BARCODE")]
        public string Barcode { get; set; }

        [XmlElement("SCRIPTNUMBER")]
        public string ScriptNumber { get; set; }

  
    }
}
