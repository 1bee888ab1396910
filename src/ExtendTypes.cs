/*
 * Defines XmlSerializer-mapped types for structured medication timing, extemporaneous ingredients
 * and the get-prescription result tree. StructuredTiming groups two QuantityRange values and four
 * wrapper objects. Each wrapper holds one list whose items serialize as repeated child elements
 * inside the wrapper's own element, so INTERVENTIONTIMES contains several INTERVENTIONTIME
 * elements. GetPrescription nests Documents, whose DOCUMENTSET items are written directly inside
 * DOCUMENTS. Every field starts as a new empty instance, so a freshly built object serializes each
 * element instead of omitting it.
 */
using System;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.Xml;

namespace BranoTor {
    /// <summary>
    /// Every member is created at construction, so callers can fill nested values without null
    /// checks, for example by adding to InterventionTimes.InterventionTimes. Assigning null through
    /// a setter replaces that instance, and XmlSerializer then leaves the element out of the
    /// output.
    /// </summary>
    public class StructuredTiming {
        private QuantityRange _interventionFrequencyRange = new QuantityRange();
        private QuantityRange _interventionIntervalRange = new QuantityRange();
        private InterventionTimesWrapper _interventionTimes = new InterventionTimesWrapper();
        private InterventionDayOfWeekWrapper _interventionDayOfWeek = new InterventionDayOfWeekWrapper();
        private InterventionDayOfMonthWrapper _interventionDayOfMonth = new InterventionDayOfMonthWrapper();
        private InterventionDatesWrapper _interventionDates = new InterventionDatesWrapper();

        [XmlElement("INTERVENTIONFREQUENCYRANGE")]
        public QuantityRange InterventionFrequencyRange
        {
            get { return this._interventionFrequencyRange; }
            set { this._interventionFrequencyRange = value; }
        }

        [XmlElement("INTERVENTIONINTERVALRANGE")]
        public QuantityRange InterventionIntervalRange
        {
            get { return this._interventionIntervalRange; }
            set { this._interventionIntervalRange = value; }
        }

        [XmlElement("INTERVENTIONTIMES")]
        public InterventionTimesWrapper InterventionTimes
        {
            get { return this._interventionTimes; }
            set { this._interventionTimes = value; }
        }

        [XmlElement("INTERVENTIONDAYOFWEEK")]
        public InterventionDayOfWeekWrapper InterventionDayOfWeek
        {
            get { return this._interventionDayOfWeek; }
            set { this._interventionDayOfWeek = value; }
        }

        [XmlElement("INTERVENTIONDAYOFMONTH")]
        public InterventionDayOfMonthWrapper InterventionDayOfMonth
        {
            get { return this._interventionDayOfMonth; }
            set { this._interventionDayOfMonth = value; }
        }

        [XmlElement("INTERVENTIONDATES")]
        public InterventionDatesWrapper InterventionDates
        {
            get { return this._interventionDates; }
            set { this._interventionDates = value; }
        }
    }

    #region StructuredTiming Wrappers
    /// <summary>
    /// Gives the list its own container element. The XmlElement on the list property, rather than
    /// XmlArray, writes each entry as a sibling INTERVENTIONTIME element, so this wrapper's element
    /// supplies the enclosing INTERVENTIONTIMES.
    /// </summary>
    public class InterventionTimesWrapper
    {
        private List<TimeOnly> _time = new List<TimeOnly>();

        [XmlElement("INTERVENTIONTIME")]
        public List<TimeOnly> InterventionTimes
        {
            get { return _time; }
            set { this._time = value; }
        }
    }

    /// <summary>
    /// DayOfWeek is an enum, so XmlSerializer writes each DAY element as the member name, such as
    /// Monday. Reading text that matches no member makes deserialization fail.
    /// </summary>
    public class InterventionDayOfWeekWrapper
    {

        private List<DayOfWeek> _interventionDayOfWeek = new List<DayOfWeek>();

        [XmlElement("DAY")]
        public List<DayOfWeek> InterventionDaysOfWeek
        {
            get { return _interventionDayOfWeek; }
            set { this._interventionDayOfWeek = value; }
        }
    }

    public class InterventionDayOfMonthWrapper
    {

        /// <summary>
        /// Each entry becomes a DAY element holding the integer. The list accepts any int, and
        /// nothing in this type limits the values to the days of a month.
        /// </summary>
        private List<int> _interventionDayOfMonth = new List<int>();

        [XmlElement("DAY")]
        public List<int> InterventionDaysOfMonth
        {
            get { return _interventionDayOfMonth; }
            set { this._interventionDayOfMonth = value; }
        }
    }

    public class InterventionDatesWrapper
    {
        /// <summary>
        /// Entries serialize as INTERVENTIONDATE elements in list order. DateAndTime defines the
        /// inner content of each element.
        /// </summary>
        private List<DateAndTime> _interventionDates = new List<DateAndTime>();

        [XmlElement("INTERVENTIONDATE")]
        public List<DateAndTime> InterventionDates
        {
            get { return _interventionDates; }
            set { this._interventionDates = value; }
        }
    }
    #endregion

    
    /// <summary>
    /// Pairs a coded ingredient with its amount. Both members start as empty instances, so a new
    /// ingredient serializes both elements even before they are filled.
    /// </summary>
    public class ExtemporaneousIngredient {
        private CodedValue _ingredient = new CodedValue();
        private Quantity _quantity = new Quantity();

        [XmlElement("INGREDIENT")]
        public CodedValue Ingredient
        {
            get { return this._ingredient; }
            set { this._ingredient = value; }
        }

        [XmlElement("QUANTITY")]
        public Quantity Quantity
        {
            get { return this._quantity; }
            set { this._quantity = value; }
        }
    }
    
    /// <summary>
    /// Holds the three parts of a get-prescription result, and Message305ResponsePayload carries
    /// it. CURRENTINTEREST maps to a single CurrentInterests object rather than a list, so at most
    /// one such element is written per result.
    /// </summary>
    public class GetPrescription {
        private Documents _documents = new Documents();
        private ThisDispense _thisDispense = new ThisDispense();
        private CurrentInterests _currentInterests = new CurrentInterests();

        [XmlElement("DOCUMENTS")]
        public Documents Documents
        {
            get { return this._documents; }
            set { this._documents = value; }
        }

        [XmlElement("THISDISPENSE")]
        public ThisDispense ThisDispense
        {
            get { return this._thisDispense; }
            set { this._thisDispense = value; }
        }

        [XmlElement("CURRENTINTEREST")]
        public CurrentInterests CurrentInterests
        {
            get { return this._currentInterests; }
            set { this._currentInterests = value; }
        }
    }

    /// <summary>
    /// Wraps the document-set list so that DOCUMENTSET elements appear as direct children of
    /// DOCUMENTS. An empty list yields an empty DOCUMENTS element.
    /// </summary>
    public class Documents
    {
        private List<DocumentSet> _documentSets = new List<DocumentSet>();

        [XmlElement("DOCUMENTSET")]
        public List<DocumentSet> DocumentSets
        {
            get { return this._documentSets; }
            set { this._documentSets = value; }
        }
    }

}
