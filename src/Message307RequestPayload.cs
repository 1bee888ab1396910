/*
 * Pairs a Prescription with a DispenseRecord under PRESCRIPTION and DISPENSERECORD. Both start as
 * new objects, so the payload can be filled through the getters; assigning null to either drops
 * its element from the XML.
 */
namespace BranoTor {
    /// <summary>
    /// Notifies the repository that the prescription will be submitted
    /// </summary>
    public class Message307RequestPayload : IPayload{

        #region private vars
        private Prescription _prescription = new Prescription();
        private DispenseRecord _dispenseRecord = new DispenseRecord();
        #endregion

        #region class props
        [System.Xml.Serialization.XmlElement("PRESCRIPTION")]
        public Prescription Prescription {
            get { return _prescription; }
            set { _prescription = value; }
        }
        [System.Xml.Serialization.XmlElement("DISPENSERECORD")]
        public DispenseRecord DispenseRecord {
            get { return _dispenseRecord; }
            set { _dispenseRecord = value; }
        }
        #endregion
    }
}
