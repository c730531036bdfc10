/*
 * Lists fixed activity data: the reward and the wait for each successive online-time claim, a
 * daily cap and gem reward for watching ads, and the reward list for friend recharges. The two
 * online lookups share the same step index, 0 to 9, and past the last step they return null and
 * -1.
 */
using Module_Lib.Define;
using System.Collections.Generic;

namespace Module_Lib.Whole
{
    public static class Whole_Activity
    {
        /// <summary>
        /// A shared static list holding a single entry; every access returns the same list
        /// instance.
        /// </summary>
        public static List<KeyValue> FriendsRechargeRewardList { get; private set; } = new List<KeyValue>
        {
            new KeyValue(1200000, 10)
        };

        public const byte DayLimitPlayAdsCount = 5;
        public const int PlayAdsRewardGem = 20;

        public static KeyValue GetOnlineRewardItem(short curCount)
        {
            // Builds a new KeyValue on each call for steps 0 to 9; any other count, negative ones
            // included, returns null.
            switch (curCount)
            {
                case 0:
                    return new KeyValue(1001010, 5);
                case 1:
                    return new KeyValue(1100000, 100);

                case 2:
                    return new KeyValue(1001020, 1);
                case 3:
                    return new KeyValue(1001030, 3);
                case 4:
                    return new KeyValue(1100000, 300);

                case 5:
                    return new KeyValue(1221003, 1);
                case 6:
                    return new KeyValue(1220100, 1);
                case 7:
                    return new KeyValue(1220101, 1);
                case 8:
                    return new KeyValue(1900001, 1);
                case 9:
                    return new KeyValue(1200000, 5);
                default:
                    return null;
            }
        }

        public static int GetOnlineRewardInterval(short curCount)
        {
            // The waits grow from 1 * 60 at step 0 to 28 * 3600 at step 9. Step 3, for example,
            // gives 3600.
            switch (curCount)
            {
                case 0:
                    return 1 * 60;
                case 1:
                    return 5 * 60;
                case 2:
                    return 20 * 60;
                case 3:
                    return 1 * 3600;
                case 4:
                    return 2 * 3600;
                case 5:
                    return 4 * 3600;
                case 6:
                    return 8 * 3600;
                case 7:
                    return 14 * 3600;
                case 8:
                    return 20 * 3600;
                case 9:
                    return 28 * 3600;
                default:
                    return -1;
            }
        }
    }
}
