/*
 * Converts between DateTime values and a count of whole seconds since the AMI_TIME_BASE instant,
 * and matches system time zones to raw offsets and daylight saving dates. getAMITimeSpan and
 * getDateTimeForAMITimeSpan are inverses at whole-second precision, and getCurrentAMIUTCTime feeds
 * the current UTC time through the first. The time zone lookups scan
 * TimeZoneInfo.GetSystemTimeZones. getTimeZoneForOffsetAndDst uses getDSTDatesForTimeZone, which
 * resolves floating rules through getTransitionDay, to choose among zones with equal base offsets.
 * Three methods write trace lines to the console, and one shows a message box.
 */
using System;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Windows.Forms;

namespace VelvoBex.Utilities
{
    public class Util
    {
        private const string AMI_TIME_BASE = "1 Jan 2000 00:00:00";
        private const string MODULE        = "[UTILITIES]: ";

        /// <summary>
        /// <p>
        /// WARNING: This operation could be subject to change.
        /// The AMI standard may change the date by which the base time is reference in the future.
        /// </p>
        /// </summary>
        public static int getAMITimeSpan(DateTime date, DateTime time)
        {
            int      retVal = 0;
            // Only the calendar date of date and the hour, minute and second of time are kept.
            // Milliseconds are dropped, and the Kind of either input is ignored.
            DateTime combine = new DateTime(date.Year, date.Month, date.Day,
                                   time.Hour, time.Minute, time.Second);

            // Combine both the date and time so the times between are accurately calculated.
            TimeSpan ts = combine - DateTime.Parse(AMI_TIME_BASE, CultureInfo.InvariantCulture);
            // The cast truncates fractional seconds. One minute after AMI_TIME_BASE yields 60, and
            // instants before the base give negative counts; an int spans roughly 68 years either
            // side of the base.
            retVal = (int) ts.TotalSeconds;

            return retVal;
        }

        public static DateTime getDateTimeForAMITimeSpan(int time_span)
        {
            // Inverse of getAMITimeSpan: 86400 gives one day after AMI_TIME_BASE. The parsed base
            // carries no time zone, so the result's Kind is Unspecified.
            return DateTime.Parse(AMI_TIME_BASE, CultureInfo.InvariantCulture).AddSeconds(time_span);
        }
        public static int getCurrentAMIUTCTime()
        {
            DateTime now = System.DateTime.Now.ToUniversalTime();
            // The same UTC value supplies both the date and the time of day.
            return getAMITimeSpan(now, now);
        }

        public static TimeZoneInfo getTimeZoneForOffset(int offset)
        {
            ReadOnlyCollection<TimeZoneInfo> timeZoneList = TimeZoneInfo.GetSystemTimeZones();
            // The offset is in seconds, so -18000 becomes -05:00:00 for comparison with each
            // zone's BaseUtcOffset.
            TimeSpan span = new TimeSpan(0,0,offset);

            Console.WriteLine("RAW OFFSET: " + offset);
            Console.WriteLine("BASE UTC TO COMPARE: " + span);
            foreach (var timeZone in timeZoneList)
            {
                Console.WriteLine("BASE UTC FOUND: " + timeZone.BaseUtcOffset);
                  // The first zone in list order with a matching base offset is returned, so zones
                  // sharing an offset are not told apart; no match falls back to UTC.
                  if (span == timeZone.BaseUtcOffset)
                  {
                      Console.WriteLine("TIMEZONE FOUND!");
                      return timeZone;
                  }
            }

            return TimeZoneInfo.Utc;
        }

        public static TimeZoneInfo getTimeZoneForOffsetAndDst(int offset, DateTime dstStart, DateTime dstEnd) 
        {
            ReadOnlyCollection<TimeZoneInfo> timeZoneList = TimeZoneInfo.GetSystemTimeZones();
            TimeSpan span = new TimeSpan(0, 0, offset);

            Console.WriteLine("RAW OFFSET: " + offset);
            Console.WriteLine("INPUT DATES: " + dstStart + ", " + dstEnd);
            Console.WriteLine("BASE UTC TO COMPARE: " + span);
            foreach (var timeZone in timeZoneList)
            {
                if (span == timeZone.BaseUtcOffset)
                {
                    Console.WriteLine("TIMEZONE FOUND! Comparing DST...");
                    DateTime[] dates = Util.getDSTDatesForTimeZone(timeZone);
                    // A zone is taken only when both computed transition instants equal the inputs
                    // exactly; DateTime equality compares ticks and ignores Kind. Zones without a
                    // current rule report the new DateTime(2000, 1, 1) default for both dates.
                    if (dstStart == dates[0] && dstEnd == dates[1])
                    {
                        Console.WriteLine("DST MATCH!");
                        return timeZone;
                    }
                }
            }
            Console.WriteLine("NO MATCH FOUND!");
            return TimeZoneInfo.Utc;
        }
        public static DateTime[] getDSTDatesForTimeZone(TimeZoneInfo tzi)
        {
            TimeZoneInfo.AdjustmentRule[] rules = tzi.GetAdjustmentRules();
            // This default is returned for both dates when no adjustment rule ends at or after
            // now.
            DateTime dstStart = new DateTime(2000, 1, 1);
            DateTime dstEnd = new DateTime(2000, 1, 1);

            foreach (var rule in rules)
            {
                // Every rule still in force overwrites the dates, so the last such rule in the
                // array determines the result.
                if (rule.DateEnd >= DateTime.Now)
                {
                    int startYear = DateTime.Now.Year;
                    int endYear = DateTime.Now.Year;
                    if (rule.DaylightTransitionStart.Month > rule.DaylightTransitionEnd.Month)
                    {
                        // When daylight saving starts in a later month than it ends, the period
                        // crosses a year boundary, so the start is placed in the previous year. A
                        // start in month 10 and an end in month 4 give a start last year and an
                        // end this year.
                        startYear -= 1;
                    }
                    // The day is the rule's fixed day, or for floating rules the given week's
                    // weekday in that month (see getTransitionDay).
                    dstStart = new DateTime(startYear, rule.DaylightTransitionStart.Month, getTransitionDay(startYear, rule.DaylightTransitionStart),
                        rule.DaylightTransitionStart.TimeOfDay.Hour, rule.DaylightTransitionStart.TimeOfDay.Minute, rule.DaylightTransitionStart.TimeOfDay.Second);
                    dstEnd = new DateTime(endYear, rule.DaylightTransitionEnd.Month, getTransitionDay(endYear, rule.DaylightTransitionEnd),
                        rule.DaylightTransitionEnd.TimeOfDay.Hour, rule.DaylightTransitionEnd.TimeOfDay.Minute, rule.DaylightTransitionEnd.TimeOfDay.Second);

                }
            }

            return new DateTime[] { dstStart, dstEnd };
        }

        /// <summary>
        /// Day of the month on which a transition falls in the given year. A floating rule names a
        /// weekday in week 1 to 4 of the month, or week 5 for the last one.
        /// </summary>
        private static int getTransitionDay(int year, TimeZoneInfo.TransitionTime transition)
        {
            if (transition.IsFixedDateRule)
            {
                return transition.Day;
            }
            // The weekday of the 1st, as a number with Sunday = 0.
            int first = (int)new DateTime(year, transition.Month, 1).DayOfWeek;
            // If the 1st is a Friday (5) and the rule asks for the second Sunday (0), day = 1 + (0
            // - 5 + 7) % 7 + 7 = 10. Adding 7 before the modulo keeps the remainder non-negative.
            int day = 1 + ((int)transition.DayOfWeek - first + 7) % 7 + (transition.Week - 1) * 7;
            // Week 5 can overshoot. With the 1st on a Monday (1) and a Sunday target, 1 + 6 + 28 =
            // 35 exceeds 31, so the last Sunday, day 28, is returned.
            return day > DateTime.DaysInMonth(year, transition.Month) ? day - 7 : day;
        }

        public static int getDSTShiftForTimeZone(TimeZoneInfo tzi)
        {
            TimeZoneInfo.AdjustmentRule[] rules = tzi.GetAdjustmentRules();
            int shift = 0;
            foreach (var rule in rules)
            {
                if (rule.DateEnd >= DateTime.Now)
                {
                    // As in getDSTDatesForTimeZone, the last rule ending at or after now decides.
                    // A one-hour delta gives 3600, and a zone with no current rule gives 0.
                    shift = (int)rule.DaylightDelta.TotalSeconds;
                }
            }
            return shift;
        }

        /// <summary>
        /// Will get the raw offset in seconds based on the timezone given.
        /// </summary>
        /// <param name="tzi">TimeZone for usage</param>
        /// <returns>
        ///     Returns the raw offset without daylight savings.
        /// </returns>
        public static int getOffsetForTimeZone(TimeZoneInfo tzi)
        {
            if (tzi != null)
            {
                Console.WriteLine("TIME ZONE: " + tzi.DisplayName + " TIME ZONE OFFSET: " + tzi.BaseUtcOffset.TotalSeconds);
                // A zone at -05:00 gives -18000, the form getTimeZoneForOffset takes back.
                return (int)(tzi.BaseUtcOffset.TotalSeconds);
            }
            else
            {
                // A null zone counts as a zero offset.
                return 0;
            }
        }

        public static void getDaylightSavingsForTimeZone(TimeZoneInfo tzi)
        {
            TimeZoneInfo.AdjustmentRule[] rules = tzi.GetAdjustmentRules();
            foreach (var rule in rules)
            {

                if (rule.DateEnd >= DateTime.Now)
                {
                    // Shows one dialog per current rule and returns nothing. The start day comes
                    // from the raw transition fields and is not resolved through getTransitionDay.
                    MessageBox.Show(rule.DaylightDelta + " || " + rule.DaylightTransitionStart.TimeOfDay + " on " +
                        rule.DaylightTransitionStart.DayOfWeek + ", " + rule.DaylightTransitionStart.Month + " " + rule.DaylightTransitionStart.Day);
                }
            }
        }
    }	// End of class
}		// End of package
