/*
 * A response payload holding one LastSupplyNotification under LASTSUPPLYNOTIFICATION. It is
 * created with the payload, so the element is written even when left unfilled.
 */
using System.Xml.Serialization;

namespace BranoTor {
    public class Message202ResponsePayload : IPayload {
        #region private vars
        private LastSupplyNotification _lastSupp = new LastSupplyNotification();
        #endregion
        #region class props

        [XmlElement("LASTSUPPLYNOTIFICATION")]
        public LastSupplyNotification LastSupplyNotification {
            get { return _lastSupp; }
            set { _lastSupp = value; }
        }
        #endregion

    }
}
