/*
 * Sets the starting and maximum sizes of the equipment and egg bags and prices each expansion.
 */
using Module_Lib.Define;

namespace Module_Lib.Whole
{
    public static class Whole_Knapsack
    {
        public const short InitSize_Equip = 40;
        public const short InitSize_Egg = 40;

        public const short MaxSize_Equip = 200;
        public const short MaxSize_Egg = 200;
        public static int GetExpansionNeedGem(MainType mainType, short curMaxCount)
        {
            if(mainType == MainType.Equip)
            {
                // Integer division counts whole groups of 5: 40 slots cost 8 * 100 - 750 = 50 gems
                // and 45 slots cost 150. Egg bags use the same formula, and any other main type
                // returns -1.
                return curMaxCount / 5 * 100 - 750;
            }
            else if (mainType == MainType.Egg)
            {
                return curMaxCount / 5 * 100 - 750;
            }
            return -1;
        }
    }
}
