/*
 * A request payload in which TERMINATEDISPENSE wraps one prescription item Guid. The wrapper is
 * created with the payload.
 */
using System;
using System.Xml.Serialization;

namespace BranoTor
{
    public class Message302RequestPayload : IPayload
    {
        #region private vars
        private TerminateDispenseRequestWrapper _wrapper = new TerminateDispenseRequestWrapper();

        #endregion
        #region class props

        [XmlElement("TERMINATEDISPENSE")]
        public TerminateDispenseRequestWrapper TerminateDispense {
            get { return _wrapper; }
            set { _wrapper = value; }
        }
        #endregion

    }

    public class TerminateDispenseRequestWrapper {
        /// <summary>
        /// Because a Guid is a value type, this element is always serialized, even when never set.
        /// </summary>
        [XmlElement("PRESCRIPTIONITEMIDENTIFIER")]
        public System.Guid PrescriptionItemIdentifier {
            get;set;
        }
    }
}
