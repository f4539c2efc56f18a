/*
 * Builds the display strings for one day: the weekday, the lunar date with its stem-branch year,
 * the solar and lunar holidays and the solar term that begins that day. The constructor computes
 * everything once from ChineseLunisolarCalendar and an approximate sun longitude, and the
 * properties are read-only afterwards.
 */
using System;
using System.Globalization;
using System.Linq;

namespace ZenvaRen.Common
{
    /// <summary>
    /// 某天的星期、农历日期、干支纪年、公历与农历节日、节气（农历由ChineseLunisolarCalendar换算，节气由太阳视黄经算出，按北京时间）
    /// </summary>
    public class ChineseCalendar
    {
        private const string Gan = "甲乙丙丁戊己庚辛壬癸", Zhi = "子丑寅卯辰巳午未申酉戌亥", Digits = "一二三四五六七八九";
        private static readonly string[] MonthNames = { "正", "二", "三", "四", "五", "六", "七", "八", "九", "十", "冬", "腊" };
        /// <summary>
        /// 二十四节气，从春分（太阳视黄经0°）起每15°一个
        /// </summary>
        private static readonly string[] Terms = { "春分", "清明", "谷雨", "立夏", "小满", "芒种", "夏至", "小暑", "大暑", "立秋", "处暑", "白露",
            "秋分", "寒露", "霜降", "立冬", "小雪", "大雪", "冬至", "小寒", "大寒", "立春", "雨水", "惊蛰" };
        private static readonly string[] SolarHolidays = { "0101元旦", "0214情人节", "0308妇女节", "0312植树节", "0401愚人节", "0501劳动节", "0504青年节",
            "0601儿童节", "0701建党节", "0801建军节", "0910教师节", "1001国庆节", "1225圣诞节" };
        private static readonly string[] LunarHolidays = { "0101春节", "0115元宵节", "0505端午节", "0707七夕", "0715中元节", "0815中秋节", "0909重阳节", "1208腊八节", "1223小年" };

        public ChineseCalendar(DateTime date)
        {
            date = date.Date;
            ChineseLunisolarCalendar calendar = new ChineseLunisolarCalendar();
            // GetLeapMonth gives the leap month's number in the year's 1–13 numbering, or 0 if
            // there is none; months from that number on are numbered one higher than their names.
            int year = calendar.GetYear(date), month = calendar.GetMonth(date), day = calendar.GetDayOfMonth(date), leap = calendar.GetLeapMonth(year);
            bool isLeap = month == leap;
            // E.g. with leap = 5, month 5 is the leap fourth month and becomes 4 with isLeap set,
            // and month 6 becomes 5.
            month -= leap > 0 && month >= leap ? 1 : 0;
            // E.g. year 2024: (2024 - 4) % 10 = 0 gives 甲 and 2020 % 12 = 4 gives 辰, so "甲辰年".
            string ganZhi = Gan[(year - 4) % 10].ToString() + Zhi[(year - 4) % 12] + "年";
            WeekDayStr = "星期" + "日一二三四五六"[(int)date.DayOfWeek];
            GanZhiDateString = ganZhi;
            // Days 10, 20 and 30 use the tens form (初十, 二十, 三十); other days take a tens prefix
            // plus a digit, e.g. 8 → 初八, 15 → 十五, 23 → 廿三.
            ChineseDateString = "农历" + ganZhi + (isLeap ? "闰" : "") + MonthNames[month - 1] + "月"
                + (day % 10 == 0 ? "初二三"[day / 10 - 1] + "十" : "初十廿"[day / 10] + Digits[day % 10 - 1].ToString());
            newCalendarHoliday = Holiday(SolarHolidays, date.ToString("MMdd"));
            // The day before lunar day-of-year 1 is 除夕, and leap months get no lunar holiday. The
            // lookup uses the adjusted month, e.g. month 12, day 8 → "1208" → 腊八节.
            DateHoliday = calendar.GetDayOfYear(date.AddDays(1)) == 1 ? "除夕" : isLeap ? "" : Holiday(LunarHolidays, month.ToString("00") + day.ToString("00"));
            // Subtracting 8 and adding 16 hours turn local midnight into the UTC start and end of
            // the day at UTC+8. If the sun's 15° sector differs at the two ends, a term began that
            // day, named by the later sector.
            int from = (int)(SunLongitude(date.AddHours(-8)) / 15), to = (int)(SunLongitude(date.AddHours(16)) / 15);
            ChineseTwentyFourDay = from == to ? "" : Terms[to];
        }

        /// <summary>
        /// 星期几，如"星期一"
        /// </summary>
        public string WeekDayStr { get; private set; }

        /// <summary>
        /// 干支纪年，如"甲辰年"
        /// </summary>
        public string GanZhiDateString { get; private set; }

        /// <summary>
        /// 农历日期，如"农历甲辰年腊月初八"
        /// </summary>
        public string ChineseDateString { get; private set; }

        /// <summary>
        /// 公历节日，没有为""
        /// </summary>
        public string newCalendarHoliday { get; private set; }

        /// <summary>
        /// 农历节日（含除夕），没有为""
        /// </summary>
        public string DateHoliday { get; private set; }

        /// <summary>
        /// 这一天交的节气，没有为""
        /// </summary>
        public string ChineseTwentyFourDay { get; private set; }

        private static string Holiday(string[] holidays, string monthDay)
        {
            return holidays.Where(h => h.StartsWith(monthDay)).Select(h => h.Substring(4)).FirstOrDefault() ?? "";
        }

        /// <summary>
        /// 某一时刻（UTC）太阳的视黄经，单位度（低精度公式，误差约0.01°）
        /// </summary>
        private static double SunLongitude(DateTime utc)
        {
            double t = (utc.ToOADate() - 36526.5) / 36525;
            double m = (357.52911 + 35999.05029 * t) * Math.PI / 180, omega = (125.04 - 1934.136 * t) * Math.PI / 180;
            double c = (1.914602 - 0.004817 * t) * Math.Sin(m) + 0.019993 * Math.Sin(2 * m) + 0.000289 * Math.Sin(3 * m);
            // C# % keeps the dividend's sign, so adding 360 and applying % again keeps the result
            // in [0, 360).
            return ((280.46646 + 36000.76983 * t + c - 0.00569 - 0.00478 * Math.Sin(omega)) % 360 + 360) % 360;
        }
    }
}
