/*
 * Request payload whose single REVERSEDISPENSE element nests SUBJECTOFCARE, DISPENSER,
 * DISPENSINGORGANISATION and a DISPENSERECORDIDENTIFIER GUID. The three nested objects and the
 * wrapper itself start as new instances, so callers fill values in place and a fresh payload
 * already writes every child element.
 */
using System;
using System.Xml.Serialization;

namespace BranoTor
{
    public class Message304RequestPayload : IPayload
    {
        // 4 items
        public class ReverseDispenseWrapper
        {
            private SubjectOfCare _subjectOfCare = new SubjectOfCare();

            [XmlElement("SUBJECTOFCARE")]
            public SubjectOfCare SubjectOfCare { get { return _subjectOfCare; } set { _subjectOfCare = value; } }

            private Dispenser _dispenser = new Dispenser();

            [XmlElement("DISPENSER")]
            public Dispenser Dispenser { get { return _dispenser; } set { _dispenser = value; } }

            private DispenserOrganisation _dispenserOrganisation = new DispenserOrganisation();

            /// <summary>
            /// The element is DISPENSINGORGANISATION while the type is DispenserOrganisation; the
            /// attribute alone decides the tag.
            /// </summary>
            [XmlElement("DISPENSINGORGANISATION")]
            public DispenserOrganisation DispenserOrganisation { get { return _dispenserOrganisation; } set { _dispenserOrganisation = value; } }

            /// <summary>
            /// A Guid is a value type, so this element is always written; left unset it sends the
            /// default Guid rather than being omitted.
            /// </summary>
            [XmlElement("DISPENSERECORDIDENTIFIER")]
            public Guid DispenseRecordIdentifier { get; set; }

        }

        /// <summary>
        /// The nested wrapper is instantiated here so callers can set ReverseDispense members
        /// directly without creating it first.
        /// </summary>
        private ReverseDispenseWrapper _reverseDispense = new ReverseDispenseWrapper();

        [XmlElement("REVERSEDISPENSE")]
        public ReverseDispenseWrapper ReverseDispense
        {
            get { return _reverseDispense; }
            set { _reverseDispense = value; }
        }

    }
}
