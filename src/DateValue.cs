using System;
using System.Globalization;

namespace ShamsiDate
{
    /// <summary>
    /// Today's date in the Persian (Shamsi) calendar, written yyyy/MM/dd.
    /// </summary>
    public static class DateValue
    {
        public static string CurrentDate
        {
            get
            {
                PersianCalendar pc = new PersianCalendar();
                DateTime now = DateTime.Now;
                return string.Format("{0:0000}/{1:00}/{2:00}", pc.GetYear(now), pc.GetMonth(now), pc.GetDayOfMonth(now));
            }
        }
    }
}
