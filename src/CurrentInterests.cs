/*
 * Wraps a list of CurrentInterest items written as repeated INTEREST elements directly inside the
 * parent; the list starts empty, not null.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace BranoTor
{
    public class CurrentInterests
    {
        private List<CurrentInterest> _interests = new List<CurrentInterest>();

        [XmlElement("INTEREST")]
        public List<CurrentInterest> Interests { get { return _interests; } set { _interests = value; } }
    }
}
