/*
 * Pins down the return codes of the text checks on accounts, names, family texts and chat lines. A
 * length outside range gives ReturnCode.Length, and null counts as a bad length rather than
 * throwing. A string of valid length with a refused character gives ReturnCode.Char.
 */
using Module_Lib.Whole;
using Xunit;

namespace Module_Lib.Tests
{
    public class AccountTests
    {
        [Fact]
        public void UserAccountChecks()
        {
            // Usernames accept 8 characters but refuse 3 and 17, so the allowed range lies
            // somewhere from 4 to 16.
            Assert.Equal(ReturnCode.Success, Whole_User.Username("player01"));
            Assert.Equal(ReturnCode.Length, Whole_User.Username("abc"));
            Assert.Equal(ReturnCode.Length, Whole_User.Username(new string('a', 17)));
            Assert.Equal(ReturnCode.Length, Whole_User.Username(null));
            // "bad#name" is 8 characters long and passes the length rule, so Char comes from the
            // '#' alone.
            Assert.Equal(ReturnCode.Char, Whole_User.Username("bad#name"));

            // Passwords accept '@' and a space, unlike usernames, but follow the same length
            // bounds as below.
            Assert.Equal(ReturnCode.Success, Whole_User.Password("p@ss w0rd"));
            Assert.Equal(ReturnCode.Length, Whole_User.Password("abc"));
            Assert.Equal(ReturnCode.Length, Whole_User.Password(new string('a', 17)));
            // An 18-character identity number is accepted and a 10-character one gives Length.
            Assert.Equal(ReturnCode.Success, Whole_User.IdentityCard("11010519491231002X"));
            Assert.Equal(ReturnCode.Length, Whole_User.IdentityCard("1101051949"));
            // Phone numbers accept 11 digits and refuse 10.
            Assert.Equal(ReturnCode.Success, Whole_User.Phone("13800138000"));
            Assert.Equal(ReturnCode.Length, Whole_User.Phone("1380013800"));
            // The shortest address shape is accepted; empty and null both fall under Length, not
            // Char.
            Assert.Equal(ReturnCode.Success, Whole_User.E_Mail("a@b.c"));
            Assert.Equal(ReturnCode.Length, Whole_User.E_Mail(""));
            Assert.Equal(ReturnCode.Length, Whole_User.E_Mail(null));
        }

        [Fact]
        public void NameChecks()
        {
            // A two-character name in Chinese passes, while 1 and 7 characters fail on length, so
            // latin and Chinese text are measured the same way here.
            Assert.Equal(ReturnCode.Success, Whole_Player.PlayerName("小明"));
            Assert.Equal(ReturnCode.Length, Whole_Player.PlayerName("a"));
            Assert.Equal(ReturnCode.Length, Whole_Player.PlayerName("abcdefg"));

            // Family names may hold a space but not '_', which gives Char.
            Assert.Equal(ReturnCode.Success, Whole_Family.CheckName("星辰 公会"));
            Assert.Equal(ReturnCode.Length, Whole_Family.CheckName("星"));
            Assert.Equal(ReturnCode.Length, Whole_Family.CheckName("abcdefg"));
            Assert.Equal(ReturnCode.Char, Whole_Family.CheckName("a_b"));
            // A tag is exactly one character; two give Length and a single '!' gives Char.
            Assert.Equal(ReturnCode.Success, Whole_Family.CheckTag("星"));
            Assert.Equal(ReturnCode.Length, Whole_Family.CheckTag("星辰"));
            Assert.Equal(ReturnCode.Char, Whole_Family.CheckTag("!"));
            // A notice may be empty, refuses 81 characters, and refuses angle brackets.
            Assert.Equal(ReturnCode.Success, Whole_Family.CheckNotice(""));
            Assert.Equal(ReturnCode.Length, Whole_Family.CheckNotice(new string('a', 81)));
            Assert.Equal(ReturnCode.Char, Whole_Family.CheckNotice("<b>"));
            // Recruit text is capped below 31 characters, and "join us!" is refused on characters.
            Assert.Equal(ReturnCode.Success, Whole_Family.CheckRecruitContent("欢迎加入"));
            Assert.Equal(ReturnCode.Length, Whole_Family.CheckRecruitContent(new string('a', 31)));
            Assert.Equal(ReturnCode.Char, Whole_Family.CheckRecruitContent("join us!"));
        }

        [Fact]
        public void ChatLengthChecks()
        {
            // An empty family or friends chat is a Length fault. World chat takes 30 characters
            // and refuses 31 and null.
            Assert.Equal(ReturnCode.Success, Whole_Family.CheckFamilyChat("hello!"));
            Assert.Equal(ReturnCode.Length, Whole_Family.CheckFamilyChat(""));
            Assert.Equal(ReturnCode.Success, Whole_World.CheckWorldChat(new string('a', 30)));
            Assert.Equal(ReturnCode.Length, Whole_World.CheckWorldChat(new string('a', 31)));
            Assert.Equal(ReturnCode.Length, Whole_World.CheckWorldChat(null));
            Assert.Equal(ReturnCode.Success, Whole_Friends.CheckFriendsChat("你好"));
            Assert.Equal(ReturnCode.Length, Whole_Friends.CheckFriendsChat(""));
        }
    }
}
