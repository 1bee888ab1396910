using System;

namespace BranoTor
{
    /// <summary>
    /// Defines a DayOfWeek
    /// </summary>
    public enum DayOfWeek
    {
        /// <summary>
        /// Serialised by member name, so reordering changes only the numeric values, not the XML.
        /// </summary>
        Sunday,
        Monday,
        Tuesday,
        Wednesday,
        Thursday,
        Friday,
        Saturday,
    }
}
