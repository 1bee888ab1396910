/*
 * Wraps a list of strings written as repeated CRITERION elements directly inside the parent
 * element; the list starts empty, not null.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace BranoTor
{
    public class Criterions
    {
        private List<string> _criterion = new List<string>();

        [XmlElement("CRITERION")]
        public List<string> Criterion { get { return _criterion; } set { _criterion = value; } }
    }
}
