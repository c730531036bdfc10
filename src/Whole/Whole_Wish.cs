/*
 * Holds the wish unlock level, free-use intervals of 8 * 3600 and 24 * 3600, and the shared
 * single-unit items that each kind of wish consumes.
 */
using Module_Lib.Define;

namespace Module_Lib.Whole
{
    public static class Whole_Wish
    {
        public const short WishUnlockLv = 10;
        public const int OrdinaryFreeInterval = 8 * 3600;
        public const int SeniorFreeInterval = 24 * 3600;

        public static KeyValue OrdinaryConsumeItem { get; private set; } = new KeyValue(1200000, 1);
        public static KeyValue SeniorConsumeItem { get; private set; } = new KeyValue(1200001, 1);
    }
}
