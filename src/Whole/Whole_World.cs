/*
 * Sets the world chat cost and cache size, and checks that a chat message is 1 to 30 characters,
 * with no character filter.
 */
using Module_Lib.Define;

namespace Module_Lib.Whole
{
    public static class Whole_World
    {
        public const short WorldChatConsumptionPhy = 5;
        public const int WorldMaxCache = 40;

        public static ReturnCode CheckWorldChat(string info)
        {
            if (info == null || info.Length == 0 || info.Length > 30)
            {
                return ReturnCode.Length;
            }

            return ReturnCode.Success;
        }
    }
}
