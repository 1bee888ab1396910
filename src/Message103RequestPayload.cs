/*
 * A request payload that asks for a prescription by barcode. The BARCODE string sits inside
 * GETPRESCRIPTION, and that wrapper is created with the payload, so GetPrescription.Barcode can be
 * set at once.
 */
using System.Xml.Serialization;

namespace BranoTor {
    public class Message103RequestPayload : IPayload {

        #region private vars
        private GetPrescriptionPayload _getPrescription = new GetPrescriptionPayload();
        #endregion
        #region class props

        [XmlElement("GETPRESCRIPTION")]
        public GetPrescriptionPayload GetPrescription {
            get { return _getPrescription; }
            set { _getPrescription = value; }
        }

        public class GetPrescriptionPayload {
            [XmlElement("BARCODE")]
            public string Barcode {
                get; set;
            }
        }
        #endregion

    }


}
