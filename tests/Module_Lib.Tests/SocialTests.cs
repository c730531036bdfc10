/*
 * Checks the friend chat unread counter, the friend container counters, and the social records
 * that copy display fields from a Player through Update. Unread rises with each AddChat, SeeChat
 * zeroes it without removing messages, and ClearChat empties both. Fields set on a record before
 * Update are kept alongside the player fields it copies.
 */
using System;
using Module_Lib.Define;
using Xunit;

namespace Module_Lib.Tests
{
    public class SocialTests
    {
        [Fact]
        public void DialogueUnreadCount()
        {
            var dialogue = new FriendsDialogue();
            dialogue.AddChat(new FriendsChat { Content = "你好" });
            dialogue.AddChat(new FriendsChat { Content = "在吗" });
            Assert.Equal(2, dialogue.Unread);
            // SeeChat sets Unread to 0 but keeps the messages, so the next AddChat counts from 1
            // while the list holds 3.
            dialogue.SeeChat();
            Assert.Equal(0, dialogue.Unread);
            dialogue.AddChat(new FriendsChat { Content = "再见" });
            Assert.Equal(1, dialogue.Unread);
            Assert.Equal(3, dialogue.FriendsChatList.Count);
            // ClearChat removes the messages and also sets Unread to 0.
            dialogue.ClearChat();
            Assert.Equal(0, dialogue.Unread);
            Assert.Empty(dialogue.FriendsChatList);
        }

        [Fact]
        public void FriendsContainerCounts()
        {
            var container = new FriendsContainer();
            // AddCount adds signed amounts, so 3 then -1 gives 2; the blacklist count is kept
            // separately.
            container.AddCount(3);
            container.AddCount(-1);
            container.AddBlacklistCount(2);
            Assert.Equal((2, 2), (container.Count, container.BlacklistCount));
        }

        [Fact]
        public void RecordsTakeThePlayersDisplayFields()
        {
            var online = new DateTime(2026, 12, 13, 9, 0, 0);
            var player = new Player("小明", 1, 10001) { Lv = 12, BattlePower = 345, OnlineTime = online, OfflineTime = online.AddHours(2) };

            // Love is set before Update and must survive it next to the copied name, skin, level
            // and online and offline times.
            var friends = new Friends { Love = 8 };
            friends.Update(player);
            Assert.Equal(("小明", 10001, (short)12, online, online.AddHours(2), 8), (friends.Name, friends.Skin, friends.Lv, friends.OnlineTime, friends.OfflineTime, friends.Love));
            // TargetId is set before Update and is kept, while battle power is also copied from
            // the player.
            var friendsApply = new FriendsApply { TargetId = 5 };
            friendsApply.Update(player);
            Assert.Equal(("小明", 10001, (short)12, 345, 5L), (friendsApply.Name, friendsApply.Skin, friendsApply.Lv, friendsApply.BattlePower, friendsApply.TargetId));
            var member = new FamilyMember();
            member.Update(player);
            Assert.Equal(("小明", 10001, (short)12, 345, online, online.AddHours(2)), (member.Name, member.Skin, member.Lv, member.BattlePower, member.OnlineTime, member.OfflineTime));
            var familyApply = new FamilyApply();
            familyApply.Update(player);
            Assert.Equal(("小明", 10001, (short)12, 345), (familyApply.Name, familyApply.Skin, familyApply.Lv, familyApply.BattlePower));
            // FamilyChat is checked for name, level and skin only.
            var familyChat = new FamilyChat();
            familyChat.Update(player);
            Assert.Equal(("小明", (short)12, 10001), (familyChat.Name, familyChat.Lv, familyChat.Skin));
        }
    }
}
