/*
 * Holds an acknowledgement payload whose ACK element carries a RESPONSEID Guid, plus
 * ResponseResultMessage, a pairing of a number and a description. The ACK wrapper is created with
 * the payload, and as a value type its Guid is always written.
 */
using System;
using System.Xml.Serialization;

namespace BranoTor {
    public class Message500RequestPayload : IPayload {

        #region private vars
        private AckRequestWrapper _ackRequestWrapper = new AckRequestWrapper();
        #endregion
        #region class props

        [XmlElement("ACK")]
        public AckRequestWrapper Acknowledgement {
            get { return _ackRequestWrapper; }
            set { _ackRequestWrapper = value; }
        }
        #endregion

    }

    public class AckRequestWrapper {
        [XmlElement("RESPONSEID")]
        public System.Guid ResponseID {
            get; set;
        }
    }

    public class ResponseResultMessage {
       
        #region class props

        [XmlElement("NUMBER")]
        public int Number {
            get; set;

        }
        [XmlElement("DESCRIPTION")]
        public string Description {
            get; set;
        }
        #endregion

    }
}
