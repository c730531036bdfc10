/*
 * Gives the gem cost of an equipment strengthen transfer by level, and the single-unit items that
 * refresh an egg's Ap values or race.
 */
using Module_Lib.Define;

namespace Module_Lib.Whole
{
    public static class Whole_Item
    {
        public const short EquipHouseUnlockLv = 1;
        public static int GetEquipStrengthenTransferNeedGem(short lv)
        {
            // The cost rises in bands: levels 1 to 2 cost 10, 3 to 5 cost 50, 6 to 10 cost 100, 11
            // to 15 cost 200, 16 to 20 cost 350 and 21 to 25 cost 500. Level 0, negative levels
            // and levels above 25 return 0.
            switch (lv)
            {
                case 1:
                    return 10;
                case 2:
                    return 10;
                case 3:
                    return 50;
                case 4:
                    return 50;
                case 5:
                    return 50;

                case 6:
                    return 100;
                case 7:
                    return 100;
                case 8:
                    return 100;
                case 9:
                    return 100;
                case 10:
                    return 100;

                case 11:
                    return 200;
                case 12:
                    return 200;
                case 13:
                    return 200;
                case 14:
                    return 200;
                case 15:
                    return 200;

                case 16:
                    return 350;
                case 17:
                    return 350;
                case 18:
                    return 350;
                case 19:
                    return 350;
                case 20:
                    return 350;

                case 21:
                    return 500;
                case 22:
                    return 500;
                case 23:
                    return 500;
                case 24:
                    return 500;
                case 25:
                    return 500;

                default:
                    return 0;
            }
        }

        /// <summary>
        /// Both refresh items are shared instances, created once.
        /// </summary>
        public static KeyValue EggRefreshApItem { get; private set; } = new KeyValue(1900001, 1);
        public static KeyValue EggRefreshRaceItem { get; private set; } = new KeyValue(1900002, 1);
    }
}
