/*
 * Holds one email list entry for a cid; undelete and receive are stored as strings, not as flags.
 */
namespace JalmeLio._Module.Entitiies
{
    class EmailEntity
    {
        public string ID { get; set; }
        public string cid { get; set; }
        public string email { get; set; }
        public string undelete { get; set; }
        public string receive { get; set; }
    }
}
