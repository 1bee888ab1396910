/*
 * Maps prescription and dispense messages to XML through System.Xml.Serialization attributes.
 * Numbered message payload classes derive from IPayload and wrap types such as Prescription,
 * DispenseRecord or a nested request type. Those types in turn nest patients, practitioners,
 * organisations, names, contact details, entitlements, codes and quantities. Each property is a
 * plain get/set over a backing field, tagged with an upper-case element name that the serializer
 * uses when writing and reading. Non-string reference fields, except those of Organisation, start
 * as new instances, so a new object serializes its nested skeleton. The only logic is in two date
 * setters, which reject a time of day.
 */
namespace BranoTor {
    
    
    
    /// <summary>
    /// Links one prescription item, identified by a Guid, to a dispensing organisation. Guid is a
    /// value type, so PRESCRIPTIONITEMIDENTIFIER is always written and holds the default Guid until
    /// it is assigned.
    /// </summary>
    public class CurrentInterest {
        
        private System.Guid prescriptionItemIdentifierField;
        
        /// <summary>
        /// The field is named for the dispensing organisation, but its type is
        /// DispenserOrganisation. The property maps it to DISPENSINGORGANISATION, the same element
        /// name that DispenseRecord and InitiateDispenseRequestWrapper use.
        /// </summary>
        private DispenserOrganisation dispensingOrganisationField = new DispenserOrganisation();

        [System.Xml.Serialization.XmlElementAttribute("PRESCRIPTIONITEMIDENTIFIER")]
        public System.Guid PrescriptionItemIdentifier {
            get {
                return this.prescriptionItemIdentifierField;
            }
            set {
                this.prescriptionItemIdentifierField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("DISPENSINGORGANISATION")]
        public DispenserOrganisation DispenserOrganisation {
            get {
                return this.dispensingOrganisationField;
            }
            set {
                this.dispensingOrganisationField = value;
            }
        }
    }

    /// <summary>
    /// Full record of one dispense. It holds the patient, the dispenser and their organisation,
    /// links to the first, current and next dispense, claim details and the dispensed item. It
    /// serves as a payload through IPayload and also as the content of LastSupplyNotification.
    /// </summary>
    public class DispenseRecord : IPayload {
        
        private SubjectOfCare subjectOfCareField = new SubjectOfCare();
        
        private Dispenser dispenserField = new Dispenser();
        
        private DispenserOrganisation dispenserOrganisationField = new DispenserOrganisation();
        
        /// <summary>
        /// Guid has no null state, so DISPENSERECORDIDENTIFIER appears in every serialized record
        /// and keeps its default value until it is assigned.
        /// </summary>
        private System.Guid dispenseRecordIdentifierField;
        
        private DispenseRecordFirstDispense firstDispenseField = new DispenseRecordFirstDispense();
        
        private DispenseRecordThisDispense thisDispenseField = new DispenseRecordThisDispense();
        
        private DispenseRecordNextDispense nextDispenseField = new DispenseRecordNextDispense();
        
        /// <summary>
        /// bool and int are value types, so XmlSerializer always writes SCRIPTQUALIFYINGFLAG,
        /// CLAIMPERIOD and CLAIMSERIALNUMBER. An unset record therefore sends false, 0 and 0
        /// instead of leaving these elements out.
        /// </summary>
        private bool scriptQualifyingFlagField;
        
        private int claimPeriodField;
        
        private int claimSerialNumberField;
        
        private DispenseItem dispenseItemField = new DispenseItem();

        [System.Xml.Serialization.XmlElementAttribute("SUBJECTOFCARE")]
        public SubjectOfCare SubjectOfCare {
            get {
                return this.subjectOfCareField;
            }
            set {
                this.subjectOfCareField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("DISPENSER")]
        public Dispenser Dispenser {
            get {
                return this.dispenserField;
            }
            set {
                this.dispenserField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("DISPENSINGORGANISATION")]
        public DispenserOrganisation DispenserOrganisation {
            get {
                return this.dispenserOrganisationField;
            }
            set {
                this.dispenserOrganisationField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("DISPENSERECORDIDENTIFIER")]
        public System.Guid DispenseRecordIdentifier {
            get {
                return this.dispenseRecordIdentifierField;
            }
            set {
                this.dispenseRecordIdentifierField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("FIRSTDISPENSE")]
        public DispenseRecordFirstDispense FirstDispense {
            get {
                return this.firstDispenseField;
            }
            set {
                this.firstDispenseField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("THISDISPENSE")]
        public DispenseRecordThisDispense ThisDispense {
            get {
                return this.thisDispenseField;
            }
            set {
                this.thisDispenseField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("NEXTDISPENSE")]
        public DispenseRecordNextDispense NextDispense {
            get {
                return this.nextDispenseField;
            }
            set {
                this.nextDispenseField = value;
            }
        }

        /// <summary>
        /// The property is named ScriptQualifying, while the element keeps the FLAG suffix. Code
        /// uses the property name, and the XML uses SCRIPTQUALIFYINGFLAG.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("SCRIPTQUALIFYINGFLAG")]
        public bool ScriptQualifying {
            get {
                return this.scriptQualifyingFlagField;
            }
            set {
                this.scriptQualifyingFlagField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("CLAIMPERIOD")]
        public int ClaimPeriod {
            get {
                return this.claimPeriodField;
            }
            set {
                this.claimPeriodField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("CLAIMSERIALNUMBER")]
        public int ClaimSerialNumber {
            get {
                return this.claimSerialNumberField;
            }
            set {
                this.claimSerialNumberField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("DISPENSEITEM")]
        public DispenseItem DispenseItem {
            get {
                return this.dispenseItemField;
            }
            set {
                this.dispenseItemField = value;
            }
        }
    }

    /// <summary>
    /// Declared as an empty class, not an interface. Payload types therefore take it as their base
    /// class, cannot derive from any other class, and gain no members or elements from it.
    /// </summary>
    public class IPayload {
    }

    /// <summary>
    /// Carries no elements, so serializing it writes only its enclosing element. The 303, 304, 306
    /// and 307 response payloads below follow the same empty pattern.
    /// </summary>
    public class Message500ResponsePayload : IPayload {
    }

    /// <summary>
    /// Describes a practitioner by HPII, coded role and occupation, name and contact details.
    /// PrescriberInstructionDetail reuses this type for the person who received an instruction.
    /// </summary>
    public class Dispenser {
        
        private CodedValue roleField = new CodedValue();
        
        private CodedValue occupationField = new CodedValue();
        
        private PersonName nameField = new PersonName();
        
        private PersonContactDetails contactDetailsField = new PersonContactDetails();
        
        /// <summary>
        /// A string, so HPII starts null and is omitted from the output until set. The object-typed
        /// members, by contrast, start as empty instances and are always written.
        /// </summary>
        private string hPIIField;

        [System.Xml.Serialization.XmlElementAttribute("HPII")]
        public string HPII {
            get {
                return this.hPIIField;
            }
            set {
                this.hPIIField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("ROLE")]
        public CodedValue Role {
            get {
                return this.roleField;
            }
            set {
                this.roleField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("OCCUPATION")]
        public CodedValue Occupation {
            get {
                return this.occupationField;
            }
            set {
                this.occupationField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("NAME")]
        public PersonName Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("CONTACTDETAILS")]
        public PersonContactDetails ContactDetails {
            get {
                return this.contactDetailsField;
            }
            set {
                this.contactDetailsField = value;
            }
        }
    }

    /// <summary>
    /// Wraps one whole Prescription under a single PRESCRIPTION element. Message401ResponsePayload
    /// has the same shape.
    /// </summary>
    public class Message101RequestPayload : IPayload {
        
        private Prescription prescriptionField = new Prescription();

        [System.Xml.Serialization.XmlElementAttribute("PRESCRIPTION")]
        public Prescription Prescription {
            get {
                return this.prescriptionField;
            }
            set {
                this.prescriptionField = value;
            }
        }
    }

    /// <summary>
    /// Holds only the barcode for the next dispense. While Barcode is null, NEXTDISPENSE is still
    /// written because the object exists, but it is empty.
    /// </summary>
    public class DispenseRecordNextDispense {
        
        private string barcodeField;

        [System.Xml.Serialization.XmlElementAttribute("BARCODE")]
        public string Barcode {
            get {
                return this.barcodeField;
            }
            set {
                this.barcodeField = value;
            }
        }
    }

    /// <summary>
    /// Holds six independent optional strings, each omitted when null. Nothing here checks the
    /// format of phone numbers or email addresses. Property names are shorter than field names, for
    /// example WorkPhone over workPhoneNumberField. Both Dispenser and SubjectOfCare use this type.
    /// </summary>
    public class PersonContactDetails {
        
        private string workPhoneNumberField;
        
        private string workEmailAddressField;
        
        private string workMobilePhoneNumberField;
        
        private string homePhoneNumberField;
        
        private string homeEmailAddressField;
        
        private string homeMobilePhoneNumberField;

        [System.Xml.Serialization.XmlElementAttribute("WORKPHONE")]
        public string WorkPhone {
            get {
                return this.workPhoneNumberField;
            }
            set {
                this.workPhoneNumberField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("WORKEMAIL")]
        public string WorkEmail {
            get {
                return this.workEmailAddressField;
            }
            set {
                this.workEmailAddressField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("WORKMOBILE")]
        public string WorkMobile {
            get {
                return this.workMobilePhoneNumberField;
            }
            set {
                this.workMobilePhoneNumberField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("HOMEPHONE")]
        public string HomePhone {
            get {
                return this.homePhoneNumberField;
            }
            set {
                this.homePhoneNumberField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("HOMEEMAIL")]
        public string HomeEmail {
            get {
                return this.homeEmailAddressField;
            }
            set {
                this.homeEmailAddressField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("HOMEMOBILE")]
        public string HomeMobile {
            get {
                return this.homeMobilePhoneNumberField;
            }
            set {
                this.homeMobilePhoneNumberField = value;
            }
        }
    }

    /// <summary>
    /// Identifies a therapeutic good by any of several codes plus free text. Every member is an
    /// optional string, so the type allows any combination of codes, including none.
    /// </summary>
    public class TherepeuticGoodIdentification {
        
        private string aMTCodeField;
        
        private string mIMSCodeField;
        
        private string localCodeField;
        
        private string eANCodeField;
        
        private string textField;

        [System.Xml.Serialization.XmlElementAttribute("AMTCODE")]
        public string AMTCode {
            get {
                return this.aMTCodeField;
            }
            set {
                this.aMTCodeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("MIMSCODE")]
        public string MIMSCode {
            get {
                return this.mIMSCodeField;
            }
            set {
                this.mIMSCodeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("LOCALCODE")]
        public string LocalCode {
            get {
                return this.localCodeField;
            }
            set {
                this.localCodeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("EANCODE")]
        public string EANCode {
            get {
                return this.eANCodeField;
            }
            set {
                this.eANCodeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("TEXT")]
        public string Text {
            get {
                return this.textField;
            }
            set {
                this.textField = value;
            }
        }
    }

    /// <summary>
    /// Declared in BranoTor, so inside this namespace the name DateOnly resolves to this class
    /// ahead of any DateOnly brought in by a using directive. It wraps one DateTime written as
    /// DATE, starting at DateTime.MinValue.
    /// </summary>
    public class DateOnly {
        
        private System.DateTime valueField = System.DateTime.MinValue;

        [System.Xml.Serialization.XmlElementAttribute("DATE")]
        public System.DateTime Value {
            get {
                return this.valueField;
            }
            set {
                // Rejects any value with a time of day: a value at 08:30 fails on the Hour check,
                // and a value at 00:00:45 fails on the Second check. Midnight passes and is stored
                // as given.
                if ((value.Hour != 0) ||
                    (value.Minute != 0) ||
                    (value.Second != 0) ||
                    (value.Millisecond != 0))
                {
                    // The throw skips the assignment below, so the previous value stays. When
                    // raised during XmlSerializer.Deserialize, the exception reaches the caller
                    // wrapped in an InvalidOperationException.
                    throw new System.ApplicationException("Date value contains a time component which is not permitted.");
                }
                this.valueField = value;
            }
        }
    }

    /// <summary>
    /// Records an instruction from a prescriber: the Dispenser who received it, when it was
    /// received, the free-text instruction, and its coded source and communication medium. The
    /// property InstructionReceived maps to DATETIMEINSTRUCTIONRECEIVED.
    /// </summary>
    public class PrescriberInstructionDetail {
        
        private Dispenser instructionRecipientField = new Dispenser();
        
        private DateAndTime dATETIMEINSTRUCTIONRECEIVEDField = new DateAndTime();
        
        private string instructionField;
        
        private CodedValue instructionSourceField = new CodedValue();
        
        private CodedValue communicationMediumField = new CodedValue();

        [System.Xml.Serialization.XmlElementAttribute("INSTRUCTIONRECIPIENT")]
        public Dispenser InstructionRecipient {
            get {
                return this.instructionRecipientField;
            }
            set {
                this.instructionRecipientField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("DATETIMEINSTRUCTIONRECEIVED")]
        public DateAndTime InstructionReceived {
            get {
                return this.dATETIMEINSTRUCTIONRECEIVEDField;
            }
            set {
                this.dATETIMEINSTRUCTIONRECEIVEDField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("INSTRUCTION")]
        public string Instruction {
            get {
                return this.instructionField;
            }
            set {
                this.instructionField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("INSTRUCTIONSOURCE")]
        public CodedValue InstructionSource {
            get {
                return this.instructionSourceField;
            }
            set {
                this.instructionSourceField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("COMMUNICATIONMEDIUM")]
        public CodedValue CommunicationMedium {
            get {
                return this.communicationMediumField;
            }
            set {
                this.communicationMediumField = value;
            }
        }
    }

    /// <summary>
    /// Requests a prescription by barcode. Its GETPRESCRIPTION element holds a
    /// GetPrescriptionPayload, while Message305ResponsePayload uses the same element name for a
    /// GetPrescription. The element's contents therefore depend on which payload class serializes
    /// it.
    /// </summary>
    public class Message305RequestPayload : IPayload {
        
        private GetPrescriptionPayload getPrescriptionField = new GetPrescriptionPayload();

        [System.Xml.Serialization.XmlElementAttribute("GETPRESCRIPTION")]
        public GetPrescriptionPayload GetPrescription {
            get {
                return this.getPrescriptionField;
            }
            set {
                this.getPrescriptionField = value;
            }
        }

        /// <summary>
        /// Nested inside the request payload, so other code names it
        /// Message305RequestPayload.GetPrescriptionPayload. It is a different type from the
        /// top-level GetPrescription result.
        /// </summary>
        public class GetPrescriptionPayload {
            
            private string barcodeField;

            [System.Xml.Serialization.XmlElementAttribute("BARCODE")]
            public string Barcode {
                get {
                    return this.barcodeField;
                }
                set {
                    this.barcodeField = value;
                }
            }
        }
    }

    /// <summary>
    /// Holds the original prescription within a DocumentSet, its status as free text, and a count
    /// of dispense events. DispenseEvents is an int, so 0 is written when it is unset. Nothing in
    /// this type ties the count to the number of records in the sibling DispenseRecords.
    /// </summary>
    public class DocumentSetOriginalPrescription {
        
        private Prescription prescriptionField = new Prescription();
        
        private string prescriptionStatusField;
        
        private int dispenseEventsField;

        [System.Xml.Serialization.XmlElementAttribute("PRESCRIPTION")]
        public Prescription Prescription {
            get {
                return this.prescriptionField;
            }
            set {
                this.prescriptionField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("PRESCRIPTIONSTATUS")]
        public string PrescriptionStatus {
            get {
                return this.prescriptionStatusField;
            }
            set {
                this.prescriptionStatusField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("DISPENSEEVENTS")]
        public int DispenseEvents {
            get {
                return this.dispenseEventsField;
            }
            set {
                this.dispenseEventsField = value;
            }
        }
    }

    /// <summary>
    /// Returns one Prescription under PRESCRIPTION, with the same shape as
    /// Message101RequestPayload.
    /// </summary>
    public class Message401ResponsePayload : IPayload {
        
        private Prescription prescriptionField = new Prescription();

        [System.Xml.Serialization.XmlElementAttribute("PRESCRIPTION")]
        public Prescription Prescription {
            get {
                return this.prescriptionField;
            }
            set {
                this.prescriptionField = value;
            }
        }
    }

    /// <summary>
    /// Numeric range with one coded unit shared by both ends. StructuredTiming uses it for
    /// frequency and interval ranges. Min and Max are doubles, so both are always written, as 0
    /// when unset. Nothing here checks that Min does not exceed Max. A range of 1 to 3 is stored as
    /// Min 1 and Max 3, with the unit code in Unit.
    /// </summary>
    public class QuantityRange {
        
        private double minField;
        
        private double maxField;
        
        private CodedValue unitField = new CodedValue();

        [System.Xml.Serialization.XmlElementAttribute("MIN")]
        public double Min {
            get {
                return this.minField;
            }
            set {
                this.minField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("MAX")]
        public double Max {
            get {
                return this.maxField;
            }
            set {
                this.maxField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("UNIT")]
        public CodedValue Unit {
            get {
                return this.unitField;
            }
            set {
                this.unitField = value;
            }
        }
    }

    /// <summary>
    /// Describes one dose: a text description, a numeric amount with a coded unit, and further
    /// instructions as text. Quantity is a double and is always written. A dose of 2.5 with some
    /// unit code serializes QUANTITY as 2.5 beside that DOSEUNIT.
    /// </summary>
    public class Dose {
        
        private string descriptionField;
        
        private double quantityField;
        
        private CodedValue doseUnitField = new CodedValue();
        
        private string otherInstructionsField;

        [System.Xml.Serialization.XmlElementAttribute("DESCRIPTION")]
        public string Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("QUANTITY")]
        public double Quantity {
            get {
                return this.quantityField;
            }
            set {
                this.quantityField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("DOSEUNIT")]
        public CodedValue DoseUnit {
            get {
                return this.doseUnitField;
            }
            set {
                this.doseUnitField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("OTHERINSTRUCTIONS")]
        public string OtherInstructions {
            get {
                return this.otherInstructionsField;
            }
            set {
                this.otherInstructionsField = value;
            }
        }
    }

    /// <summary>
    /// Request to cancel a prescription. The nested payload identifies the prescription by barcode
    /// and carries the patient, prescriber and prescriber organisation with it.
    /// </summary>
    public class Message102RequestPayload : IPayload {
        
        private CancelPrescriptionPayload cancelPrescriptionField = new CancelPrescriptionPayload();

        [System.Xml.Serialization.XmlElementAttribute("CANCELPRESCRIPTION")]
        public CancelPrescriptionPayload CancelPrescription {
            get {
                return this.cancelPrescriptionField;
            }
            set {
                this.cancelPrescriptionField = value;
            }
        }

        /// <summary>
        /// Reached as Message102RequestPayload.CancelPrescriptionPayload. Its three object members
        /// start as empty instances, so a new cancel request serializes their elements before any
        /// values are set. Barcode stays omitted until it is assigned.
        /// </summary>
        public class CancelPrescriptionPayload {
            
            private SubjectOfCare subjectOfCareField = new SubjectOfCare();
            
            private Prescriber prescriberField = new Prescriber();
            
            private PrescriberOrganisation prescriberOrganisationField = new PrescriberOrganisation();
            
            private string barcodeField;

            [System.Xml.Serialization.XmlElementAttribute("SUBJECTOFCARE")]
            public SubjectOfCare SubjectOfCare {
                get {
                    return this.subjectOfCareField;
                }
                set {
                    this.subjectOfCareField = value;
                }
            }

            [System.Xml.Serialization.XmlElementAttribute("PRESCRIBER")]
            public Prescriber Prescriber {
                get {
                    return this.prescriberField;
                }
                set {
                    this.prescriberField = value;
                }
            }

            [System.Xml.Serialization.XmlElementAttribute("PRESCRIBERORGANISATION")]
            public PrescriberOrganisation PrescriberOrganisation {
                get {
                    return this.prescriberOrganisationField;
                }
                set {
                    this.prescriberOrganisationField = value;
                }
            }

            [System.Xml.Serialization.XmlElementAttribute("BARCODE")]
            public string Barcode {
                get {
                    return this.barcodeField;
                }
                set {
                    this.barcodeField = value;
                }
            }
        }
    }

    /// <summary>
    /// Links a dispense record to the first dispense by barcode and script number. Both are
    /// strings, so each is omitted while null.
    /// </summary>
    public class DispenseRecordFirstDispense {
        
        private string barcodeField;
        
        private string scriptNumberField;

        [System.Xml.Serialization.XmlElementAttribute("BARCODE")]
        public string Barcode {
            get {
                return this.barcodeField;
            }
            set {
                this.barcodeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("SCRIPTNUMBER")]
        public string ScriptNumber {
            get {
                return this.scriptNumberField;
            }
            set {
                this.scriptNumberField = value;
            }
        }
    }

    /// <summary>
    /// Wraps exactly one DispenseRecord under DISPENSERECORD. Unlike DispenseRecord, this class
    /// does not derive from IPayload.
    /// </summary>
    public class LastSupplyNotification {
        
        private DispenseRecord dispenseRecordField = new DispenseRecord();

        [System.Xml.Serialization.XmlElementAttribute("DISPENSERECORD")]
        public DispenseRecord DispenseRecord {
            get {
                return this.dispenseRecordField;
            }
            set {
                this.dispenseRecordField = value;
            }
        }
    }

    public class Message306ResponsePayload : IPayload {
    }

    public class Message307ResponsePayload : IPayload {
    }

    /// <summary>
    /// Has no XmlElement attributes, so XmlSerializer names its elements after the properties:
    /// OrganisationName, BusinessAddress, PostalAddress and ContactDetails. Its object fields are
    /// not created up front. They stay null, and are left out of the output, until assigned, so
    /// setting a member on BusinessAddress first needs an Address instance.
    /// </summary>
    public class Organisation {
        
        private string organisationNameField;
        
        private Address businessAddressField;
        
        private Address postalAddressField;
        
        private OrganisationContactDetails contactDetailsField;

        public string OrganisationName {
            get {
                return this.organisationNameField;
            }
            set {
                this.organisationNameField = value;
            }
        }

        public Address BusinessAddress {
            get {
                return this.businessAddressField;
            }
            set {
                this.businessAddressField = value;
            }
        }

        public Address PostalAddress {
            get {
                return this.postalAddressField;
            }
            set {
                this.postalAddressField = value;
            }
        }

        public OrganisationContactDetails ContactDetails {
            get {
                return this.contactDetailsField;
            }
            set {
                this.contactDetailsField = value;
            }
        }
    }

    /// <summary>
    /// Represents a length of time as a number plus a coded unit. Value is always written. The
    /// property is called Units, but the element is UNIT.
    /// </summary>
    public class Duration {
        
        private double valueField;
        
        private CodedValue unitsField = new CodedValue();

        [System.Xml.Serialization.XmlElementAttribute("VALUE")]
        public double Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("UNIT")]
        public CodedValue Units {
            get {
                return this.unitsField;
            }
            set {
                this.unitsField = value;
            }
        }
    }

    /// <summary>
    /// Carries one PrescriptionRequest under PRESCRIPTIONREQUEST. Message306ResponsePayload, by
    /// contrast, has no content.
    /// </summary>
    public class Message306RequestPayload : IPayload {
        
        private PrescriptionRequest prescriptionRequestField = new PrescriptionRequest();

        [System.Xml.Serialization.XmlElementAttribute("PRESCRIPTIONREQUEST")]
        public PrescriptionRequest PrescriptionRequest {
            get {
                return this.prescriptionRequestField;
            }
            set {
                this.prescriptionRequestField = value;
            }
        }
    }

    /// <summary>
    /// Response payload that carries the GetPrescription tree from ExtendTypes.cs, which holds the
    /// documents, this dispense and the current interest.
    /// </summary>
    public class Message305ResponsePayload : IPayload {
        
        private GetPrescription getPrescriptionField = new GetPrescription();

        [System.Xml.Serialization.XmlElementAttribute("GETPRESCRIPTION")]
        public GetPrescription GetPrescription {
            get {
                return this.getPrescriptionField;
            }
            set {
                this.getPrescriptionField = value;
            }
        }
    }

    /// <summary>
    /// Pairs a weight value with the time it was observed. WeightValue is a double, so it is always
    /// written, as 0 when unset. No unit field is present in this type.
    /// </summary>
    public class BodyWeight {
        
        private double weightValueField;
        
        private DateAndTime dateOfObservationField = new DateAndTime();

        [System.Xml.Serialization.XmlElementAttribute("WEIGHTVALUE")]
        public double WeightValue {
            get {
                return this.weightValueField;
            }
            set {
                this.weightValueField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("DATEOFOBSERVATION")]
        public DateAndTime DateOfObservation {
            get {
                return this.dateOfObservationField;
            }
            set {
                this.dateOfObservationField = value;
            }
        }
    }

    /// <summary>
    /// Same shape as BodyWeight, for height. HeightValue is always written, and DATEOFOBSERVATION
    /// starts as an empty DateAndTime.
    /// </summary>
    public class BodyHeight {
        
        private double heightValueField;
        
        private DateAndTime dateOfObservationField = new DateAndTime();

        [System.Xml.Serialization.XmlElementAttribute("HEIGHTVALUE")]
        public double HeightValue {
            get {
                return this.heightValueField;
            }
            set {
                this.heightValueField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("DATEOFOBSERVATION")]
        public DateAndTime DateOfObservation {
            get {
                return this.dateOfObservationField;
            }
            set {
                this.dateOfObservationField = value;
            }
        }
    }

    /// <summary>
    /// Holds the patient's identity and details: IHI and local id as strings, entitlements, name,
    /// coded gender, date of birth, contact details and residential address. Every object member
    /// starts as an empty instance.
    /// </summary>
    public class SubjectOfCare {
        
        private string iHIField;
        
        private string localSystemIDField;
        
        private SubjectOfCareEntitlements entitlementsField = new SubjectOfCareEntitlements();
        
        private PersonName nameField = new PersonName();
        
        private CodedValue genderField = new CodedValue();
        
        /// <summary>
        /// Starts at DateTime.MinValue rather than null, because DateTime is a value type. DOB is
        /// therefore always written, as the minimum date if never set.
        /// </summary>
        private System.DateTime dateOfBirthField = System.DateTime.MinValue;
        
        private PersonContactDetails contactDetailsField = new PersonContactDetails();
        
        private Address residentialAddressField = new Address();

        [System.Xml.Serialization.XmlElementAttribute("IHI")]
        public string IHI {
            get {
                return this.iHIField;
            }
            set {
                this.iHIField = value;
            }
        }

        /// <summary>
        /// The property is LocalSystemID, but the element is LOCALID.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("LOCALID")]
        public string LocalSystemID {
            get {
                return this.localSystemIDField;
            }
            set {
                this.localSystemIDField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("ENTITLEMENTS")]
        public SubjectOfCareEntitlements Entitlements {
            get {
                return this.entitlementsField;
            }
            set {
                this.entitlementsField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("NAME")]
        public PersonName Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("GENDER")]
        public CodedValue Gender {
            get {
                return this.genderField;
            }
            set {
                this.genderField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("DOB")]
        public System.DateTime DateOfBirth {
            get {
                return this.dateOfBirthField;
            }
            set {
                // Applies the same time-of-day check as DateOnly.Value. A value at 14:05 throws on
                // Hour, a value at 00:00:30 throws on Second, and midnight passes.
                if (((value.Hour != 0) 
                            || ((value.Minute != 0) 
                            || ((value.Second != 0) || (value.Millisecond != 0))))) {
                    throw new System.ApplicationException("Date value contains a time component which is not permitted.");
                }
                // Stores value.Date, which keeps midnight and also drops any ticks finer than a
                // millisecond, since the check above does not test those ticks. DateOnly.Value
                // stores the value as given instead.
                this.dateOfBirthField = value.Date;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("CONTACTDETAILS")]
        public PersonContactDetails ContactDetails {
            get {
                return this.contactDetailsField;
            }
            set {
                this.contactDetailsField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("RESIDENTIALADDRESS")]
        public Address ResidentialAddress {
            get {
                return this.residentialAddressField;
            }
            set {
                this.residentialAddressField = value;
            }
        }
    }

    /// <summary>
    /// Groups one original prescription with its dispense records. Documents keeps a list of these,
    /// written as one DOCUMENTSET element each.
    /// </summary>
    public class DocumentSet {
        
        private DocumentSetOriginalPrescription originalPrescriptionField = new DocumentSetOriginalPrescription();
        
        private DocumentSetDispenseRecords dispenseRecordsField = new DocumentSetDispenseRecords();

        [System.Xml.Serialization.XmlElementAttribute("ORIGINALPRESCRIPTION")]
        public DocumentSetOriginalPrescription OriginalPrescription {
            get {
                return this.originalPrescriptionField;
            }
            set {
                this.originalPrescriptionField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("DISPENSERECORDS")]
        public DocumentSetDispenseRecords DispenseRecords {
            get {
                return this.dispenseRecordsField;
            }
            set {
                this.dispenseRecordsField = value;
            }
        }
    }

    /// <summary>
    /// Wraps an InitiateDispenseRequestWrapper under INITIATEDISPENSE. The wrapper carries the
    /// dispensing organisation and the prescription item Guid.
    /// </summary>
    public class Message301RequestPayload : IPayload {
        
        private InitiateDispenseRequestWrapper initiateDispenseField = new InitiateDispenseRequestWrapper();

        [System.Xml.Serialization.XmlElementAttribute("INITIATEDISPENSE")]
        public InitiateDispenseRequestWrapper InitiateDispense {
            get {
                return this.initiateDispenseField;
            }
            set {
                this.initiateDispenseField = value;
            }
        }
    }

    public class InitiateDispenseRequestWrapper {
        
        private DispenserOrganisation dispenserOrganisationField = new DispenserOrganisation();
        
        /// <summary>
        /// Initialised to default(Guid), the value the field would hold anyway. It is still always
        /// serialized, since Guid is a value type.
        /// </summary>
        private System.Guid prescriptionItemIdentifierField = default(System.Guid);

        [System.Xml.Serialization.XmlElementAttribute("DISPENSINGORGANISATION")]
        public DispenserOrganisation DispenserOrganisation {
            get {
                return this.dispenserOrganisationField;
            }
            set {
                this.dispenserOrganisationField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("PRESCRIPTIONITEMIDENTIFIER")]
        public System.Guid PrescriptionItemIdentifier {
            get {
                return this.prescriptionItemIdentifierField;
            }
            set {
                this.prescriptionItemIdentifierField = value;
            }
        }
    }

    public class Message303ResponsePayload : IPayload {
    }

    public class Message304ResponsePayload : IPayload {
    }

    /// <summary>
    /// Holds sixteen string fields: seven entitlement values each paired with an expiry, plus two
    /// safety-net values. Expiries are plain strings, so they are not parsed or compared as dates
    /// here. Any field left null is omitted from the XML.
    /// </summary>
    public class SubjectOfCareEntitlements {
        
        private string medicareNumberField;
        
        private string medicareNumberExpiryField;
        
        private string pensionerConcessionField;
        
        private string pensionerConcessionExpiryField;
        
        private string commonwealthSeniorsField;
        
        private string commonwealthSeniorsExpiryField;
        
        private string healthcareConcessionField;
        
        private string healthcareConcessionExpiryField;
        
        private string dVAGoldField;
        
        private string dVAGoldExpiryField;
        
        private string dVAWhiteField;
        
        private string dVAWhiteExpiryField;
        
        private string dVAOrangeField;
        
        private string dVAOrangeExpiryField;
        
        /// <summary>
        /// The two safety-net values have no matching expiry field, unlike the seven pairs above.
        /// </summary>
        private string safetyNetConcessionField;
        
        private string safetyNetEntitlementField;

        [System.Xml.Serialization.XmlElementAttribute("MEDICARENUMBER")]
        public string MedicareNumber {
            get {
                return this.medicareNumberField;
            }
            set {
                this.medicareNumberField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("MEDICARENUMBEREXPIRY")]
        public string MedicareNumberExpiry {
            get {
                return this.medicareNumberExpiryField;
            }
            set {
                this.medicareNumberExpiryField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("PENSIONERCONCESSION")]
        public string PensionerConcession {
            get {
                return this.pensionerConcessionField;
            }
            set {
                this.pensionerConcessionField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("PENSIONERCONCESSIONEXPIRY")]
        public string PensionerConcessionExpiry {
            get {
                return this.pensionerConcessionExpiryField;
            }
            set {
                this.pensionerConcessionExpiryField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("COMMONWEALTHSENIORS")]
        public string CommonwealthSeniors {
            get {
                return this.commonwealthSeniorsField;
            }
            set {
                this.commonwealthSeniorsField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("COMMONWEALTHSENIORSEXPIRY")]
        public string CommonwealthSeniorsExpiry {
            get {
                return this.commonwealthSeniorsExpiryField;
            }
            set {
                this.commonwealthSeniorsExpiryField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("HEALTHCARECONCESSION")]
        public string HealthcareConcession {
            get {
                return this.healthcareConcessionField;
            }
            set {
                this.healthcareConcessionField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("HEALTHCARECONCESSIONEXPIRY")]
        public string HealthcareConcessionExpiry {
            get {
                return this.healthcareConcessionExpiryField;
            }
            set {
                this.healthcareConcessionExpiryField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("DVAGOLD")]
        public string DVAGold {
            get {
                return this.dVAGoldField;
            }
            set {
                this.dVAGoldField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("DVAGOLDEXPIRY")]
        public string DVAGoldExpiry {
            get {
                return this.dVAGoldExpiryField;
            }
            set {
                this.dVAGoldExpiryField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("DVAWHITE")]
        public string DVAWhite {
            get {
                return this.dVAWhiteField;
            }
            set {
                this.dVAWhiteField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("DVAWHITEEXPIRY")]
        public string DVAWhiteExpiry {
            get {
                return this.dVAWhiteExpiryField;
            }
            set {
                this.dVAWhiteExpiryField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("DVAORANGE")]
        public string DVAOrange {
            get {
                return this.dVAOrangeField;
            }
            set {
                this.dVAOrangeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("DVAORANGEEXPIRY")]
        public string DVAOrangeExpiry {
            get {
                return this.dVAOrangeExpiryField;
            }
            set {
                this.dVAOrangeExpiryField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("SAFETYNETCONCESSION")]
        public string SafetyNetConcession {
            get {
                return this.safetyNetConcessionField;
            }
            set {
                this.safetyNetConcessionField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("SAFETYNETENTITLEMENT")]
        public string SafetyNetEntitlement {
            get {
                return this.safetyNetEntitlementField;
            }
            set {
                this.safetyNetEntitlementField = value;
            }
        }
    }

    /// <summary>
    /// Describes the prescribing organisation with HIC location id, HPIO, coded role, name, contact
    /// details and two addresses. Unlike Organisation, every element is named explicitly and every
    /// object member starts as an empty instance.
    /// </summary>
    public class PrescriberOrganisation {
        
        private string hICLocationIDField;
        
        private string hPIOField;
        
        private CodedValue roleField = new CodedValue();
        
        private string organisationNameField;
        
        private OrganisationContactDetails contactDetailsField = new OrganisationContactDetails();
        
        private Address businessAddressField = new Address();
        
        private Address postalAddressField = new Address();

        [System.Xml.Serialization.XmlElementAttribute("HICLOCATIONID")]
        public string HICLocationID {
            get {
                return this.hICLocationIDField;
            }
            set {
                this.hICLocationIDField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("HPIO")]
        public string HPIO {
            get {
                return this.hPIOField;
            }
            set {
                this.hPIOField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("ROLE")]
        public CodedValue Role {
            get {
                return this.roleField;
            }
            set {
                this.roleField = value;
            }
        }

        /// <summary>
        /// The property Name reads and writes organisationNameField and is serialized as NAME.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("NAME")]
        public string Name {
            get {
                return this.organisationNameField;
            }
            set {
                this.organisationNameField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("CONTACTDETAILS")]
        public OrganisationContactDetails ContactDetails {
            get {
                return this.contactDetailsField;
            }
            set {
                this.contactDetailsField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("BUSINESSADDRESS")]
        public Address BusinessAddress {
            get {
                return this.businessAddressField;
            }
            set {
                this.businessAddressField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("POSTALADDRESS")]
        public Address PostalAddress {
            get {
                return this.postalAddressField;
            }
            set {
                this.postalAddressField = value;
            }
        }
    }

    /// <summary>
    /// Holds a name as lists of titles and given names plus family name and qualifications strings.
    /// It serializes as TITLES containing TITLE items and GIVENNAMES containing NAME items, so list
    /// order becomes the order of the names in the XML.
    /// </summary>
    public class PersonName {
        
        private PersonTitles titlesField = new PersonTitles();
        
        private PersonGivenNames givenNamesField = new PersonGivenNames();
        
        private string familyNameField;
        
        private string qualificationsField;

        [System.Xml.Serialization.XmlElementAttribute("TITLES")]
        public PersonTitles PersonTitle {
            get {
                return this.titlesField;
            }
            set {
                this.titlesField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("GIVENNAMES")]
        public PersonGivenNames GivenNames {
            get {
                return this.givenNamesField;
            }
            set {
                this.givenNamesField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("FAMILYNAME")]
        public string FamilyName {
            get {
                return this.familyNameField;
            }
            set {
                this.familyNameField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("QUALIFICATIONS")]
        public string Qualifications {
            get {
                return this.qualificationsField;
            }
            set {
                this.qualificationsField = value;
            }
        }
    }

    public class PersonTitles {
        
        /// <summary>
        /// XmlElement on the list writes each title as a TITLE element directly inside TITLES. An
        /// empty list yields an empty TITLES element.
        /// </summary>
        private System.Collections.Generic.List<string> titleField = new System.Collections.Generic.List<string>();

        [System.Xml.Serialization.XmlElementAttribute("TITLE")]
        public System.Collections.Generic.List<string> Titles {
            get {
                return this.titleField;
            }
            set {
                this.titleField = value;
            }
        }
    }

    public class PersonGivenNames {
        
        /// <summary>
        /// Given names keep the order in which they were added, and each one becomes a NAME element
        /// inside GIVENNAMES. This NAME is separate from the NAME element that Dispenser uses for
        /// the whole PersonName.
        /// </summary>
        private System.Collections.Generic.List<string> nameField = new System.Collections.Generic.List<string>();

        [System.Xml.Serialization.XmlElementAttribute("NAME")]
        public System.Collections.Generic.List<string> Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
    }
}
