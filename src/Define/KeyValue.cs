/*
 * Converts between lists of long pairs and comma-separated "key=value" text. For example,
 * "5=100,6=2" becomes two pairs, and ToStr turns those two pairs back into the same text. ToObject
 * parses one entry, and ToList parses a whole comma-joined string with the same separators.
 */
using System;
using System.Collections.Generic;

namespace Module_Lib.Define
{
    public class KeyValue
    {
        public long key;
        public long value;

        public KeyValue() { }

        public KeyValue(long key, long value)
        {
            this.key = key;
            this.value = value;
        }

        public static String ToStr(List<KeyValue> kvList)
        {
            string content = "";
            for (int i = 0; i < kvList.Count; i++)
            {
                if (content != "")
                {
                    content += ",";
                }
                content += kvList[i].key + "=" + kvList[i].value;
            }

            return content;
        }

        public static KeyValue ToObject(String content)
        {
            string[] cs = content.Split('=');
            // Expects a single entry. A third '=' part, as in "1=2=3", is ignored, and a missing
            // '=' throws when cs[1] is read.
            return new KeyValue(long.Parse(cs[0]), long.Parse(cs[1]));
        }

        public static List<KeyValue> ToList(String content)
        {
            List<KeyValue> kvList = new List<KeyValue>();
            // An empty string yields an empty list rather than a parse error.
            if (content != "")
            {
                string[] items = content.Split(',');
                foreach (String item in items)
                {
                    string[] cs = item.Split('=');
                    kvList.Add(new KeyValue(long.Parse(cs[0]), long.Parse(cs[1])));
                }
            }

            return kvList;
        }
    }
}
