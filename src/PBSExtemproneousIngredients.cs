/*
 * Wraps a list of ingredients. Because XmlElement sits on the list itself, each item is written as
 * a repeated PBSEXTEMPORANEOUSINGREDIENT element directly inside the parent, with no wrapper of
 * its own. The list starts empty, and an empty list writes no items.
 */
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;

namespace BranoTor {
    /// <summary>
    /// List of ingredients
    /// </summary>
    public class PBSExtemproneousIngredients {

        #region private vars
        List<ExtemporaneousIngredient> _ingredients = new List<ExtemporaneousIngredient>();
        #endregion

        #region class properties
        [XmlElement("PBSEXTEMPORANEOUSINGREDIENT")]
        public List<ExtemporaneousIngredient> ExtemporaneousIngredients {
            get { return _ingredients; }
            set { _ingredients = value; }
        }
        #endregion

    }
}
