/*
 * Gathers shared helpers: random rolls, weighted picks and shuffles drawn from one static Random;
 * JSON conversion with Newtonsoft.Json; calendar differences between dates; a rich-text countdown
 * string; BZip2 plus Base64 compression of strings; parsing of property strings into Buff
 * dictionaries; and float comparison. SortWeight produces the cumulative table that RandomWeight
 * reads. Compress and Decompress wrap ToJson and ToObject when CmdTools packs parameters.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using ICSharpCode.SharpZipLib.BZip2;
using Module_Lib.Define;

namespace Module_Lib
{
    public static class Tools
    {
        /// <summary>
        /// One generator, created at class load, serves RandomRate, RandomWeight and RandomList.
        /// </summary>
        private static Random random = new Random();

        #region 随机相关
        /// <summary>
        /// 随机判定
        /// </summary>
        /// <param name="rate">判定概率0-1的小数</param>
        /// <returns></returns>
        public static bool RandomRate(float rate)
        {
            // NextDouble lies in [0, 1), so the roll succeeds when r is below rate: a rate of 0
            // never succeeds, 1 or more always does, and 0.3 succeeds about 30% of the time.
            var r = random.NextDouble();
            if (rate <= r)
            {
                return false;
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// Turns a JSON array of weights into running totals; "[2000,3000,5000]" gives 2000, 5000,
        /// 10000.
        /// </summary>
        public static List<int> SortWeight(string weightStr)
        {
            var list = new List<int>();
            var cur = 0;
            var newList = ToObject<List<int>>(weightStr);
            for (int i = 0; i < newList.Count; i++)
            {
                cur += newList[i];
                list.Add(cur);
            }

            return list;
        }

        /// <summary>
        /// 处理权重排序
        /// </summary>
        /// <returns>排序结果</returns>
        public static List<int> SortWeight(List<int> weightList)
        {
            // Going through JSON builds the result from a copy, so the caller's list is left
            // untouched.
            return SortWeight(ToJson(weightList));
        }

        /// <summary>
        /// 随机权重
        /// </summary>
        /// <param name="sortWeightList">已经排序的权重表(Tools.SortWeight获得)</param>
        public static int RandomWeight(List<int> sortWeightList)
        {
            // r runs from 1 to 10000, so the totals are read on a scale of 10000. With totals
            // 2000, 5000, 10000, r = 4500 picks index 1 and r = 2000 picks index 0. If the last
            // total is below r, FindIndex returns -1.
            var r = random.Next(1, 10001);
            return sortWeightList.FindIndex(delegate (int x)
            {
                return x >= r;
            });
        }

        /// <summary>
        /// 随机打乱列表顺序
        /// </summary>
        public static List<T> RandomList<T>(List<T> list)
        {
            // The copy is consumed by the loop below, which keeps the caller's list unchanged.
            var newList = new List<T>();
            for (int i = 0; i < list.Count; i++)
            {
                newList.Add(list[i]);
            }

            var result = new List<T>();
            while (newList.Count > 0)
            {
                // Each pass moves one uniformly chosen remaining element to the result, so every
                // ordering is equally likely. RemoveAt shifts the tail, which makes the shuffle
                // quadratic in the list length.
                var index = random.Next(0, newList.Count);
                result.Add(newList[index]);
                newList.RemoveAt(index);
            }

            return result;
        }
        #endregion

        #region Json转换
        /// <summary>
        /// 将指定对象序列化为Json
        /// </summary>
        public static string ToJson(object obj)
        {
            return JsonConvert.SerializeObject(obj);
        }

        /// <summary>
        /// 将Json反序列化传入只对象类型
        /// </summary>
        public static T ToObject<T>(string json)
        {
            // Any deserialization exception is swallowed and default(T) is returned, so callers
            // cannot tell bad JSON from a stored null or zero.
            try
            {
                return JsonConvert.DeserializeObject<T>(json);
            }
            catch
            {
                return default(T);
            }
        }
        #endregion

        #region 时间相关

        /// <summary>
        /// 比较两个时间点之间的秒数差
        /// </summary>
        public static long DifferSecond(DateTime left, DateTime right)
        {
            // The fractional part is truncated before the absolute value is taken, so 1.9 seconds
            // in either direction counts as 1.
            return Math.Abs((long)((right - left).TotalSeconds));
        }

        /// <summary>
        /// 比较两个时间点之间的天数差
        /// </summary>
        public static int DifferDay(DateTime left, DateTime right)
        {
            // Times of day are dropped first, so 23:59 and 00:01 on the next day are one day
            // apart.
            var from = new DateTime(left.Year, left.Month, left.Day);
            var to = new DateTime(right.Year, right.Month, right.Day);
            return (int)Math.Abs((to - from).TotalDays);
        }

        /// <summary>
        /// 比较两个时间点之间的星期数
        /// </summary>
        public static int DifferWeek(DateTime left, DateTime right)
        {
            // Days are counted from DateTime.MinValue, a Monday, and integer division groups them
            // into Monday-to-Sunday weeks. A Sunday and the following Monday differ by one week,
            // while a Monday and the Sunday after it differ by zero.
            var from = (int)(left - DateTime.MinValue).TotalDays;
            var to = (int)(right - DateTime.MinValue).TotalDays;
            return Math.Abs(to / 7 - from / 7);
        }

        /// <summary>
        /// 比较两个时间点之间的月数
        /// </summary>
        public static int DifferMonth(DateTime left, DateTime right)
        {
            // Only year and month are compared: 31 January and 1 February differ by one month,
            // while 1 and 31 January differ by zero.
            return Math.Abs((left.Year - right.Year) * 12 + left.Month - right.Month);
        }

        /// <summary>
        /// 获得一个时间表示当天的月日
        /// </summary>
        public static DateTime GetTime_MD()
        {
            var now = DateTime.Now;
            // Year 4, the first leap year, is used so dates can be compared by month and day alone,
            // Feb 29 included.
            return new DateTime(4, now.Month, now.Day);
        }

        /// <summary>
        /// 获得一个时间表示当天的年月日
        /// </summary>
        public static DateTime GetTime_YMD()
        {
            var now = DateTime.Now;
            // The result is midnight of the current local date.
            return new DateTime(now.Year, now.Month, now.Day);
        }

        /// <summary>
        /// 获得一个时间表示当天的年月日
        /// </summary>
        public static DateTime GetTime_YMD(DateTime time)
        {
            return new DateTime(time.Year, time.Month, time.Day);
        }
        #endregion

        #region 富文本格式应用

        /// <summary>
        /// 时间转字符串 带富文本格式色彩字体和自定义大小
        /// </summary>
        /// <param name="second">剩余秒</param>
        /// <param name="frontSize">字体大小 为0则表示不使用富文本格式 返回"多少小时多少分钟多少秒"</param>
        /// <returns></returns>
        public static string SecondToString(long second, int frontSize = 0)
        {
            // Example: 3725 seconds gives hour 1, min 2, sed 5. Hours are not wrapped at 24, so
            // 90000 seconds gives 25 hours.
            var hour = second / 3600;
            var min = (second - hour * 3600) / 60;
            var sed = second - hour * 3600 - min * 60;
            if (frontSize == 0)
            {
                return string.Format("{0}小时{1}分钟{2}秒", hour, min, sed);
            }
            else
            {
                // Placeholder 3 is the font size and is reused for each unit label, while the
                // three numbers are wrapped in color tags.
                return string.Format("<color=#0f0>{0}</color><size={3}>小时</size><color=#0f0>{1}</color><size={3}>分钟</size><color=#0f0>{2}</color><size={3}>秒</size>", hour, min, sed, frontSize);
            }
        }
        #endregion

        #region 压缩相关
        /// <summary>
        /// 压缩传入的Json字符串
        /// </summary>
        public static string Compress(string param)
        {
            // The steps are UTF-8 bytes, then BZip2, then Base64, so the result is plain text that
            // can travel as a string parameter.
            var data = Encoding.UTF8.GetBytes(param);
            var ms = new MemoryStream();

            Stream compressStream = new BZip2OutputStream(ms);
            try
            {
                compressStream.Write(data, 0, data.Length);
            }
            finally
            {
                // Closing the BZip2 stream flushes its last block into ms. ToArray is called only
                // afterwards and still works on a closed MemoryStream.
                compressStream.Close();
                ms.Close();
            }

            return Convert.ToBase64String(ms.ToArray());
        }

        /// <summary>
        /// 解压缩传入的Json字符串
        /// </summary>
        public static string Decompress(string param)
        {
            string jsonContent = "";
            byte[] rawData = null;
            try
            {
                // Input that is not valid Base64 returns an empty string instead of throwing.
                rawData = Convert.FromBase64String(param);
            }
            catch
            {
                return "";
            }
            var ms = new MemoryStream(rawData);
            Stream compressStream = new BZip2InputStream(ms);
            var sr = new StreamReader(compressStream, Encoding.UTF8);
            try
            {
                // Only Base64 errors are caught; an exception while reading the BZip2 data
                // propagates after the finally block closes the streams.
                jsonContent = sr.ReadToEnd();
            }
            finally
            {
                compressStream.Close();
                ms.Close();
            }

            return jsonContent;
        }
        #endregion

        #region 属性相关

        /// <summary>
        /// 将属性竖线字符串转换为字典
        /// </summary>
        public static Dictionary<Buff, float> ConvertPropertyString(string baseProperty, int multiple = 1)
        {
            var dic = new Dictionary<Buff, float>();
            // A null or empty string yields an empty dictionary.
            if (baseProperty != null && baseProperty != "")
            {
                var list = KeyFloat.ToList(baseProperty);
                for (int i = 0; i < list.Count; i++)
                {
                    // Each value is scaled by multiple. A key that appears twice makes
                    // Dictionary.Add throw ArgumentException.
                    dic.Add((Buff)list[i].key, list[i].value * multiple);
                }
            }
            return dic;
        }
        #endregion

        #region Float 转 Int 
        /// <summary>
        /// 判断两个浮点数是否相等
        /// </summary>
        public static bool FloatEqual(float a, float b)
        {
            // The tolerance is an absolute 0.0001, whatever the size of the values.
            return Math.Abs(a - b) <= 0.0001f;
        }

        /// <summary>
        /// 浮点数转成整数百分比
        /// </summary>
        /// <returns>整数百分比</returns>
        public static float FloatPercentage(float f)
        {
            // Example: 0.25 becomes 25 and returns 25, while 0.123 becomes 12.3 and is rounded to
            // one decimal by the "0.0" format. A product just below a whole number, such as
            // 28.99999, truncates to 28 and fails the test, then formats to 29.0 and parses to 29.
            f *= 100;
            if (FloatEqual(f, (int)f))
                return (int)f;
            else
                return float.Parse(f.ToString("0.0"));
        }
        #endregion
    }
}
