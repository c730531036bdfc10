/*
 * Validates account fields and returns ReturnCode.Length for a bad length, ReturnCode.Char for a
 * disallowed character, or ReturnCode.Success.
 */
using Module_Lib.Define;
using System.Text.RegularExpressions;

namespace Module_Lib.Whole
{
    public static class Whole_User
    {
        /// <summary>
        /// This is the same pattern as in Whole_Family: it matches any printable ASCII symbol that
        /// is not a letter or digit.
        /// </summary>
        private static string specialChar = "((?=[!-~]+)[^A-Za-z0-9])";

        public static ReturnCode Username(string username)
        {
            // Length 4 to 16 is checked before the character test, so a name that is too long and
            // also contains symbols reports Length.
            if (username == null || username.Length < 4 || username.Length > 16)
            {
                return ReturnCode.Length;
            }
            if (Regex.IsMatch(username, specialChar))
            {
                return ReturnCode.Char;
            }
            return ReturnCode.Success;
        }

        public static ReturnCode Password(string password)
        {
            // Passwords get the length check only, so symbols are allowed.
            if (password == null || password.Length < 4 || password.Length > 16)
            {
                return ReturnCode.Length;
            }

            return ReturnCode.Success;
        }

        public static ReturnCode IdentityCard(string identityCard)
        {
            // Only the length of 18 is checked; the characters themselves are not.
            if (identityCard == null || identityCard.Length != 18)
            {
                return ReturnCode.Length;
            }

            return ReturnCode.Success;
        }

        public static ReturnCode Phone(string phone)
        {
            // Exactly 11 characters are required, and they are not checked for digits.
            if (phone == null || phone.Length != 11)
            {
                return ReturnCode.Length;
            }

            return ReturnCode.Success;
        }

        public static ReturnCode E_Mail(string eMail)
        {
            // Null and empty both report Length; any other text passes, with no format check.
            if (eMail == null)
            {
                return ReturnCode.Length;
            }
            if (eMail == "")
            {
                return ReturnCode.Length;
            }
            return ReturnCode.Success;
        }
    }
}
