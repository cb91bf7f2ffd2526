/*
 * Two time helpers: one tells whether a reading time is recent, and one counts days from today to
 * a given date.
 */
using System;

namespace JalmeLio._Module.Utils
{
    class Tools
    {
        public static Boolean isConnecting(String current)
        {
            DateTime n = DateTime.Now;
            DateTime t = DateTime.ParseExact(current, APIs.TIME_FORMAT, System.Globalization.CultureInfo.CurrentCulture);
            // The span is the time since the reading; under 30 seconds counts as connected, so a
            // reading 10 seconds old returns true and one 45 seconds old returns false. A time in
            // the future gives a negative span and also returns true. A string not in TIME_FORMAT
            // makes ParseExact throw, and nothing here catches it.
            TimeSpan diff = new TimeSpan(n.Ticks - t.Ticks);
            if (diff.TotalSeconds < 30)
            {
                return true;
            }
            else
            {
                return false;
            }

        }
        public static String getDiffDays(String start, String end)
        {
            try
            {
                // Today is reparsed from its own date text, which gives midnight, so the result is
                // whole days from today to end. An end date two days ahead gives "2", and
                // yesterday gives "-1". An end not in yyyy/MM/dd form returns "0".
                DateTime s = DateTime.ParseExact(DateTime.Now.ToString("yyyy/MM/dd"), "yyyy/MM/dd", System.Globalization.CultureInfo.CurrentCulture);
                DateTime e = DateTime.ParseExact(end, "yyyy/MM/dd", System.Globalization.CultureInfo.CurrentCulture);
                TimeSpan diff = new TimeSpan(e.Ticks - s.Ticks);
                return diff.TotalDays.ToString();
            }
            catch (Exception)
            {
                return "0";
            }
        }
    }
}
