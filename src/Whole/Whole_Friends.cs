/*
 * Holds friend count, blacklist, cache and dialogue limits. The chat check accepts 1 to 30
 * characters and, unlike the family name checks, has no character filter.
 */
using Module_Lib.Define;

namespace Module_Lib.Whole
{
    public static class Whole_Friends
    {
        public const short FriendsUnlockLv = 10;
        public const short InitMaxCount = 30;
        public const short MaxBlacklistCount = 30;
        public const int FriendsMaxCache = 50;
        public const short FriendsDialogueMaxCount = 15;

        public static ReturnCode CheckFriendsChat(string info)
        {
            if (info == null || info.Length == 0 || info.Length > 30)
            {
                return ReturnCode.Length;
            }

            return ReturnCode.Success;
        }
    }
}
