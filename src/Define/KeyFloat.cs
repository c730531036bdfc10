using System;
using System.Collections.Generic;

namespace Module_Lib.Define
{
    /// <summary>
    /// A long key with a float value, stored as "k=v" and joined with commas, e.g. "3=0.5".
    /// </summary>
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
            if (content != "")
            {
                string[] items = content.Split(',');
                foreach (String item in items)
                {
                    string[] cs = item.Split('=');
                    // float.Parse uses the current culture, so the text written by ToStr must use
                    // the same decimal separator.
                    kfList.Add(new KeyFloat(long.Parse(cs[0]), float.Parse(cs[1])));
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
                // float formatting follows the current culture as well; a comma decimal mark would
                // clash with the entry separator.
                content += kfList[i].key + "=" + kfList[i].value;
            }
            return content;
        }
    }
}
