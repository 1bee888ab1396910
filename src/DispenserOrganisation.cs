/*
 * Describes the dispensing organisation: its approval number and HPIO strings, a coded role, a
 * name, organisation contact details and separate business and postal addresses. The nested
 * objects are created with the instance, so each serializes as an element and can be filled
 * through its getter without a null check.
 */
using System.Xml.Serialization;

namespace BranoTor {
    /// <summary>
    /// ISO 11179
    /// </summary>
    public class DispenserOrganisation {
        #region private props
        private CodedValue _role = new CodedValue();
        private OrganisationContactDetails _contactDetails = new OrganisationContactDetails();
        private Address _businessAddress = new Address();
        private Address _postalAddress = new Address();
        #endregion


        #region class props

        [XmlElement("MEDICAREPHARMACYAPPROVALNUMBER")]
        public string MedicarePharmacyApprovalNumber {
            get; set;
        }

        [XmlElement("HPIO")]
        public string HPIO {
            get; set;
        }

        [XmlElement("ROLE")]
        public CodedValue Role {
            get { return _role; }
            set { _role = value; }
        }
        [XmlElement("NAME")]
        public string Name {
            get; set;
        }

        [XmlElement("CONTACTDETAILS")]
        public OrganisationContactDetails ContactDetails {
            get { return _contactDetails; }
            set { _contactDetails = value; }
        }

        /// <summary>
        /// The business and postal addresses are two distinct Address objects. Filling one leaves
        /// the other empty unless the same instance is assigned to both.
        /// </summary>
        [XmlElement("BUSINESSADDRESS")]
        public Address BusinessAddress {
            get { return _businessAddress; }
            set { _businessAddress = value; }
        }

        [XmlElement("POSTALADDRESS")]
        public Address PostalAddress {
            get { return _postalAddress; }
            set { _postalAddress = value; }
        }
        #endregion
    }
}
