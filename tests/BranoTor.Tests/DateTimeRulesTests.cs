/*
 * Checks the library's date and time setters. The time properties of DateAndTime and TimeOnly
 * refuse any value whose date is not 1 January of year 1. The Date, Value and DateOfBirth
 * properties refuse any value that has a time of day. Both rules throw ApplicationException with a
 * fixed message.
 */
using System;
using BranoTor;
using Xunit;

namespace BranoTor.Tests
{
    public class DateTimeRulesTests
    {
        [Fact]
        public void TimeSetters_RefuseAnyDatePart_AndTakeABareTime()
        {
            // Each value differs from 0001-01-01 in one part only (year, month or day), so each
            // part of the date is tested on its own.
            DateTime[] withDate = {
                new DateTime(2026, 1, 1, 9, 30, 0),
                new DateTime(1, 3, 1, 9, 30, 0),
                new DateTime(1, 1, 15, 9, 30, 0)
            };
            DateTime bareTime = new DateTime(1, 1, 1, 9, 30, 0);
            Action<DateTime>[] setters = {
                value => new DateAndTime().UTCTime = value,
                value => new TimeOnly().UTCTime = value
            };
            foreach (Action<DateTime> set in setters)
            {
                foreach (DateTime value in withDate)
                {
                    ApplicationException ex = Assert.Throws<ApplicationException>(() => set(value));
                    Assert.Equal("Time value contains a date component which is not permitted.", ex.Message);
                }
                set(bareTime);
            }
        }

        [Fact]
        public void DateSetters_RefuseATimeOfDay_AndTakeMidnight()
        {
            DateTime withTime = new DateTime(2026, 3, 15, 9, 30, 0);
            // Passes the same day at 00:00. This shows that only the time of day is checked, not
            // the date itself.
            DateTime midnight = new DateTime(2026, 3, 15);
            Action<DateTime>[] setters = {
                value => new DateAndTime().Date = value,
                value => new BranoTor.DateOnly().Value = value,
                value => new SubjectOfCare().DateOfBirth = value
            };
            foreach (Action<DateTime> set in setters)
            {
                ApplicationException ex = Assert.Throws<ApplicationException>(() => set(withTime));
                Assert.Equal("Date value contains a time component which is not permitted.", ex.Message);
                set(midnight);
            }
        }
    }
}
