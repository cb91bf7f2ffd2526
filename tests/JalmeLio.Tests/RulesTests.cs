/*
 * Checks helper rules that need no server: sensor unit and label lookups, the 30-second connection
 * window, the day count, the relay URL builder and how a display board's settings flatten into one
 * list. Each test calls static helpers or builds a Monitor in memory and compares exact strings or
 * indexes. A changed label, format or order in those helpers therefore fails here.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using JalmeLio._Module.Entitiies;
using JalmeLio._Module.Utils;
using Xunit;

namespace JalmeLio.Tests
{
    /// <summary>The rules that the jobs rest on and that need no server.</summary>
    public class RulesTests
    {
        [Fact]
        public void SensorUnitNamesUnitsLabelsAndHeatLevels()
        {
            Assert.Equal("℃", SensorUnit.setUnit('T'));
            Assert.Equal("%", SensorUnit.setUnit('H'));
            Assert.Equal("", SensorUnit.setUnit('?'));
            Assert.Equal("二氧化碳", SensorUnit.setLabel('C'));
            Assert.Equal("數值", SensorUnit.setLabel('?'));
            Assert.Equal("第三級(危險)", SensorUnit.setHeatLevelTag("3"));
            // Level 0 and the non-number "x" both fall back to the same no-risk tag.
            Assert.Equal("未達高溫風險", SensorUnit.setHeatLevelTag("0"));
            Assert.Equal("未達高溫風險", SensorUnit.setHeatLevelTag("x"));
        }

        [Fact]
        public void IsConnectingWantsAReadingUnder30SecondsOld()
        {
            // 29 and 31 seconds sit on either side of the 30-second limit; both times are written
            // in APIs.TIME_FORMAT so the helper can parse them back.
            Assert.True(Tools.isConnecting(DateTime.Now.AddSeconds(-29).ToString(APIs.TIME_FORMAT)));
            Assert.False(Tools.isConnecting(DateTime.Now.AddSeconds(-31).ToString(APIs.TIME_FORMAT)));
        }

        [Fact]
        public void GetDiffDaysCountsFromTodayAndGivesZeroForABadDate()
        {
            // The count runs from today to the second date, so a date ten days ahead gives "10"
            // whatever the first date is, and an unparsable date gives "0" instead of throwing.
            Assert.Equal("10", Tools.getDiffDays("2020/01/01", DateTime.Now.AddDays(10).ToString("yyyy/MM/dd")));
            Assert.Equal("0", Tools.getDiffDays("2020/01/01", "not a date"));
        }

        [Fact]
        public void RelayUpdateUrlFallsBackToSearchAndEscapesValues()
        {
            // CID is static shared state that other tests can see.
            APIs.CID = "Co 1";
            // A space is escaped to %20 and & to %26; switch "A" gives the search URL with no
            // relay or switch, while "AM" gives the update URL carrying both.
            Assert.Equal("http://sensor-cloud.example/api/relay/search?cid=Co%201&sid=A%261", APIs.GET_RELAY_STATUS(APIs.CID, "A&1", "10", "A"));
            Assert.Equal("http://sensor-cloud.example/api/relay/update?cid=Co%201&sid=A%261&relay=10&switch=AM", APIs.GET_RELAY_STATUS(APIs.CID, "A&1", "10", "AM"));
        }

        [Fact]
        public void MonitorGetArrayGivesEachSettingItsTitleTypeAndRow()
        {
            Monitor monitor = new Monitor
            {
                localname = "大顯",
                bind = "S1",
                bindRow = "2",
                SW = "1_0",
                row = new List<Monitor.Row>
                {
                    new Monitor.Row { PV = "1", IH = "2", IL = "3", EH = "4", EL = "5", CR = "6", DP = "7", CHL = "8" },
                    new Monitor.Row { PV = "11", IH = "12", IL = "13", EH = "14", EL = "15", CR = "16", DP = "17", CHL = "18" },
                }
            };
            List<Monitor.Setting> settings = monitor.getArray();
            // Three basic settings come first, then eight per row in the order PV, IH, IL, EH, EL,
            // CR, DP, CHL, so two rows give 3 + 16 = 19.
            Assert.Equal(3 + 16, settings.Count);
            Assert.Equal(new[] { "裝置名稱", "綁定裝置", "Relay輸出" }, settings.Take(3).Select(s => s.title));
            Assert.Equal(new[] { Monitor_API.NAME, Monitor_API.bind, Monitor_API.SW }, settings.Take(3).Select(s => s.type));
            Assert.All(settings.Take(3), s => Assert.Equal(0, s.row));
            // Index 3 + 8 + 6 = 17 skips the basic block and row 1's eight items to reach the
            // seventh item of row 2, its DP, whose value is "17" and whose maxRow is the row
            // count, 2.
            Monitor.Setting dp = settings[3 + 8 + 6];
            Assert.Equal("第2排小數點", dp.title);
            Assert.Equal(Monitor_API.DP, dp.type);
            Assert.Equal(2, dp.row);
            Assert.Equal("17", dp.value);
            Assert.Equal(2, dp.maxRow);
        }
    }
}
