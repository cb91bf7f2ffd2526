/*
 * Holds one display device's settings and flattens them into a list of editable entries. getArray
 * turns the device-level fields (localname, bind, SW) and each Row of eight per-row values into
 * Setting objects. Their titles come from Monitor_API.getLabels and their type codes from
 * Monitor_API.TypeArray. Row.getAll, the label list and the type array must stay in the same
 * order, because a single index j picks the value, its label and its type. bindRow must hold an
 * integer before getArray is called.
 */
using JalmeLio._Module.Utils;
using System;
using System.Collections.Generic;

namespace JalmeLio._Module.Entitiies
{
    public class Monitor
    {
        /// <summary>
        /// Members run from PV to SW in the same order as the Monitor_API constants 0 to 8, so each
        /// member's numeric value equals the matching type code.
        /// </summary>
        public enum command_status { PV, IH, IL, EH, EL, CR, DP, CHL, SW }

        public class Row
        {
            public String PV { get; set; }
            public String IH { get; set; }
            public String IL { get; set; }
            public String EH { get; set; }
            public String EL { get; set; }
            public String CR { get; set; }
            public String DP { get; set; }
            public String CHL { get; set; }

            /// <summary>
            /// Returns the eight values in a fixed order that matches Monitor_API.sendTAG and
            /// getLabels; null fields are still added, so the count is always eight.
            /// </summary>
            public List<String> getAll()
            {
                List<String> total = new List<string>();
                total.Add(PV);
                total.Add(IH);
                total.Add(IL);
                total.Add(EH);
                total.Add(EL);
                total.Add(CR);
                total.Add(DP);
                total.Add(CHL);
                return total;
            }
        }

        public String localname { get; set; }

        public String bind { get; set; }
        public String bindRow { get; set; }
        public String SW { get; set; }
        public List<Row> row { get; set; }

        /// <summary>
        /// type holds a Monitor_API code (NAME, bind, or 0 to 8). row is 0 for device-level entries
        /// and 1-based for per-row entries. maxRow is copied into every entry.
        /// </summary>
        public class Setting
        {
            public Setting(String title,String value, int type, int row,int maxRow)
            {
                this.title = title;
                this.value = value;
                this.type = type;
                this.row = row;
                this.maxRow = maxRow;
            }
            public string title { get; set; }
            public string value { get; set; }
            public int type { get; set; }
            public int row { get; set; }
            public int maxRow {get;set;}
        }


        public List<Monitor.Setting> getArray()
        {
            List<Monitor.Setting> total = new List<Setting>();
            List<String> labels = Utils.Monitor_API.getLabels();
            // int.Parse throws if bindRow is null or not a whole number, so the whole list fails
            // to build in that case.
            int maxRow = int.Parse(bindRow);
            total.Add(new Setting("裝置名稱", localname, Utils.Monitor_API.NAME,0, maxRow));
            total.Add(new Setting("綁定裝置", bind, Utils.Monitor_API.bind,0, maxRow));
            total.Add(new Setting("Relay輸出", SW, Utils.Monitor_API.SW,0, maxRow));
            
            // Each Row adds eight entries after the three device entries. With two rows the list
            // holds 3 + 16 = 19 items, and the second row's DP entry is titled 第2排小數點, with type 6
            // and row 2.
            for (int i = 0; i < row.Count; i++)
            {
                for (int j = 0; j < row[i].getAll().Count; j++)
                {
                    total.Add(new Setting(string.Format("第{0}排{1}", i + 1, labels[j]), row[i].getAll()[j], Utils.Monitor_API.TypeArray[j], i + 1, maxRow));
                }
            }
            return total;
        }

        /// <summary>
        /// Counts one more than the number of rows, so two rows give 3.
        /// </summary>
        public int getMonitorCount()
        {
            return row.Count + 1;
        }

    }
}
