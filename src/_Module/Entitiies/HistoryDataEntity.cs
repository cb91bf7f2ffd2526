/*
 * Holds sensor history: HistoryDataEntity pairs a sid and a total count with a list of Datum
 * points whose value, dp and time are all strings. IntervalSelectItem is a title/value pair for
 * choosing an interval.
 */
using System;
using System.Collections.Generic;

namespace JalmeLio._Module.Entitiies
{
    public class Datum
    {
        public string value { get; set; }
        public string dp { get; set; }
        public string time { get; set; }
    }

    

    public class HistoryDataEntity
    {
        public string sid { get; set; }
        public int number_of_all { get; set; }
        public List<Datum> data { get; set; }
    }

    public class IntervalSelectItem
    {
        public String title { get; set; }
        public String value { get; set; }
        /// <summary>
        /// Returning title means anything that renders the item as text shows the title, while
        /// value stays out of view.
        /// </summary>
        public override string ToString()
        {
            return title;
        }
    } 
}
