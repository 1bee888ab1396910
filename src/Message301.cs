/*
 * A response payload in which INITIATEDISPENSE wraps a DOCUMENTSET and a THISDISPENSE element. The
 * wrapper and both of its parts are created eagerly, so a fresh payload serializes the full
 * nesting and callers can fill each part through its getter.
 */
using System.Xml.Serialization;

namespace BranoTor {
    public class Message301ResponsePayload : IPayload {

        #region private vars
        private InitiateDispenseResponseWrapper _initiateDispense = new InitiateDispenseResponseWrapper();
        #endregion
        #region class props
        [XmlElement("INITIATEDISPENSE")]
        public InitiateDispenseResponseWrapper InitiateDispense {
            get { return _initiateDispense; }
            set { _initiateDispense = value; }
        }
        #endregion
    }

    public class InitiateDispenseResponseWrapper {
        #region private vars
        /// <summary>
        /// Assigning null to either property drops that element from the output.
        /// </summary>
        private DocumentSet _documentSet = new DocumentSet();
        private ThisDispense _thisDispense = new ThisDispense();
        #endregion

        #region class props

        [XmlElement("DOCUMENTSET")]
        public DocumentSet DocumentSet {
            get { return _documentSet; }
            set { _documentSet = value; }
        }
        [XmlElement("THISDISPENSE")]
        public ThisDispense ThisDispense {
            get { return _thisDispense; }
            set { _thisDispense = value; }
        }
        #endregion

    }
}
