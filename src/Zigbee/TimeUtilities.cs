/*
 * Converts between DateTime values and whole seconds counted from 1 Jan 2000 00:00:00.
 */
using System;
using System.Globalization;

namespace Zigbee
{
    public class TimeUtilities
    {
        //////////////////////////////////////////////////
        // Constants
        //////////////////////////////////////////////////
        private const String AMI_TIME_BASE = "1 Jan 2000 00:00:00";

        public static DateTime AMI_EPOCH = DateTime.Parse(AMI_TIME_BASE, CultureInfo.InvariantCulture);

        public static Int32 getAMITimeSpan(DateTime dateTime)
        {
            Int32 rtn = 0;

            // DateTime.Parse with the invariant culture yields Kind Unspecified, so no time zone
            // shift is applied here.
            DateTime amiTimeBase = DateTime.Parse(AMI_TIME_BASE, CultureInfo.InvariantCulture);
            // The subtraction compares ticks and ignores Kind, and the cast drops fractions, so
            // 00:01:30.7 on that day gives 90.
            rtn = (Int32)(dateTime - amiTimeBase).TotalSeconds;

            return rtn;
        }
        public static DateTime getDateTimeForAMITimeSpan(Int32 time_span)
        {
            DateTime amiTimeBase = DateTime.Parse(AMI_TIME_BASE, CultureInfo.InvariantCulture);
            // This is the reverse conversion, so 90 gives 1 Jan 2000 00:01:30, and negative spans
            // give times before the base.
            return amiTimeBase.AddSeconds(time_span);
        }
    }
}
