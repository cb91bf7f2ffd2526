/*
 * Turns a one-character sensor type code into a display unit, a display name, and a heat-level
 * text. Codes are case-sensitive, so 'W' and 'w' map to different sensors. Unknown codes get an
 * empty unit and the generic name 數值.
 */
using System;

namespace JalmeLio._Module.Utils
{
    class SensorUnit
    {
        /// <summary>
        /// Several codes share a unit: 'F', 'H' and 'X' all give %, and 'C', 'E' and 's' give ppm.
        /// 'I', 'Z', 'L' and 'z' return an empty unit, as does any unlisted code such as 'D'.
        /// </summary>
        public static string setUnit(char c)
        {

            switch (c)
            {
                case 'T':
                    return "℃";
                case 'F':
                case 'H':
                case 'X':
                    return "%";
                case 'C':
                case 'E':
                    return "ppm";
                case 'M':
                case 'Q':
                    return "μg/m³";
                case 'I':
                    return "";
                case 'W':
                    return "m/s";
                case 'w':
                    return "°";
                case 'r':
                    return "mm/day";
                case 'n':
                    return "mm";
                case 'm':
                    return "%LEL";
                case 's':
                    return "ppm";
                case 'a':
                    return "hPa";
                case 'Z':
                    return "";
                case 'L':
                    return "";
                case 'B':
                    return "W/hr";
                case 'p':
                    return "W/m²";
                case 'O':
                    return "db";
                case 'z':
                    return "";
               
            }
            return "";
        }
        /// <summary>
        /// Every code with a unit case also has a name here except 'L', which falls to the default.
        /// 'D' has a name here but no unit.
        /// </summary>
        public static string setLabel(char c)
        {
            switch (c)
            {
                case 'T':
                    return "溫度";
                case 'H':
                    return "濕度";
                case 'F':
                    return "流量";
                case 'X':
                    return "氧氣";
                case 'C':
                    return "二氧化碳";
                case 'E':
                    return "乙烯";
                case 'M':
                    return "PM2.5";
                case 'Q':
                    return "PM10";
                case 'I':
                    return "類比輸入";
                case 'W':
                    return "風速";
                case 'w':
                    return "風向";
                case 'r':
                    return "累積雨量";
                case 'n':
                    return "降雨強度";
                case 'D':
                    return "數位";
                case 'm':
                    return "甲烷";
                case 's':
                    return "硫化氫";
                case 'a':
                    return "大氣壓";
                case 'Z':
                    return "熱指數";
                case 'z':
                    return "熱危害風險等級";
                case 'B':
                    return "發電量";
                case 'p':
                    return "太陽輻射";
                case 'O':
                    return "噪音";
            }
            // Any code not matched above, including 'L', gets this generic name.
            return "數值";
        }
        /// <summary>
        /// Parses the value as a double and maps exactly 1, 2, 3 or 4 to the four heat-risk levels.
        /// "2" and "2.0" give level two. "2.5", "0", and text that fails to parse (including null)
        /// all return the no-risk text.
        /// </summary>
        public static string setHeatLevelTag(string val)
        {
            try
            {
                Double valLong = Double.Parse(val);
                if (valLong == 1) return "第一級(注意)";
                if (valLong == 2) return "第二級(格外注意)";
                if (valLong == 3) return "第三級(危險)";
                if (valLong == 4) return "第四級(極度危險)";
                return "未達高溫風險";
            }
            catch (Exception)
            {
                return "未達高溫風險";
            }
        }
    }
}
