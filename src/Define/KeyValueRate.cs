/*
 * Serialises triples of longs as comma-separated "key=value=rate" entries and parses them back.
 * For example, "4=10=50" becomes key 4, value 10 and rate 50. ToStr and ToList use the same two
 * separators, so the output of one is valid input for the other.
 */
using System;
using System.Collections.Generic;

namespace Module_Lib.Define
{
    public class KeyValueRate
    {
        public long key;
        public long value;
        public long rate;

        public KeyValueRate() { }

        public KeyValueRate(long key, long value, long rate)
        {
            this.key = key;
            this.value = value;
            this.rate = rate;
        }

        public static List<KeyValueRate> ToList(String content)
        {
            List<KeyValueRate> kvrList = new List<KeyValueRate>();
            if (content != "")
            {
                string[] items = content.Split(',');
                foreach (String item in items)
                {
                    string[] cs = item.Split('=');
                    // Each entry needs at least three '='-separated parts, and fewer throws when
                    // cs[2] is read. An empty input string returns an empty list instead.
                    kvrList.Add(new KeyValueRate(long.Parse(cs[0]), long.Parse(cs[1]), long.Parse(cs[2])));
                }
            }

            return kvrList;
        }

        public static String ToStr(List<KeyValueRate> kvrList)
        {
            string content = "";
            for (int i = 0; i < kvrList.Count; i++)
            {
                if (content != "")
                {
                    content += ",";
                }
                content += kvrList[i].key + "=" + kvrList[i].value + "=" + kvrList[i].rate;
            }
            return content;
        }
    }
}
