/*
 * Keeps date and time in separate fields for XML exchange. DateAndTime stores a date with no time
 * part, a time of day on the minimum date, and a UTC offset; TimeOnly stores only the time and the
 * offset. The setters throw ApplicationException on a value with the wrong part, so both direct
 * assignment and XML reading pass through these checks. The offset defaults to the local zone's
 * offset at construction and appears in XML only as a tick count.
 */
using System;
using System.Xml.Serialization;

namespace BranoTor {
    /// <summary>
    /// ISO 11179
    /// </summary>
    public class DateAndTime {
        #region private vars
        /// <summary>
        /// Both start at DateTime.MinValue, which passes both setter checks, so an untouched
        /// instance still serializes and reads back.
        /// </summary>
        DateTime _date = DateTime.MinValue;
        DateTime _time = DateTime.MinValue;

        /// <summary>
        /// Taken from the local zone at the moment of construction, so it reflects the
        /// daylight-saving state then, not the state on the stored date.
        /// </summary>
        TimeSpan _timezone = System.TimeZone.CurrentTimeZone.GetUtcOffset(DateTime.Now);
        #endregion

        #region class props

        [XmlElement("DATE")]
        public DateTime Date {
            get { return _date; }
            set {
                // A midnight value is kept, while one carrying 09:30 throws; ticks below a
                // millisecond are not checked, so they pass.
                if (value.Hour != 0 ||
                    value.Minute != 0 ||
                    value.Second != 0 ||
                    value.Millisecond != 0) {
                    throw new ApplicationException("Date value contains a time component which is not permitted.");
                }
                _date = value;
            }
        }
        [XmlElement("TIME")]
        public DateTime UTCTime {
            get { return _time; }
            set {
                // Throws when any of year, month and day differs from 0001-01-01, so only a bare
                // time of day is taken.
                if (value.Year != DateTime.MinValue.Year || value.Month != DateTime.MinValue.Month || value.Day != DateTime.MinValue.Day) {
                    throw new ApplicationException("Time value contains a date component which is not permitted.");
                }
                _time = value;
            }
        }


        [XmlIgnore]
        public TimeSpan UTCOffSet {
            get { return _timezone; }
            set { _timezone = value; }
        }

        /// <summary>
        /// Only this tick form reaches the XML; reading it rebuilds the TimeSpan, e.g. 360000000000
        /// ticks gives an offset of +10:00.
        /// </summary>
        [XmlElement("UTCOFFSETTICKS")]
        public long UTCOffSetTicks {
            get { return _timezone.Ticks; }
            set { _timezone = new TimeSpan(value); }
        }


        #endregion
    }


    /// <summary>
    /// ISO 11179
    /// </summary>
    public class TimeOnly {
        #region private vars
        DateTime _valueUTC = DateTime.MinValue;
        TimeSpan _timezone = System.TimeZone.CurrentTimeZone.GetUtcOffset(DateTime.Now);
        #endregion

        #region class props

        [XmlElement("TIME")]
        public DateTime UTCTime {
            get { return _valueUTC; }
            set {
                // Uses the same test as DateAndTime, so a value whose date part differs from
                // 0001-01-01 in any one part is refused.
                if (value.Year != DateTime.MinValue.Year || value.Month != DateTime.MinValue.Month || value.Day != DateTime.MinValue.Day) {
                    throw new ApplicationException("Time value contains a date component which is not permitted.");
                }
                _valueUTC = value;
            }
        }

        [XmlIgnore]
        public TimeSpan UTCOffSet {
            get { return _timezone; }
            set { _timezone = value; }
        }

        [XmlElement("UTCOFFSETTICKS")]
        public long UTCOffSetTicks {
            get { return _timezone.Ticks; }
            set { _timezone = new TimeSpan(value); }
        }

        #endregion
    }

}
