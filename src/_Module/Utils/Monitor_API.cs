/*
 * Builds the device-setting URLs and holds the codes and labels that Monitor uses to flatten its
 * settings. Reads query the device data endpoint with cid and sid. Writes go to the update
 * endpoint, either for device-level fields with row 0 or for one per-row value named by its tag.
 * sendTAG, TypeArray and the getLabels list share their index order with Monitor.Row.getAll.
 */
using JalmeLio._Module.Utils;
using System;
using System.Collections.Generic;

namespace JalmeLio._Module.Utils
{
    class Monitor_API
    {
        /// <summary>
        /// Tags in the same order as Row.getAll; passed as the type argument of
        /// modifyMonitorSetting, a tag becomes the query key.
        /// </summary>
        public static readonly string[] sendTAG = { "PV", "IH", "IL", "EH", "EL", "CR", "DP", "CHL" };
        /// <summary>
        /// Maps an index to its type code, so entry j equals j. The ninth entry, 8, equals SW and
        /// lies one past the eight tags and labels.
        /// </summary>
        public static readonly int[] TypeArray = { 0, 1, 2, 3, 4, 5, 6, 7, 8 };

        public const string SEARCH_SETTING = "http://sensor-cloud.example/api/Device/data";
        public const string MODIFY_SETTING = "http://sensor-cloud.example/api/Device/update";

        public const int NAME = 101;
        public const int bind = 102;

        public const int PV = 0;
        public const int IH = 1;
        public const int IL = 2;
        public const int EH = 3;
        public const int EL = 4;
        public const int CR = 5;
        public const int DP = 6;
        public const int CHL = 7;
        public const int SW = 8;

        public const int INIT_DATA = 501;
        public const int UPDATE_DATA = 502;

        public static string getSetting(String sid)
        {
            // cid comes from the shared APIs.CID, so it must be set before this and the other
            // builders here are called.
            return SEARCH_SETTING + "?cid=" + EncodeQueryValue(Utils.APIs.CID) + "&sid=" + EncodeQueryValue(sid);
        }

        public static string changeBindJSC(String sid, String bind)
        {
            return MODIFY_SETTING + "?cid=" + EncodeQueryValue(Utils.APIs.CID) + "&sid=" + EncodeQueryValue(sid) + "&display=" + EncodeQueryValue(bind) + "&row=0";
        }

        public static string modifyCommendSetting(String sid, String SW, String localname)
        {
            return MODIFY_SETTING + "?cid=" + EncodeQueryValue(Utils.APIs.CID) + "&sid=" + EncodeQueryValue(sid) + "&SW=" + EncodeQueryValue(SW) + "&localname=" + EncodeQueryValue(localname) + "&row=0";
        }
        public static string modifyMonitorSetting(String sid, String type, String value, String row)
        {
            // The type text becomes the parameter name itself. Type "EH", value "30" and row "2"
            // give &EH=30&row=2 after cid and sid.
            return MODIFY_SETTING + "?cid=" + EncodeQueryValue(Utils.APIs.CID) + "&sid=" + EncodeQueryValue(sid) + "&" + EncodeQueryValue(type) + "=" + EncodeQueryValue(value) + "&row=" + EncodeQueryValue(row);
        }

        private static string EncodeQueryValue(String value)
        {
            return value == null ? "" : Uri.EscapeDataString(value);
        }

        /// <summary>
        /// Display labels in the same order as Row.getAll and sendTAG. Monitor.getArray indexes
        /// this list by value position, so reordering one list without the others mislabels
        /// entries. A new list is built on each call.
        /// </summary>
        public static List<String> getLabels()
        {
            List<String> total = new List<string>();
            total.Add("補正");
            total.Add("最大量程");
            total.Add("最小量程");
            total.Add("上限警報");
            total.Add("下限警報");
            total.Add("顏色轉換");
            total.Add("小數點");
            total.Add("通道");
            return total;
        }
    }
}
