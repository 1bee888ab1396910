/*
 * Groups a body weight and a body height, each written as its own BODYWEIGHT or BODYHEIGHT
 * element. Both start as new objects, so both elements appear unless set to null.
 */
using System.Xml.Serialization;

namespace BranoTor {
    /// <summary>
    /// ISO 11179
    /// </summary>
    public class Observations {
        #region private vars
        private BodyWeight _bodyWeight = new BodyWeight();
        private BodyHeight _bodyHeight = new BodyHeight();
        #endregion

        #region class props
        [XmlElement("BODYWEIGHT")]
        public BodyWeight BodyWeight {
            get { return _bodyWeight; }
            set { _bodyWeight = value; }
        }
        [XmlElement("BODYHEIGHT")]
        public BodyHeight BodyHeight {
            get { return _bodyHeight; }
            set { _bodyHeight = value; }
        }

        #endregion

    }
}
