/*
 * Maps a VIP level to its maximum Sky Tower count.
 */
using Module_Lib.Define;

namespace Module_Lib.Whole
{
    public static class Whole_Vip
    {
        public static short GetPrivilege_SkyTowerMaxCount(short vipLv)
        {
            // Levels come in pairs, with 1 and 2 giving 2 and 3 and 4 giving 3, up to 13 and 14
            // giving 8; level 15 then jumps to 10. Level 0 and anything outside 1 to 15 give 0.
            switch (vipLv)
            {
                case 1: return 2;
                case 2: return 2;
                case 3: return 3;
                case 4: return 3;
                case 5: return 4;
                case 6: return 4;
                case 7: return 5;
                case 8: return 5;
                case 9: return 6;
                case 10: return 6;
                case 11: return 7;
                case 12: return 7;
                case 13: return 8;
                case 14: return 8;
                case 15: return 10;
                default: return 0;
            }
        }
    }
}
