/*
 * Holds a single constant, the arena unlock level, set to -1.
 */
using Module_Lib.Define;

namespace Module_Lib.Whole
{
    public class Whole_Arena
    {
        public const short ArenaUnlockLv = -1;
    }
}
