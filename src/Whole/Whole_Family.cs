/*
 * Keeps family costs, limits and timers as constants, plus validators that turn text into a
 * ReturnCode. Each validator checks length first and returns ReturnCode.Length before any
 * character test, then rejects ASCII symbols with the specialChar pattern. Family chat only gets
 * the length check.
 */
using Module_Lib.Define;
using System.Text.RegularExpressions;

namespace Module_Lib.Whole
{
    public static class Whole_Family
    {
        public const short FamilyUnlockLv = 20;
        public const int CreateNeedGem = 500;
        public const int DissolutionTime = 60;
        public const int DissolutionTimeLv = 12 * 3600;
        public const int SetNameNeedGem = 300;
        public const int SetTagNeedGem = 300;
        public const int SignFamilyExp = 50;
        public const int RecruitInterval = 20 * 60;
        public const int FamilyMaxCache = 50;
        /// <summary>
        /// The lookahead requires the position to start with a printable ASCII character from '!'
        /// to '~', and the class then takes one that is not a letter or digit. Any ASCII symbol
        /// therefore matches, while spaces and non-ASCII characters such as Chinese do not.
        /// </summary>
        private static string specialChar = "((?=[!-~]+)[^A-Za-z0-9])";

        public static ReturnCode CheckName(string name)
        {
            // Length counts UTF-16 characters; 2 to 6 are accepted.
            if (name == null || name.Length < 2 || name.Length > 6)
            {
                return ReturnCode.Length;
            }
            if (Regex.IsMatch(name, specialChar))
            {
                return ReturnCode.Char;
            }

            return ReturnCode.Success;
        }

        public static ReturnCode CheckTag(string name)
        {
            // A tag is exactly one character.
            if (name == null || name.Length != 1)
            {
                return ReturnCode.Length;
            }
            if (Regex.IsMatch(name, specialChar))
            {
                return ReturnCode.Char;
            }

            return ReturnCode.Success;
        }

        public static ReturnCode CheckNotice(string content)
        {
            // Empty notices pass; only more than 80 characters fails.
            if (content == null || content.Length > 80)
            {
                return ReturnCode.Length;
            }
            if (Regex.IsMatch(content, specialChar))
            {
                return ReturnCode.Char;
            }

            return ReturnCode.Success;
        }

        public static ReturnCode CheckRecruitContent(string content)
        {
            // Empty content passes; the cap is 30 characters.
            if (content == null || content.Length > 30)
            {
                return ReturnCode.Length;
            }
            if (Regex.IsMatch(content, specialChar))
            {
                return ReturnCode.Char;
            }

            return ReturnCode.Success;
        }

        public static ReturnCode CheckFamilyChat(string info)
        {
            // Unlike the other checks, chat must be non-empty and gets no character filter.
            if (info == null || info.Length == 0 || info.Length > 30)
            {
                return ReturnCode.Length;
            }

            return ReturnCode.Success;
        }
    }
}
