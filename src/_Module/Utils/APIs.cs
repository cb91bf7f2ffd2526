/*
 * Builds the request URLs for the sensor cloud service: login, sensor lists, current readings,
 * relay status and updates, history data, email lists, passwords and member accounts. Every
 * builder only returns a string and sends nothing. Each text value passes through EncodeQueryValue
 * before it goes into the query. The static CID is shared state: most builders read it instead of
 * taking a cid, so it must hold the right account before those URLs are built.
 */
using JalmeLio._Module.Utils;
using Newtonsoft.Json;
using System;

namespace JalmeLio._Module.Utils
{
    abstract class APIs
    {
        public const string LOGIN_RESPOND_TAG = "LoginOK";
        public const string LOGIN_Account_Status_Allow = "allow";
        public const string LOGIN_Account_Status_Diny = "deny";
        /// <summary>
        /// Used both to format history query times here and by Tools.isConnecting to parse reading
        /// times, so a change affects both.
        /// </summary>
        public const string TIME_FORMAT = "yyyy/MM/dd,HH:mm:ss";
        /// <summary>
        /// Mutable and shared. The history, email, password and member builders here and every
        /// Monitor_API builder read it at call time. GET_SENSORS, GET_CURRENT_DATA and
        /// GET_RELAY_STATUS take a cid argument instead.
        /// </summary>
        public static string CID = "Galrovia";

        //登入
        public const string LOGIN = "http://sensor-cloud.example/api/account/login";
        //取得資料
        private const string SENSORAPI = "http://sensor-cloud.example/api/sensor";
        private const string CURRENT_DATA = " http://sensor-cloud.example/api/sensor/current";
        private const string RELAY_STATUS = "http://sensor-cloud.example/api/relay";
        private const string READ_HISTORY_DATA = "http://sensor-cloud.example/api/sensor/data";

        //EMAIL
        private const string EMAIL_OPERATION = "http://sensor-cloud.example/api/email";

        //Member
        private const string PASSWORD_MODIFY = "http://sensor-cloud.example/api/account/password";
        private const string MEMBER_MANAGER = "http://sensor-cloud.example/api/account";

        /*
         * 傳入cid以取得所有感測器資訊
         */
        public static string GET_SENSORS(String cid)
        {
            return string.Format("http://sensor-cloud.example/api/sensor/search?cid={0}", EncodeQueryValue(cid));
        }

        /// <summary>
        /// Uri.EscapeDataString escapes reserved characters, so "a&amp;b" becomes "a%26b" and stays
        /// a single value. Null becomes an empty value rather than throwing.
        /// </summary>
        private static string EncodeQueryValue(String value)
        {
            return value == null ? "" : Uri.EscapeDataString(value);
        }
        /*
         * 傳入cid，取得目前即時資料
         */
        public static string GET_CURRENT_DATA(String cid)
        {
            return string.Format(" http://sensor-cloud.example/api/sensor/current?cid={0}", EncodeQueryValue(cid));
        }

        /*
         * 傳入cid, sid，以取得Relay目前狀態
         */
        public static string GET_RELAY_STATUS(String cid, String sid)
        {

            return string.Format("http://sensor-cloud.example/api/relay/search?cid={0}&sid={1}", EncodeQueryValue(cid), EncodeQueryValue(sid));
        }
        /*
          * 傳入cid,sid, relay status(0或1代表寫入該感測器什麼狀態), switch = 是否寫入自動控制(0或1)
          */
        public static string GET_RELAY_STATUS(String cid, String sid, String relay, String switchStatus)
        {
            // The update URL is built only when relay and switchStatus have equal length, such as
            // "1" and "0". A pair like "10" and "1" falls back to the search URL from the
            // two-argument overload. Both arguments must be non-null, since Length is read.
            if (relay.Length != switchStatus.Length)
            {
                return GET_RELAY_STATUS(cid, sid);
            }
            else
            {
                return string.Format("http://sensor-cloud.example/api/relay/update?cid={0}&sid={1}&relay={2}&switch={3}", EncodeQueryValue(cid), EncodeQueryValue(sid), EncodeQueryValue(relay), EncodeQueryValue(switchStatus));
            }
        }



        /*
         * 歷史資料，傳入sid 以取得目前到一天前的歷史資料
         */
        public static string GET_HISTORY_DATA(String sid)
        {

            // The window runs from exactly one day before now to now, formatted with TIME_FORMAT.
            // EscapeDataString turns its slashes, comma and colons into percent escapes. The
            // interval is fixed at 600 and is inserted without encoding.
            String end = DateTime.Now.ToString(TIME_FORMAT);
            String start = DateTime.Now.AddDays(-1).ToString(TIME_FORMAT);

            return string.Format("http://sensor-cloud.example/api/sensor/data?cid={0}&sid={1}&start={2}&end={3}&interval={4}", EncodeQueryValue(CID), EncodeQueryValue(sid), EncodeQueryValue(start), EncodeQueryValue(end), "600");
        }

        /*
         * 歷史資料，傳入sid, 開始結束時間及間隔時間以取得歷史資料
         */
        public static string GET_HISTORY_DATA(String sid, String start, String end, String interval)
        {

            // Builds the same URL as the one-day overload, but start, end and interval come from
            // the caller. They are only escaped, and their format is not checked here.
            return string.Format("http://sensor-cloud.example/api/sensor/data?cid={0}&sid={1}&start={2}&end={3}&interval={4}", EncodeQueryValue(CID), EncodeQueryValue(sid), EncodeQueryValue(start), EncodeQueryValue(end), EncodeQueryValue(interval));
        }

        /*
         * 讀取此物件的email列表
         */
        public static string GET_EMAIL_LIST()
        {

            return string.Format("http://sensor-cloud.example/api/email/search?cid={0}", EncodeQueryValue(CID));
        }
        /*
         * 插入一筆email至此物件的email列表中
         */
        public static string GET_EMAIL_INSERT(String insertEmail)
        {

            return string.Format("http://sensor-cloud.example/api/email/insert?cid={0}&email={1}", EncodeQueryValue(CID), EncodeQueryValue(insertEmail));
        }

        /*
         * 刪除此物件email列表中一筆email
         */
        public static string GET_EMAIL_DELETE(String insertEmail)
        {

            return string.Format("http://sensor-cloud.example/api/email/delete?cid={0}&email={1}", EncodeQueryValue(CID), EncodeQueryValue(insertEmail));
        }

        /*
         * 更新此物件的email列表中一筆email的收件權限
         */
        public static string GET_EMAIL_RECEIVE(String email, String receive)
        {

            return string.Format("http://sensor-cloud.example/api/email/update?cid={0}&email={1}&receive={2}", EncodeQueryValue(CID), EncodeQueryValue(email), EncodeQueryValue(receive));
        }

        /*
         * 更新此物件的email列表中一筆email內容值
         */
        public static string GET_EMAIL_MODIFY(String originEmail, String newEmail)
        {

            return string.Format("http://sensor-cloud.example/api/email/update?cid={0}&email={1}&re_email={2}", EncodeQueryValue(CID), EncodeQueryValue(originEmail), EncodeQueryValue(newEmail));
        }

        /*
         *用以取得修改自身密碼的代號
         */
        public static string GET_PASSWORD_CHECK(String account)
        {
            // Produces the same URL as GET_PASSWORD_MODIFY; only how the caller sends the request
            // tells a check from a change.
            return string.Format("http://sensor-cloud.example/api/account/password?cid={0}&account={1}", EncodeQueryValue(CID), EncodeQueryValue(account));
        }
        /*
         *用以覆寫自身密碼的代號，新密碼(pwd)以POST表單送出
         */
        public static string GET_PASSWORD_MODIFY(String account)
        {
            return string.Format("http://sensor-cloud.example/api/account/password?cid={0}&account={1}", EncodeQueryValue(CID), EncodeQueryValue(account));
        }



        /*
         *用以取得此物件下所有的會員列表
         */
        public static string GET_MEMBER_SEARCH()
        {
            return "http://sensor-cloud.example/api/account/search?cid=" + EncodeQueryValue(CID);
        }
        /*
         *新增一位會員至此物件下，密碼(pwd)以POST表單送出
         */
        public static string GET_MEMBER_INSERT(String subid, int supervisor)
        {
            // supervisor is an int, so it is formatted directly without escaping, while the text
            // values are escaped.
            return "http://sensor-cloud.example/api/account/insert?cid=" + EncodeQueryValue(CID) + "&subid=" + EncodeQueryValue(subid) + string.Format("&supervisor={0}", supervisor);
        }
        /*
         *刪除此物件下某個會員
         */
        public static string GET_MEMBER_DELETE(String subid)
        {
            return "http://sensor-cloud.example/api/account/delete?cid=" + EncodeQueryValue(CID) + "&subid=" + EncodeQueryValue(subid);
        }
        /*
         *修改此物件下某會員的level
         */
        public static string GET_MEMBER_CHANGE_LEVEL(String account, int level)
        {
            // Sends the account as the subid parameter and the level as the supervisor parameter,
            // the same names GET_MEMBER_INSERT uses.
            return "http://sensor-cloud.example/api/account/update?cid=" + EncodeQueryValue(CID) + "&subid=" + EncodeQueryValue(account) + string.Format("&supervisor={0}", level);
        }




    }
}
