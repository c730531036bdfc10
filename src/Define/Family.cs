/*
 * Keeps a family's saved fields, two in-memory views of its members and a capped log of recent
 * events, plus per-player technology levels that turn into stat buffs. Members sit in a dictionary
 * keyed by player id and in a list holding the same FamilyMember objects; AddFamilyMember and
 * RemoveFamilyMember change both and reset MemberCount from the list. The log list is mirrored
 * into LatelyStr through Tools.ToJson and Tools.Compress, and InitLately rebuilds it from that
 * string. Call InitFamilyMember and InitLately on a loaded family before the other member and log
 * calls, since those build on what the views already hold.
 */
using System;
using System.Collections.Generic;

namespace Module_Lib.Define
{
    /// <summary>
    /// 家族属性配置
    /// </summary>
    public class FamilyProperty
    {
        /// <summary>
        /// 等级
        /// </summary>
        public short lv;
        /// <summary>
        /// 图标
        /// </summary>
        public int icon;
        /// <summary>
        /// 该等级能容纳的最大成员数
        /// </summary>
        public short maxMember;
        /// <summary>
        /// 升级所需经验
        /// </summary>
        public long upLvExp;
    }

    /// <summary>
    /// 家族
    /// </summary>
    public class Family
    {
        /// <summary>
        /// 家族Id
        /// </summary>
        public virtual long Id { get; set; }

        /// <summary>
        /// 服务器Id
        /// </summary>
        public virtual int ServerId { get; set; }

        /// <summary>
        /// 家族名称
        /// </summary>
        public virtual string Name { get; set; } = "";

        /// <summary>
        /// 家族Tag
        /// </summary>
        public virtual string Tag { get; set; } = "";

        /// <summary>
        /// 家长Id
        /// </summary>
        public virtual long Owner { get; set; }

        /// <summary>
        /// 家族图标
        /// </summary>
        public virtual int Icon { get; set; }

        /// <summary>
        /// 家族公告
        /// </summary>
        public virtual string Notice { get; set; } = "";

        #region 成员

        /// <summary>
        /// 家族成员
        /// </summary>
        protected virtual Dictionary<long, FamilyMember> FamilyMemberDict { get; set; } = new Dictionary<long, FamilyMember>();

        /// <summary>
        /// 家族成员
        /// </summary>
        protected virtual List<FamilyMember> FamilyMemberList { get; set; } = new List<FamilyMember>();

        #endregion

        #region 存储成员属性的数据库属性

        /// <summary>
        /// 成员数量
        /// </summary>
        public virtual short MemberCount { get; set; }

        #endregion

        /// <summary>
        /// 家族经验
        /// </summary>
        public virtual long Exp { get; set; }

        /// <summary>
        /// 家族等级
        /// </summary>
        public virtual short Lv { get; set; } = 1;

        /// <summary>
        /// 家族资金
        /// </summary>
        public virtual long Capital { get; set; }

        /// <summary>
        /// 家族创建时间
        /// </summary>
        public virtual DateTime CreateTime { get; set; }

        /// <summary>
        /// 解散时间
        /// </summary>
        public virtual DateTime DissolutionTime { get; set; }

        /// <summary>
        /// 招募结束时间
        /// </summary>
        public virtual DateTime RecruitTime { get; set; }

        #region 家族成员

        /// <summary>
        /// 初始化家族信息
        /// </summary>
        /// <param name="list"></param>
        public virtual void InitFamilyMember(List<FamilyMember> list)
        {
            // Entries go into the dictionary as it stands, without clearing it, so a PlayerId that
            // is already present (repeated in the list or left from an earlier call) makes
            // Dictionary.Add throw ArgumentException, leaving the rest unadded and the list
            // unassigned.
            for (int i = 0; i < list.Count; i++)
            {
                // The key is the member's PlayerId, the same key every other member method uses
                // for lookup.
                FamilyMemberDict.Add(list[i].PlayerId, list[i]);
            }
            // The caller's list object itself becomes the member list, so later AddFamilyMember
            // and RemoveFamilyMember calls change that same list. MemberCount is not recomputed
            // here and keeps its loaded value until the next add or remove.
            this.FamilyMemberList = list;
        }

        /// <summary>
        /// 增加成员
        /// </summary>
        /// <param name="familyMember"></param>
        public virtual void AddFamilyMember(FamilyMember familyMember)
        {
            // The dictionary insert runs first, so a duplicate PlayerId throws before the list is
            // touched and the two views stay the same size.
            this.FamilyMemberDict.Add(familyMember.PlayerId, familyMember);
            this.FamilyMemberList.Add(familyMember);
            // The count is cast to short and follows the list, e.g. a family with 19 members
            // reports 20 after this call.
            MemberCount = (short)FamilyMemberList.Count;
        }

        /// <summary>
        /// 删除成员
        /// </summary>
        /// <param name="playerId"></param>
        public virtual void RemoveFamilyMember(long playerId)
        {
            // An unknown playerId is a no-op that leaves both views and MemberCount unchanged.
            if (FamilyMemberDict.ContainsKey(playerId))
            {
                // The stored object is looked up before its dictionary entry is removed, because
                // the list removal needs it. FamilyMember declares no Equals override, so
                // List.Remove matches by reference and drops exactly the instance the dictionary
                // held.
                this.FamilyMemberList.Remove(FamilyMemberDict[playerId]);
                this.FamilyMemberDict.Remove(playerId);
                // Recomputed from the list after the removal, e.g. 20 members become 19.
                MemberCount = (short)FamilyMemberList.Count;
            }
        }

        /// <summary>
        /// 更新家族成员
        /// </summary>
        /// <param name="familyMember">用于更新的数据</param>
        public virtual void UpdateFamilyMember(FamilyMember familyMember)
        {
            // Players who are not already members are ignored; this method never adds anyone.
            if (FamilyMemberDict.ContainsKey(familyMember.PlayerId))
            {
                // The stored instance is edited in place rather than replaced. The dictionary and
                // the list hold that same object, so both see the new values, and the argument
                // object is not kept.
                FamilyMember member = FamilyMemberDict[familyMember.PlayerId];

                // Only these nine fields are copied; the stored member's Id, FamilyId and PlayerId
                // stay as they were.
                member.Name = familyMember.Name;
                member.Position = familyMember.Position;
                member.Skin = familyMember.Skin;
                member.Lv = familyMember.Lv;
                member.BattlePower = familyMember.BattlePower;
                // Contribution values are overwritten, not added to, so the argument must carry
                // the final totals, e.g. a stored 300 and a passed 50 leave 50.
                member.Contribution = familyMember.Contribution;
                member.TotalContribution = familyMember.TotalContribution;
                member.OnlineTime = familyMember.OnlineTime;
                member.OfflineTime = familyMember.OfflineTime;
            }
        }

        /// <summary>
        /// 得到指定玩家的信息
        /// </summary>
        /// <param name="playerId"></param>
        /// <returns></returns>
        public virtual FamilyMember GetFamilyMember(long playerId)
        {
            // Returns null for a player who is not a member, so callers must check before use.
            if (FamilyMemberDict.ContainsKey(playerId))
            {
                return FamilyMemberDict[playerId];
            }
            return null;
        }

        /// <summary>
        /// 得到成员列表
        /// </summary>
        /// <returns></returns>
        public virtual List<FamilyMember> GetFamilyMemberList()
        {
            // Hands out the internal list itself. Adding or removing through it bypasses the
            // dictionary and MemberCount, so membership changes should go through AddFamilyMember
            // and RemoveFamilyMember.
            return this.FamilyMemberList;
        }

        #endregion

        #region 动态

        /// <summary>
        /// 存储动态的Json串
        /// </summary>
        public virtual string LatelyStr { get; set; } = "";
        /// <summary>
        /// 动态记录
        /// </summary>
        protected virtual List<FamilyLately> LatelyList { get; set; } = new List<FamilyLately>();

        /// <summary>
        /// 初始化动态
        /// </summary>
        public virtual void InitLately()
        {
            // An empty string means no saved history and leaves the current list, which is empty
            // by default, in place.
            if (LatelyStr == "")
                return;
            // Reverses the save path in AddLately: LatelyStr is decompressed and the JSON read
            // into a new list that replaces the current one, discarding any entries added before
            // this call.
            LatelyList = Tools.ToObject<List<FamilyLately>>(Tools.Decompress(LatelyStr));
        }

        /// <summary>
        /// 添加动态
        /// </summary>
        /// <param name="familyLately"></param>
        public virtual void AddLately(FamilyLately familyLately)
        {
            // New entries go at the end, so index 0 is always the oldest.
            LatelyList.Add(familyLately);
            // The trim runs after the add and tests for 50 or more, so a list that started below
            // that never holds more than 49 afterwards. For example, 49 entries plus a new one
            // gives Count 50, the oldest is dropped, and 49 remain.
            if (LatelyList.Count >= 50)
            {
                // Only one entry is removed per call, so a list loaded with more than 50 entries
                // shrinks by one per add rather than being cut at once.
                LatelyList.RemoveAt(0);
            }
            // LatelyStr is rebuilt from the whole list on every add and is the copy that gets
            // stored. Calling this before InitLately would overwrite the saved history with only
            // the entries in memory.
            LatelyStr = Tools.Compress(Tools.ToJson(LatelyList));
        }

        /// <summary>
        /// 得到动态记录
        /// </summary>
        /// <returns></returns>
        public virtual List<FamilyLately> GetLatelyList()
        {
            // Returns the internal list; entries added through it reach LatelyStr only at the next
            // AddLately.
            return this.LatelyList;
        }

        #endregion
    }

    /// <summary>
    /// 家族动态
    /// </summary>
    public class FamilyLately
    {
        /// <summary>
        /// 类型
        /// </summary>
        public FamilyLatelyType type;
        /// <summary>
        /// 操作玩家
        /// </summary>
        public string operate;
        /// <summary>
        /// 目标玩家
        /// </summary>
        public string target;
        /// <summary>
        /// 操作时间
        /// </summary>
        public DateTime time = DateTime.MinValue;
    }

    /// <summary>
    /// 家族成员
    /// </summary>
    public class FamilyMember
    {
        /// <summary>
        /// Id
        /// </summary>
        public virtual long Id { set; get; }

        /// <summary>
        /// 家族Id
        /// </summary>
        public virtual long FamilyId { get; set; }

        /// <summary>
        /// 玩家Id
        /// </summary>
        public virtual long PlayerId { get; set; }

        /// <summary>
        /// 玩家名字
        /// </summary>
        public virtual string Name { get; set; } = "";

        /// <summary>
        /// 玩家职位
        /// </summary>
        public virtual FamilyPosition Position { get; set; }

        /// <summary>
        /// 玩家皮肤
        /// </summary>
        public virtual int Skin { get; set; }

        /// <summary>
        /// 玩家等级
        /// </summary>
        public virtual short Lv { get; set; }

        /// <summary>
        /// 玩家战力
        /// </summary>
        public virtual int BattlePower { get; set; }

        /// <summary>
        /// 玩家家族贡献
        /// </summary>
        public virtual long Contribution { get; set; }

        /// <summary>
        /// 历史家族总贡献
        /// </summary>
        public virtual long TotalContribution { get; set; }

        /// <summary>
        /// 上次在线时间
        /// </summary>
        public virtual DateTime OnlineTime { get; set; }

        /// <summary>
        /// 上次离线时间
        /// </summary>
        public virtual DateTime OfflineTime { get; set; }

        /// <summary>
        /// 更新
        /// </summary>
        /// <param name="player"></param>
        public virtual void Update(Player player)
        {
            // Refreshes name, skin, level, power and online and offline times from the player.
            // Position, Contribution, TotalContribution and the ids stay unchanged, so the same
            // call is fine for every member regardless of rank.
            Name = player.Name;
            Skin = player.Skin;
            Lv = player.Lv;
            BattlePower = player.BattlePower;
            OnlineTime = player.OnlineTime;
            OfflineTime = player.OfflineTime;
        }
    }

    /// <summary>
    /// 家族玩家数据
    /// </summary>
    public class FamilyPlayerWholeData
    {
        /// <summary>
        /// 玩家Id
        /// </summary>
        public virtual long PlayerId { get; set; }
        /// <summary>
        /// 上次家族签到时间
        /// </summary>
        public virtual DateTime LastSignTime { get; set; }
    }

    /// <summary>
    /// 家族申请
    /// </summary>
    public class FamilyApply
    {
        /// <summary>
        /// Id
        /// </summary>
        public virtual long Id { get; set; }
        /// <summary>
        /// 家族Id
        /// </summary>
        public virtual long FamilyId { get; set; }

        /// <summary>
        /// 玩家名字
        /// </summary>
        public virtual string Name { get; set; } = "";

        /// <summary>
        /// 玩家皮肤
        /// </summary>
        public virtual int Skin { get; set; }

        /// <summary>
        /// 玩家等级
        /// </summary>
        public virtual short Lv { get; set; }

        /// <summary>
        /// 玩家战力
        /// </summary>
        public virtual int BattlePower { get; set; }

        /// <summary>
        /// 目标Id
        /// </summary>
        public virtual long TargetId { get; set; }

        /// <summary>
        /// 申请时间
        /// </summary>
        public virtual DateTime SendTime { get; set; }

        /// <summary>
        /// 更新
        /// </summary>
        /// <param name="player"></param>
        public virtual void Update(Player player)
        {
            // Refreshes only the applicant's name, skin, level and power from the player; Id,
            // FamilyId, TargetId and SendTime keep their values.
            Name = player.Name;
            Skin = player.Skin;
            Lv = player.Lv;
            BattlePower = player.BattlePower;
        }
    }

    /// <summary>
    /// 家族科技
    /// </summary>
    public class FamilyTechnology
    {
        /// <summary>
        /// 玩家Id
        /// </summary>
        public virtual long PlayerId { get; set; }

        #region 深海

        /// <summary>
        /// 生命
        /// </summary>
        public virtual short Ocean_HP { get; set; }
        /// <summary>
        /// 物攻
        /// </summary>
        public virtual short Ocean_Atk { get; set; }
        /// <summary>
        /// 真攻
        /// </summary>
        public virtual short Ocean_BAtk { get; set; }
        /// <summary>
        /// 物防
        /// </summary>
        public virtual short Ocean_Def { get; set; }
        /// <summary>
        /// 真防
        /// </summary>
        public virtual short Ocean_BDef { get; set; }
        /// <summary>
        /// 速度
        /// </summary>
        public virtual short Ocean_Speed { get; set; }
        /// <summary>
        /// 命中
        /// </summary>
        public virtual short Ocean_Hit { get; set; }
        /// <summary>
        /// 闪避
        /// </summary>
        public virtual short Ocean_Dodge { get; set; }
        /// <summary>
        /// 暴击
        /// </summary>
        public virtual short Ocean_Crit { get; set; }

        #endregion

        #region 陆地

        /// <summary>
        /// 生命
        /// </summary>
        public virtual short Land_HP { get; set; }
        /// <summary>
        /// 物攻
        /// </summary>
        public virtual short Land_Atk { get; set; }
        /// <summary>
        /// 真攻
        /// </summary>
        public virtual short Land_BAtk { get; set; }
        /// <summary>
        /// 物防
        /// </summary>
        public virtual short Land_Def { get; set; }
        /// <summary>
        /// 真防
        /// </summary>
        public virtual short Land_BDef { get; set; }
        /// <summary>
        /// 速度
        /// </summary>
        public virtual short Land_Speed { get; set; }
        /// <summary>
        /// 命中
        /// </summary>
        public virtual short Land_Hit { get; set; }
        /// <summary>
        /// 闪避
        /// </summary>
        public virtual short Land_Dodge { get; set; }
        /// <summary>
        /// 暴击
        /// </summary>
        public virtual short Land_Crit { get; set; }

        #endregion

        #region 密林

        /// <summary>
        /// 生命
        /// </summary>
        public virtual short Forest_HP { get; set; }
        /// <summary>
        /// 物攻
        /// </summary>
        public virtual short Forest_Atk { get; set; }
        /// <summary>
        /// 真攻
        /// </summary>
        public virtual short Forest_BAtk { get; set; }
        /// <summary>
        /// 物防
        /// </summary>
        public virtual short Forest_Def { get; set; }
        /// <summary>
        /// 真防
        /// </summary>
        public virtual short Forest_BDef { get; set; }
        /// <summary>
        /// 速度
        /// </summary>
        public virtual short Forest_Speed { get; set; }
        /// <summary>
        /// 命中
        /// </summary>
        public virtual short Forest_Hit { get; set; }
        /// <summary>
        /// 闪避
        /// </summary>
        public virtual short Forest_Dodge { get; set; }
        /// <summary>
        /// 暴击
        /// </summary>
        public virtual short Forest_Crit { get; set; }

        #endregion

        #region 光明

        /// <summary>
        /// 生命
        /// </summary>
        public virtual short Light_HP { get; set; }
        /// <summary>
        /// 物攻
        /// </summary>
        public virtual short Light_Atk { get; set; }
        /// <summary>
        /// 真攻
        /// </summary>
        public virtual short Light_BAtk { get; set; }
        /// <summary>
        /// 物防
        /// </summary>
        public virtual short Light_Def { get; set; }
        /// <summary>
        /// 真防
        /// </summary>
        public virtual short Light_BDef { get; set; }
        /// <summary>
        /// 速度
        /// </summary>
        public virtual short Light_Speed { get; set; }
        /// <summary>
        /// 命中
        /// </summary>
        public virtual short Light_Hit { get; set; }
        /// <summary>
        /// 闪避
        /// </summary>
        public virtual short Light_Dodge { get; set; }
        /// <summary>
        /// 暴击
        /// </summary>
        public virtual short Light_Crit { get; set; }

        #endregion

        #region 暗夜

        /// <summary>
        /// 生命
        /// </summary>
        public virtual short Dark_HP { get; set; }
        /// <summary>
        /// 物攻
        /// </summary>
        public virtual short Dark_Atk { get; set; }
        /// <summary>
        /// 真攻
        /// </summary>
        public virtual short Dark_BAtk { get; set; }
        /// <summary>
        /// 物防
        /// </summary>
        public virtual short Dark_Def { get; set; }
        /// <summary>
        /// 真防
        /// </summary>
        public virtual short Dark_BDef { get; set; }
        /// <summary>
        /// 速度
        /// </summary>
        public virtual short Dark_Speed { get; set; }
        /// <summary>
        /// 命中
        /// </summary>
        public virtual short Dark_Hit { get; set; }
        /// <summary>
        /// 闪避
        /// </summary>
        public virtual short Dark_Dodge { get; set; }
        /// <summary>
        /// 暴击
        /// </summary>
        public virtual short Dark_Crit { get; set; }

        #endregion

        /// <summary>
        /// 得到科技等级
        /// </summary>
        /// <param name="department"></param>
        /// <param name="index"></param>
        /// <returns></returns>
        public virtual short GetTechnologyLv(PetDepartment department, int index)
        {
            // Departments are tested in turn, and the index picks the stat in a fixed order shared
            // with SetTechnologyLv: 0 HP, 1 Atk, 2 BAtk, 3 Def, 4 BDef, 5 Speed, 6 Hit, 7 Dodge, 8
            // Crit. For example, (Land, 3) returns Land_Def.
            if (department == PetDepartment.Ocean)
            {
                switch (index)
                {
                    case 0: return Ocean_HP;
                    case 1: return Ocean_Atk;
                    case 2: return Ocean_BAtk;
                    case 3: return Ocean_Def;
                    case 4: return Ocean_BDef;
                    case 5: return Ocean_Speed;
                    case 6: return Ocean_Hit;
                    case 7: return Ocean_Dodge;
                    // Index 8 is the last stat; 9 or any negative index matches no case and ends
                    // at the -1 return below.
                    case 8: return Ocean_Crit;
                }
            }
            else if (department == PetDepartment.Land)
            {
                // This branch and the three after it repeat the Ocean order exactly, so adding a
                // stat needs a case in all five switches here, in SetTechnologyLv and in GetBuff.
                switch (index)
                {
                    case 0: return Land_HP;
                    case 1: return Land_Atk;
                    case 2: return Land_BAtk;
                    case 3: return Land_Def;
                    case 4: return Land_BDef;
                    case 5: return Land_Speed;
                    case 6: return Land_Hit;
                    case 7: return Land_Dodge;
                    case 8: return Land_Crit;
                }
            }
            else if (department == PetDepartment.Forest)
            {
                switch (index)
                {
                    case 0: return Forest_HP;
                    case 1: return Forest_Atk;
                    case 2: return Forest_BAtk;
                    case 3: return Forest_Def;
                    case 4: return Forest_BDef;
                    case 5: return Forest_Speed;
                    case 6: return Forest_Hit;
                    case 7: return Forest_Dodge;
                    case 8: return Forest_Crit;
                }
            }
            else if (department == PetDepartment.Light)
            {
                switch (index)
                {
                    case 0: return Light_HP;
                    case 1: return Light_Atk;
                    case 2: return Light_BAtk;
                    case 3: return Light_Def;
                    case 4: return Light_BDef;
                    case 5: return Light_Speed;
                    case 6: return Light_Hit;
                    case 7: return Light_Dodge;
                    case 8: return Light_Crit;
                }
            }
            else if (department == PetDepartment.Dark)
            {
                switch (index)
                {
                    case 0: return Dark_HP;
                    case 1: return Dark_Atk;
                    case 2: return Dark_BAtk;
                    case 3: return Dark_Def;
                    case 4: return Dark_BDef;
                    case 5: return Dark_Speed;
                    case 6: return Dark_Hit;
                    case 7: return Dark_Dodge;
                    case 8: return Dark_Crit;
                }
            }
            // Reached for a department other than the five handled or an index outside 0 to 8.
            // Returning -1 keeps that apart from the default level of 0.
            return -1;
        }

        /// <summary>
        /// 设置科技等级 不存档
        /// </summary>
        /// <param name="department"></param>
        /// <param name="index"></param>
        /// <param name="value"></param>
        public virtual void SetTechnologyLv(PetDepartment department, int index, short value)
        {
            // Uses the same department and index mapping as GetTechnologyLv, e.g. (Ocean, 8, 3)
            // sets Ocean_Crit to 3. There is no range check on value. An unmatched department or
            // index returns without changing anything and without reporting it.
            if (department == PetDepartment.Ocean)
            {
                switch (index)
                {
                    case 0: Ocean_HP = value; return;
                    case 1: Ocean_Atk = value; return;
                    case 2: Ocean_BAtk = value; return;
                    case 3: Ocean_Def = value; return;
                    case 4: Ocean_BDef = value; return;
                    case 5: Ocean_Speed = value; return;
                    case 6: Ocean_Hit = value; return;
                    case 7: Ocean_Dodge = value; return;
                    case 8: Ocean_Crit = value; return;
                }
            }
            else if (department == PetDepartment.Land)
            {
                switch (index)
                {
                    case 0: Land_HP = value; return;
                    case 1: Land_Atk = value; return;
                    case 2: Land_BAtk = value; return;
                    case 3: Land_Def = value; return;
                    case 4: Land_BDef = value; return;
                    case 5: Land_Speed = value; return;
                    case 6: Land_Hit = value; return;
                    case 7: Land_Dodge = value; return;
                    case 8: Land_Crit = value; return;
                }
            }
            else if (department == PetDepartment.Forest)
            {
                switch (index)
                {
                    case 0: Forest_HP = value; return;
                    case 1: Forest_Atk = value; return;
                    case 2: Forest_BAtk = value; return;
                    case 3: Forest_Def = value; return;
                    case 4: Forest_BDef = value; return;
                    case 5: Forest_Speed = value; return;
                    case 6: Forest_Hit = value; return;
                    case 7: Forest_Dodge = value; return;
                    case 8: Forest_Crit = value; return;
                }
            }
            else if (department == PetDepartment.Light)
            {
                switch (index)
                {
                    case 0: Light_HP = value; return;
                    case 1: Light_Atk = value; return;
                    case 2: Light_BAtk = value; return;
                    case 3: Light_Def = value; return;
                    case 4: Light_BDef = value; return;
                    case 5: Light_Speed = value; return;
                    case 6: Light_Hit = value; return;
                    case 7: Light_Dodge = value; return;
                    case 8: Light_Crit = value; return;
                }
            }
            else if (department == PetDepartment.Dark)
            {
                switch (index)
                {
                    case 0: Dark_HP = value; return;
                    case 1: Dark_Atk = value; return;
                    case 2: Dark_BAtk = value; return;
                    case 3: Dark_Def = value; return;
                    case 4: Dark_BDef = value; return;
                    case 5: Dark_Speed = value; return;
                    case 6: Dark_Hit = value; return;
                    case 7: Dark_Dodge = value; return;
                    case 8: Dark_Crit = value; return;
                }
            }
        }

        /// <summary>
        /// 得到Buff数据
        /// </summary>
        /// <param name="department"></param>
        /// <param name="dict"></param>
        public virtual void GetBuff(PetDepartment department, Dictionary<Buff, float> dict)
        {
            // Adds this player's technology for one department into the caller's dictionary rather
            // than returning new data, so buffs already in it from other sources are summed. Nine
            // levels yield eleven buffs. A department not listed leaves the dictionary untouched.
            if (department == PetDepartment.Ocean)
            {
                // The HP level raises the max-HP rate, not current HP.
                AddBuff(Buff.Rate_At_MaxHP, Ocean_HP);
                AddBuff(Buff.Rate_At_Atk, Ocean_Atk);
                AddBuff(Buff.Rate_At_BAtk, Ocean_BAtk);
                AddBuff(Buff.Rate_At_Def, Ocean_Def);
                AddBuff(Buff.Rate_At_BDef, Ocean_BDef);
                AddBuff(Buff.Rate_At_Speed, Ocean_Speed);
                AddBuff(Buff.Rate_At_Hit, Ocean_Hit);
                // The Hit level is reused here, so the BHit rate always equals the Hit rate from
                // this department.
                AddBuff(Buff.Rate_At_BHit, Ocean_Hit);
                AddBuff(Buff.Rate_At_Dodge, Ocean_Dodge);
                AddBuff(Buff.Rate_At_Crit, Ocean_Crit);
                // The Crit level is reused for BCrit in the same way, e.g. Ocean_Crit 4 adds 0.04
                // to both Rate_At_Crit and Rate_At_BCrit.
                AddBuff(Buff.Rate_At_BCrit, Ocean_Crit);
            }
            else if (department == PetDepartment.Land)
            {
                AddBuff(Buff.Rate_At_MaxHP, Land_HP);
                AddBuff(Buff.Rate_At_Atk, Land_Atk);
                AddBuff(Buff.Rate_At_BAtk, Land_BAtk);
                AddBuff(Buff.Rate_At_Def, Land_Def);
                AddBuff(Buff.Rate_At_BDef, Land_BDef);
                AddBuff(Buff.Rate_At_Speed, Land_Speed);
                AddBuff(Buff.Rate_At_Hit, Land_Hit);
                AddBuff(Buff.Rate_At_BHit, Land_Hit);
                AddBuff(Buff.Rate_At_Dodge, Land_Dodge);
                AddBuff(Buff.Rate_At_Crit, Land_Crit);
                AddBuff(Buff.Rate_At_BCrit, Land_Crit);
            }
            else if (department == PetDepartment.Forest)
            {
                AddBuff(Buff.Rate_At_MaxHP, Forest_HP);
                AddBuff(Buff.Rate_At_Atk, Forest_Atk);
                AddBuff(Buff.Rate_At_BAtk, Forest_BAtk);
                AddBuff(Buff.Rate_At_Def, Forest_Def);
                AddBuff(Buff.Rate_At_BDef, Forest_BDef);
                AddBuff(Buff.Rate_At_Speed, Forest_Speed);
                AddBuff(Buff.Rate_At_Hit, Forest_Hit);
                AddBuff(Buff.Rate_At_BHit, Forest_Hit);
                AddBuff(Buff.Rate_At_Dodge, Forest_Dodge);
                AddBuff(Buff.Rate_At_Crit, Forest_Crit);
                AddBuff(Buff.Rate_At_BCrit, Forest_Crit);
            }
            else if (department == PetDepartment.Light)
            {
                AddBuff(Buff.Rate_At_MaxHP, Light_HP);
                AddBuff(Buff.Rate_At_Atk, Light_Atk);
                AddBuff(Buff.Rate_At_BAtk, Light_BAtk);
                AddBuff(Buff.Rate_At_Def, Light_Def);
                AddBuff(Buff.Rate_At_BDef, Light_BDef);
                AddBuff(Buff.Rate_At_Speed, Light_Speed);
                AddBuff(Buff.Rate_At_Hit, Light_Hit);
                AddBuff(Buff.Rate_At_BHit, Light_Hit);
                AddBuff(Buff.Rate_At_Dodge, Light_Dodge);
                AddBuff(Buff.Rate_At_Crit, Light_Crit);
                AddBuff(Buff.Rate_At_BCrit, Light_Crit);
            }
            else if (department == PetDepartment.Dark)
            {
                AddBuff(Buff.Rate_At_MaxHP, Dark_HP);
                AddBuff(Buff.Rate_At_Atk, Dark_Atk);
                AddBuff(Buff.Rate_At_BAtk, Dark_BAtk);
                AddBuff(Buff.Rate_At_Def, Dark_Def);
                AddBuff(Buff.Rate_At_BDef, Dark_BDef);
                AddBuff(Buff.Rate_At_Speed, Dark_Speed);
                AddBuff(Buff.Rate_At_Hit, Dark_Hit);
                AddBuff(Buff.Rate_At_BHit, Dark_Hit);
                AddBuff(Buff.Rate_At_Dodge, Dark_Dodge);
                AddBuff(Buff.Rate_At_Crit, Dark_Crit);
                AddBuff(Buff.Rate_At_BCrit, Dark_Crit);
            }
            // A local helper that captures dict; each call turns a level into a rate by
            // multiplying by 0.01, so level 5 becomes 0.05.
            void AddBuff(Buff buff, float value)
            {
                // Existing keys are summed, e.g. Rate_At_Atk at 0.10 from elsewhere plus Ocean_Atk
                // 5 gives 0.15. Calling GetBuff twice for the same department therefore counts it
                // twice.
                if (dict.ContainsKey(buff))
                {
                    dict[buff] += value * 0.01f;
                }
                else
                {
                    // The first contribution to a buff creates its key, so the caller may pass an
                    // empty dictionary. A null dictionary throws NullReferenceException on the
                    // first AddBuff of a matched department.
                    dict.Add(buff, value * 0.01f);
                }
            }
        }
    }

    /// <summary>
    /// 家族科技属性配置
    /// </summary>
    public class FamilyTechnologyProperty
    {
        /// <summary>
        /// 当前科技等级
        /// </summary>
        public short Lv { get; set; }
        /// <summary>
        /// 需要家族等级
        /// </summary>
        public short NeedFamilyLv { get; set; }
        /// <summary>
        /// 需要家族资金
        /// </summary>
        public int NeedGold { get; set; }
        /// <summary>
        /// 需要材料
        /// </summary>
        public int NeedItem { get; set; }
        /// <summary>
        /// 需要数量
        /// </summary>
        public int NeedItemCount { get; set; }
    }
}
