/*
 * Wraps a list of DispenseRecord items written as repeated DISPENSERECORD elements with no extra
 * wrapper; the list starts empty, so a fresh instance writes none.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace BranoTor
{
    public class DocumentSetDispenseRecords
    {
        private List<DispenseRecord> _dispenseRecords = new List<DispenseRecord>();

        [XmlElement("DISPENSERECORD")]
        public List<DispenseRecord> DispenseRecords { get { return _dispenseRecords; } set { _dispenseRecords = value; } }
    }
}
