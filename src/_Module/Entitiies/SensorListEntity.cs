/*
 * Holds one sensor list entry: cid, sid, sensor name, relay name and device, all as strings.
 */
using System;

namespace JalmeLio._Module.Entitiies
{
    public class SensorListEntity
    {

        public String cid { get; set; }
        public String sid { get; set; }
        public string sname { get; set; }
        public string relayname { get; set; }
        public string device { get; set; }
    }
}
