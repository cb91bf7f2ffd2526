/*
 * Holds a current-data snapshot for one cid as a list of Sensor entries. Each entry carries an id,
 * name, type, time, value and relay state among other text fields. Every sensor field is a string
 * except type_replace, which is the only bool.
 */
using System.Collections.Generic;

namespace JalmeLio._Module.Entitiies
{
    public class CurrentDataEntity
    {
        public string cid { get; set; }
        public List<Sensor> sensor { get; set; }
    }
    public class Sensor
    {
        public string sid { get; set; }
        public string s_name { get; set; }
        public string type { get; set; }
        public string time { get; set; }
        public string el { get; set; }
        public string eh { get; set; }
        public string value { get; set; }
        public string dp { get; set; }
        public string relay_status { get; set; }
        public string auto_switch { get; set; }
        public string typename { get; set; }
        public bool type_replace { get; set; }
    }
}
