/*
 * Converts between a list of long-to-float pairs and comma-separated text of key=value entries,
 * such as "3=0.5,7=1.25". ToStr writes each entry and ToList splits on ',' and then '=' to read it
 * back, so a string from ToStr parses to pairs with the same keys and values. An empty string
 * gives an empty list and no entries.
 */
using System;
using System.Collections.Generic;
using System.Globalization;

namespace Module_Lib.Define
{
    public class KeyFloat
    {
        public long key;
        public float value;

        public KeyFloat() { }

        public KeyFloat(long key, float value)
        {
            this.key = key;
            this.value = value;
        }

        public static List<KeyFloat> ToList(String content)
        {
            List<KeyFloat> kfList = new List<KeyFloat>();
            // Only the exact empty string is skipped. An entry with no '=' throws when cs[1] is
            // read.
            if (content != "")
            {
                string[] items = content.Split(',');
                foreach (String item in items)
                {
                    string[] cs = item.Split('=');
                    // The invariant culture reads the "." decimal mark that ToStr writes.
                    kfList.Add(new KeyFloat(long.Parse(cs[0]), float.Parse(cs[1], CultureInfo.InvariantCulture)));
                }
            }

            return kfList;
        }

        public static String ToStr(List<KeyFloat> kfList)
        {
            string content = "";
            for (int i = 0; i < kfList.Count; i++)
            {
                if (content != "")
                {
                    content += ",";
                }
                // The invariant culture keeps a comma decimal mark from clashing with the entry
                // separator.
                content += kfList[i].key + "=" + kfList[i].value.ToString(CultureInfo.InvariantCulture);
            }
            return content;
        }
    }
}
