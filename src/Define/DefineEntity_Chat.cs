/*
 * Chat records for the world channel, private dialogues between friends and family chat. A
 * FriendsDialogue owns its list of FriendsChat messages and an Unread counter. AddChat raises the
 * counter, and SeeChat and ClearChat set it back to zero. The Update methods copy display fields
 * from a Player, so stored chat rows show the sender's current name, and for family chat also the
 * current level and skin.
 */
using System;
using System.Collections.Generic;

namespace Module_Lib.Define
{
    public class WorldChat
    {
        public virtual long SendId { get; set; }
        public virtual WorldChatType ChatType { get; set; }
        public virtual string Name { get; set; } = "";
        public virtual short Lv { get; set; }//等级
        public virtual int Skin { get; set; }
        public virtual string Content { get; set; } = "";
        public virtual DateTime SendTime { get; set; }
    }

    public class FriendsDialogue
    {
        public virtual long Id { get; set; }
        public virtual long PlayerId { get; set; }//玩家Id
        public virtual long TargetId { get; set; }
        public virtual string Name { get; set; } = "";
        public virtual short Unread { get; set; }
        /// <summary>
        /// Starts as an empty list, so AddChat works even if SetChat was never called.
        /// </summary>
        public virtual List<FriendsChat> FriendsChatList { get; set; } = new List<FriendsChat>();

        public virtual void Update(Player player)
        {
            Name = player.Name;
        }

        /// <summary>
        /// Replaces the list reference as given. Unread is not recalculated, so it keeps whatever
        /// count it had before.
        /// </summary>
        public virtual void SetChat(List<FriendsChat> list)
        {
            FriendsChatList = list;
        }

        public virtual void SeeChat()
        {
            Unread = 0;
        }

        /// <summary>
        /// Every added message counts as unread until SeeChat runs. For example, three AddChat
        /// calls after a SeeChat leave Unread at 3.
        /// </summary>
        public virtual void AddChat(FriendsChat friendsChat)
        {
            FriendsChatList.Add(friendsChat);
            Unread++;
        }

        /// <summary>
        /// Empties the messages and zeroes Unread together, so the counter never refers to removed
        /// messages.
        /// </summary>
        public virtual void ClearChat()
        {
            FriendsChatList.Clear();
            Unread = 0;
        }
    }

    public class FriendsChat
    {
        public virtual long Id { get; set; }
        public virtual long DialogueId { get; set; }
        public virtual long SendId { get; set; }
        public virtual string SendName { get; set; }
        public virtual string Content { get; set; } = "";
        public virtual DateTime SendTime { get; set; }

        /// <summary>
        /// Only the sender name is refreshed here. Content and time stay as they were sent.
        /// </summary>
        public virtual void Update(Player player)
        {
            SendName = player.Name;
        }
    }

    public class FamilyChat
    {
        public virtual long Id { get; set; }
        public virtual long FamilyId { get; set; }
        public virtual long PlayerId { get; set; }//玩家Id
        public virtual string Name { get; set; } = "";
        public virtual short Lv { get; set; }//等级
        public virtual int Skin { get; set; }
        public virtual string Content { get; set; } = "";
        public virtual DateTime SendTime { get; set; }

        /// <summary>
        /// Refreshes name, level and skin, but not the content or send time.
        /// </summary>
        public virtual void Update(Player player)
        {
            Name = player.Name;
            Lv = player.Lv;
            Skin = player.Skin;
        }
    }
}
