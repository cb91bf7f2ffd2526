/*
 * Holds one member record: cid, subid, pwd and supervisor, all kept as strings.
 */
namespace JalmeLio._Module.Entitiies
{
    class MemberInfo
    {
        public string cid { get; set; }
        public string subid { get; set; }
        public string pwd { get; set; }
        public string supervisor { get; set; }
    }
}
