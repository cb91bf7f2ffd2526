/*
 * Holds a login response: status, cid, token, account status, start and end dates, function and
 * supervisor, all as strings.
 */
namespace JalmeLio._Module.Entitiies
{
    public class Root
    {
        public string Respond_status { get; set; }
        public string cid { get; set; }
        public string token { get; set; }
        public string AccountStatus { get; set; }
        public string Enddate { get; set; }
        public string Startdate { get; set; }
        public string function { get; set; }
        public string supervisor { get; set; }
    }
}
