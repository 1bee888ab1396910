using System.Xml.Serialization;

/*
  <TIMING>
   <DESCRIPTION>Every eight hours</DESCRIPTION>
   <FREQUENCY>
    <TEXT>Five Times A Day Before Food</TEXT>
    <CODE>535353534444</CODE>
   </FREQUENCY>

   <STRUCTUREDTIMING>
    <HOURS>
     <INTERVAL>8</INTERVAL>
    </HOURS>
   </STRUCTUREDTIMING>

   <FOOD>
    <TEXT>before food</TEXT>
    <CODE>TBD</CODE>
   </FOOD>

   <LONGTERM>true/false</LONGTERM>
   <PRN>true/false</PRN>
   <STARTCRITERION>
    <CRITERION>before meals</CRITERION>
    <CRITERION>as soon as pain is present</CRITERION>
   </STARTCRITERION>
   <STARTDATE>
     <DATE>2006-04-30</DATE>
     <TIME>20:00:00.0000</TIME>
     <TIMEZONE>Eastern Daylight Time</TIMEZONE>
   </STARTDATE>
   <STOPCRITERION>
    <CRITERION>discontinue when bowel movements are regular</CRITERION>
   </STOPCRITERION>
   <STOPDATE>
     <DATE>2006-04-30</DATE>
     <TIME>20:00:00.0000</TIME>
     <TIMEZONE>Eastern Daylight Time</TIMEZONE>
   </STOPDATE>
   <DURATIONOFTREATMENT>
    <WEEK>
     <INTERVAL>8</INTERVAL>
    </WEEK>
   </DURATIONOFTREATMENT>
   <NUMBEROFADMINISTRATIONS>2</NUMBEROFADMINISTRATIONS>
   <OTHERINSTRUCTIONS>If in doubt, ring.</OTHERINSTRUCTIONS>
  </TIMING>
 */

namespace BranoTor
{
    /// <summary>
    /// Shape follows the sample above; element order in output follows declaration order.
    /// </summary>
    public class Timing
    {
        

        [XmlElement("DESCRIPTION")]
        public string Description { get; set; }

        private CodedValue _frequency = new CodedValue();

        [XmlElement("FREQUENCY")]
        public CodedValue Frequency { get { return _frequency; } set { _frequency = value; } }

        private StructuredTiming _structuredTiming = new StructuredTiming();

        [XmlElement("STRUCTUREDTIMING")]
        public StructuredTiming StructuredTiming { get { return _structuredTiming; } set { _structuredTiming = value; } }

        private CodedValue _food = new CodedValue();

        [XmlElement("FOOD")]
        public CodedValue Food { get { return _food; } set { _food = value; } }

        /// <summary>
        /// LongTerm and PRN are bools, so they are always serialized and default to false.
        /// </summary>
        [XmlElement("LONGTERM")]
        public bool LongTerm { get; set; }

        [XmlElement("PRN")]
        public bool PRN { get; set; }

        /// <summary>
        /// An empty criterion list still yields an empty STARTCRITERION element, since the
        /// container itself is non-null.
        /// </summary>
        private Criterions _startCriterion = new Criterions();

        [XmlElement("STARTCRITERION")]
        public Criterions StartCriterion { get { return _startCriterion; } set { _startCriterion = value; } }

        private DateAndTime _startDate = new DateAndTime();

        [XmlElement("STARTDATE")]
        public DateAndTime StartDate { get { return _startDate; } set { _startDate = value; } }


        private Criterions _stopCriterion = new Criterions();

        [XmlElement("STOPCRITERION")]
        public Criterions StopCriterion { get { return _stopCriterion; } set { _stopCriterion = value; } }


        private DateAndTime _stopDate = new DateAndTime();

        [XmlElement("STOPDATE")]
        public DateAndTime StopDate { get { return _stopDate; } set { _stopDate = value; } }

        private Duration _durationOfTreatment = new Duration();

        [XmlElement("DURATIONOFTREATMENT")]
        public Duration DurationOfTreatment { get { return _durationOfTreatment; } set { _durationOfTreatment = value; } }

        /// <summary>
        /// Always written; zero is sent when no count was given.
        /// </summary>
        [XmlElement("NUMBEROFADMINISTRATIONS")]
        public int NumberOfAdministrations { get; set; }

        [XmlElement("OTHERINSTRUCTIONS")]
        public string OtherInstructions { get; set; }

    }
}
