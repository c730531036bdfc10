/*
 * Checks the shared helpers: random draws by rate and weight, date differences, second formatting,
 * float helpers, and the key/value text formats used by the config records. SortWeight turns
 * weights into running totals, which RandomWeight then uses to pick an index. The text parsers
 * must round-trip their input and must not depend on the current culture.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Module_Lib.Define;
using Xunit;

namespace Module_Lib.Tests
{
    public class ToolsTests
    {
        [Fact]
        public void RandomDrawsKeepToRatesAndWeights()
        {
            // SortWeight builds running totals: 2000, then 2000 + 3000 = 5000, then 5000 + 5000 =
            // 10000.
            var sorted = Tools.SortWeight(new List<int> { 2000, 3000, 5000 });
            Assert.Equal(new List<int> { 2000, 5000, 10000 }, sorted);
            // Weights 0, 10000, 0 become 0, 10000, 10000, so every draw must land on index 1.
            var onlySecond = Tools.SortWeight(new List<int> { 0, 10000, 0 });
            var list = new List<int> { 1, 2, 3, 4, 5 };
            for (int i = 0; i < 50; i++)
            {
                // Rate 0 never succeeds and rate 1 always does, across all 50 draws.
                Assert.False(Tools.RandomRate(0));
                Assert.True(Tools.RandomRate(1));
                Assert.Equal(1, Tools.RandomWeight(onlySecond));
                Assert.InRange(Tools.RandomWeight(sorted), 0, 2);
                // RandomList returns the same elements in some order and leaves the input list as
                // it was.
                Assert.Equal(list, Tools.RandomList(list).OrderBy(x => x));
            }
            Assert.Equal(new List<int> { 1, 2, 3, 4, 5 }, list);
        }

        [Fact]
        public void WeightsBelowTheRollFindNothing()
        {
            // A single zero weight gives a running total of 0, so no index is found and
            // RandomWeight returns -1.
            Assert.Equal(-1, Tools.RandomWeight(Tools.SortWeight("[0]")));
            // Text that is not JSON makes SortWeight throw NullReferenceException.
            Assert.Throws<NullReferenceException>(() => Tools.SortWeight("not json"));
        }

        [Fact]
        public void TimeDifferencesAndDisplay()
        {
            var left = new DateTime(2026, 1, 31, 23, 59, 0);
            var right = new DateTime(2026, 2, 1, 0, 1, 30);
            // DifferSecond takes its first argument minus its second: from 23:59:00 to 00:01:30 is
            // 150 seconds.
            Assert.Equal(150, Tools.DifferSecond(right, left));
            // Crossing midnight counts as one day, and crossing into a new month counts as one
            // month, though only two and a half minutes pass.
            Assert.Equal(1, Tools.DifferDay(left, right));
            Assert.Equal(1, Tools.DifferMonth(left, right));
            // Two days in the same month give a month difference of 0.
            Assert.Equal(0, Tools.DifferMonth(new DateTime(2026, 2, 1), new DateTime(2026, 2, 28)));
            // 2026-12-13 is a Sunday: weeks break before Monday the 14th.
            Assert.Equal(1, Tools.DifferWeek(new DateTime(2026, 12, 13), new DateTime(2026, 12, 14)));
            // Monday through to late the following Sunday stays within one week.
            Assert.Equal(0, Tools.DifferWeek(new DateTime(2026, 12, 7), new DateTime(2026, 12, 13, 23, 0, 0)));
            // GetTime_YMD drops the time of day.
            Assert.Equal(new DateTime(2026, 2, 1), Tools.GetTime_YMD(right));
            // The month-day time sits in a leap year, so Feb 29 has a place in it.
            Assert.True(DateTime.IsLeapYear(Tools.GetTime_MD().Year));

            // 3725 seconds is 1 hour, 2 minutes and 5 seconds. The overload with a size wraps each
            // number in a color tag and each unit in a size tag of that size.
            Assert.Equal("1小时2分钟5秒", Tools.SecondToString(3725));
            Assert.Equal("<color=#0f0>1</color><size=20>小时</size><color=#0f0>2</color><size=20>分钟</size><color=#0f0>5</color><size=20>秒</size>", Tools.SecondToString(3725, 20));
            // FloatPercentage multiplies by 100. FloatEqual accepts the rounding gap in 0.1 + 0.2
            // but rejects a difference of 0.0002.
            Assert.Equal(25f, Tools.FloatPercentage(0.25f));
            Assert.Equal(12.5f, Tools.FloatPercentage(0.125f));
            Assert.True(Tools.FloatEqual(0.1f + 0.2f, 0.3f));
            Assert.False(Tools.FloatEqual(0.1f, 0.1002f));
        }

        [Fact]
        public void ConfigTextRoundTrips()
        {
            // Entries are comma-separated: KeyValue uses key=value, KeyFloat uses key=float, and
            // KeyValueRate uses key=value=rate. ToStr writes the same text back.
            var kv = KeyValue.ToList("1=5,2=10");
            Assert.Equal(2, kv[1].key);
            Assert.Equal(10, kv[1].value);
            Assert.Equal("1=5,2=10", KeyValue.ToStr(kv));
            Assert.Equal("3=0.5,4=1.25", KeyFloat.ToStr(KeyFloat.ToList("3=0.5,4=1.25")));
            var kvr = KeyValueRate.ToList("1=5=100,2=3=50");
            Assert.Equal(50, kvr[1].rate);
            Assert.Equal("1=5=100,2=3=50", KeyValueRate.ToStr(kvr));

            // Empty text gives an empty list and an empty list gives empty text; a trailing comma
            // leaves an empty entry, which throws FormatException.
            Assert.Empty(KeyValue.ToList(""));
            Assert.Empty(KeyFloat.ToList(""));
            Assert.Empty(KeyValueRate.ToList(""));
            Assert.Equal("", KeyValue.ToStr(new List<KeyValue>()));
            Assert.Throws<FormatException>(() => KeyValue.ToList("1=5,"));

            var culture = CultureInfo.CurrentCulture;
            // Under a culture that writes decimals with a comma, the float text must still use
            // dots; finally restores the culture so that later tests are not affected.
            CultureInfo.CurrentCulture = new CultureInfo("de-DE");
            try
            {
                Assert.Equal("3=0.5,4=1.25", KeyFloat.ToStr(KeyFloat.ToList("3=0.5,4=1.25")));
            }
            finally
            {
                CultureInfo.CurrentCulture = culture;
            }

            // Each value is multiplied by the second argument, so 0.5 × 3 = 1.5 is read under
            // Buff.At_MaxHP for key 102 and 2 × 3 = 6 under Buff.At_Atk for key 104.
            var property = Tools.ConvertPropertyString("102=0.5,104=2", 3);
            Assert.Equal(1.5f, property[Buff.At_MaxHP]);
            Assert.Equal(6f, property[Buff.At_Atk]);
            // Null and empty text both give an empty result.
            Assert.Empty(Tools.ConvertPropertyString(null));
            Assert.Empty(Tools.ConvertPropertyString(""));
        }
    }
}
