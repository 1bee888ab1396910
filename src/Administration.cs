/*
 * Describes how a medicine is given: a free-text description and other instructions, coded route,
 * anatomical site and delivery method, and a dose duration, each as an uppercase XML element. The
 * nested objects are created with the instance, so callers can fill their fields through the
 * getters without allocating them.
 */
using System.Xml.Serialization;

namespace BranoTor {
    /// <summary>
    /// Administration
    /// </summary>
    public class Administration {
        #region private vars
        /// <summary>
        /// These start as empty objects rather than null, so each element is written even when
        /// nothing was set; assigning null through a setter drops that element instead.
        /// </summary>
        private CodedValue _route = new CodedValue();
        private CodedValue _anatomicalRoute = new CodedValue();
        private CodedValue _deliveryMethod = new CodedValue();
        private Duration _doseDuration = new Duration();
        #endregion

        #region class props
        [XmlElement("DESCRIPTION")]
        public string Description {
            get; set;
        }
        [XmlElement("ROUTE")]
        public CodedValue Route {
            get { return _route; }
            set { _route = value; }
        }
        /// <summary>
        /// The XML name comes only from the attribute, so this property writes ANATOMICALSITE
        /// whatever the property is called.
        /// </summary>
        [XmlElement("ANATOMICALSITE")]
        public CodedValue AnatomicalRoute {
            get { return _anatomicalRoute; }
            set { _anatomicalRoute = value; }
        }
        [XmlElement("DELIVERYMETHOD")]
        public CodedValue DeliveryMethod {
            get { return _deliveryMethod; }
            set { _deliveryMethod = value; }
        }
        [XmlElement("DOSEDURATION")]
        public Duration DoseDuration {
            get { return _doseDuration; }
            set { _doseDuration = value; }
        }
        [XmlElement("OTHERINSTRUCTIONS")]
        public string OtherInstructions {
            get; set;
        }
        #endregion
    }
}
