/*
 * Wraps the Windows kernel32 clock calls and the .NET KoreanLunisolarCalendar behind static
 * helpers. Formatting helpers build zero-padded date and time text from DateTime.Now, and one
 * instance method does the same from the UTC clock. Setters fill a SYSTEMTIME from a DateTime or
 * from a packed digit string and pass it to SetLocalTime. The holiday checks chain together:
 * CheckWeekday falls back to Checkholiday, which falls back to isLunar, which converts lunar
 * holiday dates to solar through LunarToSolar.
 */
using System;
using System.Globalization;
using System.Runtime.InteropServices;

namespace QualeRia.Utils
{
   public class ClassDateTime : ClassWait
    {
        /// <summary>
        /// Eight ushort fields in this exact order, laid out sequentially, so the struct can be
        /// passed by ref to the kernel32 time functions; reordering them would scramble every
        /// value.
        /// </summary>
        public struct SYSTEMTIME
        {
            public ushort wYear;
            public ushort wMonth;
            public ushort wDayOfWeek;
            public ushort wDay;
            public ushort wHour;
            public ushort wMinute;
            public ushort wSecond;
            public ushort wMilliseconds;
        }

        [DllImport("kernel32.dll")]
        public static extern bool SetLocalTime(ref SYSTEMTIME time);
        [DllImport("kernel32.dll")]
        public static extern bool GetLocalTime(ref SYSTEMTIME time);
        /// <summary>
        /// Unlike GetLocalTime, this fills the struct with UTC time.
        /// </summary>
        [DllImport("kernel32.dll")]
        private static extern void GetSystemTime(ref SYSTEMTIME lpSystemTime);
        [DllImport("kernel32.dll")]
        private static extern UInt32 SetSystemTime(ref SYSTEMTIME lpSystemTime);
        public static String DateString(String deli = "/")
        {
            DateTime dt = DateTime.Now;
            // The inner Format turns doubled braces into single ones and inserts the delimiter, so
            // "-" yields "{0,4:0000}-{1,2:00}-{2,2:00}", then "2006-07-12". A delimiter containing
            // braces would corrupt that pattern and make the outer Format throw.
            return String.Format(String.Format("{{0,4:0000}}{0}{{1,2:00}}{0}{{2,2:00}}", deli), dt.Year, dt.Month, dt.Day);
        }
        public static String GetYearString()
        {
            DateTime dt = DateTime.Now;
            // With no arguments the inner Format only unescapes the braces, leaving "{0,4:0000}"
            // for the outer call.
            return String.Format(String.Format("{{0,4:0000}}"), dt.Year);
        }
        public static string GetMonthString()
        {
            DateTime dt = DateTime.Now;
            return String.Format(String.Format("{{0,2:00}}"), dt.Month);
        }
        public static string GetDayString()
        {
            DateTime dt = DateTime.Now;
            return String.Format(String.Format("{{0,2:00}}"), dt.Day);
        }
        public static String TimeString(String deli = " : ")
        {
            DateTime dt = DateTime.Now;
            return String.Format(String.Format("{{0,2:00}}{0}{{1,2:00}}{0}{{2,2:00}}", deli), dt.Hour, dt.Minute, dt.Second);
        }
        public static String DateTimeString(String datedeli = "/", String timedeli1 = ":")
        {
            DateTime dt = DateTime.Now;
            return String.Format(String.Format("{{0,4:0000}}{0}{{1,2:00}}{0}{{2,2:00}} {{3,2:00}}{1}{{4,2:00}}{1}{{5,2:00}}", datedeli, timedeli1), dt.Year, dt.Month, dt.Day, dt.Hour, dt.Minute, dt.Second);
        }
        public static String DateTimeString(String seperate = "/")
        {
            DateTime dt = DateTime.Now;
            // The date and time digits are packed, and the separator appears only between them,
            // for example "20060712/163902".
            return String.Format(String.Format("{{0,4:0000}}{{1,2:00}}{{2,2:00}}{0}{{3,2:00}}{{4,2:00}}{{5,2:00}}", seperate),
                dt.Year, dt.Month, dt.Day, dt.Hour, dt.Minute, dt.Second);
        }

        #region function DateTime datetime 1900

        /// <summary>
        /// Index into the ten stems and twelve branches of the sixty-year cycle. For 2024,
        /// (2024+6)%10=0 gives 갑 and (2024+8)%12=4 gives 진, so the result is 갑진. A year where
        /// either sum is negative gives a negative index and throws.
        /// </summary>
        public static string Kapja(int year)
        {
            string kan = "갑을병정무기경신임계";
            string ji = "자축인묘진사오미신유술해";

            int k = (year + 6) % 10;
            int j = (year + 8) % 12;

            return String.Format("{0}{1}", kan[k], ji[j]);
        }
        #endregion

        #region function 시스템 전체 날자 1900-1-1 변경
        public static bool SetSystemDateTime(DateTime dtNew)
        {
            bool bRetValue = false;
            // DateTime.MinValue is treated as "no value": the clock is left alone and false is
            // returned.
            if (DateTime.Compare(dtNew, DateTime.MinValue) != 0)
            {
                SYSTEMTIME sm;
                sm.wYear = (ushort)dtNew.Year;
                sm.wMonth = (ushort)dtNew.Month;
                // The DayOfWeek enum counts Sunday as 0 through Saturday as 6, so a plain cast
                // fills this field.
                sm.wDayOfWeek = (ushort)dtNew.DayOfWeek;
                sm.wDay = (ushort)dtNew.Day;
                sm.wHour = (ushort)dtNew.Hour;
                sm.wMinute = (ushort)dtNew.Minute;
                sm.wSecond = (ushort)dtNew.Second;
                sm.wMilliseconds = (ushort)dtNew.Millisecond;
                bRetValue = SetLocalTime(ref sm);
            }
            return bRetValue;
        }

        public static void SetSystemTime(string SetTime)
        {
            //YYYYMMDDhhmmssfff
            //20060712163902866
            if (SetTime != "YYYYMMDDhhmmssfff")
            {
                ulong Data;
                SYSTEMTIME SysTime = new SYSTEMTIME();
                GetLocalTime(ref SysTime);

                // Fields are peeled from the right: the last three digits are milliseconds, then
                // two each for second, minute, hour, day and month, and the remaining four digits
                // are the year.
                Data = ClassString.ToULong(SetTime);
                SysTime.wMilliseconds = (ushort)(Data % 1000);
                Data /= 1000;
                SysTime.wSecond = (ushort)(Data % 100);
                Data /= 100;
                SysTime.wMinute = (ushort)(Data % 100);
                Data /= 100;
                SysTime.wHour = (ushort)(Data % 100);
                Data /= 100;
                // The weekday is fixed at 1 instead of being computed from the parsed date.
                SysTime.wDayOfWeek = 1;
                SysTime.wDay = (ushort)(Data % 100);
                Data /= 100;
                SysTime.wMonth = (ushort)(Data % 100);
                Data /= 100;
                SysTime.wYear = (ushort)(Data % 10000);

                SetLocalTime(ref SysTime);
            }
        }
        #endregion

        #region function 세계 표준 시 (UTC) -표준시
        /// <summary>
        /// Instance method, unlike the static formatters, and it reads the UTC clock rather than
        /// DateTime.Now, so the same pattern can show a different hour and date.
        /// </summary>
        public string GetDateTimeString(String datedeli = "/", String timedeli1 = ":")
        {
            SYSTEMTIME SysTime = new SYSTEMTIME();
            GetSystemTime(ref SysTime);
            return String.Format(String.Format("{{0,4:0000}}{0}{{1,2:00}}{0}{{2,2:00}} {{3,2:00}}{1}{{4,2:00}}{1}{{5,2:00}}", datedeli, timedeli1), SysTime.wYear, SysTime.wMonth, SysTime.wDay, SysTime.wHour, SysTime.wMinute, SysTime.wSecond);
        }
        #endregion

        /// <summary>
        /// Busy-waits, calling DoEvents on each pass, until the clock passes Now plus MS. With MS =
        /// 0 the loop runs once, and a negative MS skips it.
        /// </summary>
        private DateTime Delay(int MS)
        {
            DateTime ThisMoment = DateTime.Now;
            TimeSpan duration = new System.TimeSpan(0, 0, 0, 0, MS);
            DateTime AfterWards = ThisMoment.Add(duration);

            while (AfterWards >= ThisMoment)
            {
                DoEvents();
                ThisMoment = DateTime.Now;
            }
            return DateTime.Now;
        }

        #region functions of Lunar date.
        static private bool isLunar(DateTime dt)
        {
            int year = 0, month = 0, day = 0;
            // Each entry's year, month and day are read as lunar numbers and converted to a solar
            // date. Because the entries use the current year, only dates in the current year can
            // match.
            DateTime[] dayoff = new DateTime[]{
                                 new DateTime(DateTime.Now.Year - 1 ,12,31),
                                 new DateTime(DateTime.Now.Year,1,1),
                                 new DateTime(DateTime.Now.Year,1,2),
                                 new DateTime(DateTime.Now.Year,4,8),
                                 new DateTime(DateTime.Now.Year,8,14),
                                 new DateTime(DateTime.Now.Year,8,15),
                                 new DateTime(DateTime.Now.Year,8,16)
                };
            foreach (DateTime Date_holiday in dayoff)
            {
                LunarToSolar(Date_holiday, ref year, ref month, ref day);
                if (dt.Year == year && dt.Month == month && dt.Day == day) return true;
            }
            return false;
        }
        static private bool Checkholiday(DateTime dt)
        {
            // Fixed solar holidays, all placed in the current year, so a dt from any other year
            // only reaches the lunar check.
            DateTime[] TodayArray = new DateTime[]{
                                 new DateTime(DateTime.Now.Year, 1,1),//01
                                 new DateTime(DateTime.Now.Year, 3,1),
                                 new DateTime(DateTime.Now.Year, 5,1),//05
                                 new DateTime(DateTime.Now.Year, 5,5),//05.05
                                 new DateTime(DateTime.Now.Year, 6,6),
                                 new DateTime(DateTime.Now.Year, 7,17),
                                 new DateTime(DateTime.Now.Year, 8,15),
                                 new DateTime(DateTime.Now.Year, 10, 3),
                                 new DateTime(DateTime.Now.Year,10,9),
                                 new DateTime(DateTime.Now.Year,12,25)
                };
            foreach (DateTime dt_ref in TodayArray)
            {
                if (dt_ref.Year == dt.Year && dt_ref.Month == dt.Month && dt_ref.Day == dt.Day)
                    return true;
            }
            return isLunar(dt);
        }
        static private bool CheckWeekday(DateTime dt)
        {
            DayOfWeek nDayOfWeek = dt.DayOfWeek;
            // Monday to Friday return true without a holiday check. Saturday and Sunday fall
            // through, and the result is the negation of Checkholiday.
            switch (nDayOfWeek)
            {
                case DayOfWeek.Monday:
                case DayOfWeek.Tuesday:
                case DayOfWeek.Wednesday:
                case DayOfWeek.Thursday:
                case DayOfWeek.Friday:
                    return true;
            }
            return !(Checkholiday(dt));
        }

        static public DateTime LunarToSolar(DateTime solarDate, ref int nYear, ref int nMonth, ref int nDay)
        {
            KoreanLunisolarCalendar klc = new KoreanLunisolarCalendar();

            nYear = solarDate.Year;
            nMonth = solarDate.Month;
            nDay = solarDate.Day;
            // In a 13-month year the calendar numbers the leap month in sequence. When
            // GetLeapMonth returns 5, lunar month 4 stays 4 and month 5 and later shift up by one,
            // so ordinary month numbers map to the calendar's internal ones.
            if (klc.GetMonthsInYear(nYear) > 12) //----윤년
            {
                int nLeapMonth = klc.GetLeapMonth(nYear);
                if (nMonth > (nLeapMonth - 1))
                    nMonth = nMonth + 1;
            }

            // The returned DateTime is Gregorian, and its parts are copied back into the ref
            // outputs.
            DateTime lunarDate = klc.ToDateTime(nYear, nMonth, nDay, 0, 0, 0, 0);

            nYear = lunarDate.Year;
            nMonth = lunarDate.Month;
            nDay = lunarDate.Day;

            return lunarDate;
        }

        static public DateTime SolarToLunar(DateTime lunarDate, ref int nYear, ref int nMonth, ref int nDay)
        {
            KoreanLunisolarCalendar klc = new KoreanLunisolarCalendar();

            // These ref outputs receive lunar year, month and day read from the Gregorian input.
            nYear = klc.GetYear(lunarDate);
            nMonth = klc.GetMonth(lunarDate);
            nDay = klc.GetDayOfMonth(lunarDate);

            if (klc.GetMonthsInYear(nYear) > 12)
            {
                int nLeapMonth = klc.GetLeapMonth(nYear);
                // This reverses the shift above: in a 13-month year, months from the leap month
                // onward drop by one. The leap month therefore shares the number of the month
                // before it.
                if (nMonth >= nLeapMonth)
                    nMonth = nMonth - 1;
            }

            // The adjusted numbers are fed back through the calendar, so the return value is a
            // Gregorian DateTime, while the lunar numbers are delivered only through the ref
            // parameters.
            return klc.ToDateTime(nYear, nMonth, nDay, 0, 0, 0, 0);
        }
        #endregion
    }
}
