using Module_Lib;
using System.Collections.Generic;

namespace Module_Lib.Define
{
    /// <summary>
    /// 宠物皮肤信息
    /// </summary>
    public class PetSkin
    {
        /// <summary>
        /// 宠物种族
        /// </summary>
        public virtual int Race { get; set; }
        /// <summary>
        /// 宠物阶级
        /// </summary>
        public virtual byte Phases { get; set; }
        /// <summary>
        /// 宠物口味体检
        /// </summary>
        public virtual PetEvaluate Evaluate { get; set; }

        /// <summary>
        /// Parameterless constructor kept so the record can be created empty and filled property by
        /// property.
        /// </summary>
        public PetSkin()
        {

        }

        public PetSkin(int race, byte phases, PetEvaluate evaluate)
        {
            this.Race = race;
            this.Phases = phases;
            this.Evaluate = evaluate;
        }

        /// <summary>
        /// Takes only the look fields of an arena pet. Its stats and battle power are not kept.
        /// </summary>
        public PetSkin(ArenaPet arenaPet)
        {
            this.Race = arenaPet.Race;
            this.Phases = arenaPet.Phases;
            this.Evaluate = arenaPet.Evaluate;
        }
    }

    /// <summary>
    /// 竞技场队伍
    /// </summary>
    public class ArenaTeam
    {
        /// <summary>
        /// 玩家Id
        /// </summary>
        public virtual long PlayerId { get; set; }
        /// <summary>
        /// 服务器Id
        /// </summary>
        public virtual int ServerId { set; get; }
        /// <summary>
        /// 排名
        /// </summary>
        public virtual int Ranking { get; set; }
        /// <summary>
        /// 玩家等级
        /// </summary>
        public virtual short Lv { get; set; }
        /// <summary>
        /// 玩家名字
        /// </summary>
        public virtual string Name { get; set; }
        /// <summary>
        /// 玩家皮肤
        /// </summary>
        public virtual int Skin { get; set; }
        /// <summary>
        /// 家族名字
        /// </summary>
        public virtual string FamilyName { get; set; }
        /// <summary>
        /// 参战宠物1
        /// </summary>
        public virtual long Pet1 { get; set; }
        /// <summary>
        /// 参战宠物2
        /// </summary>
        public virtual long Pet2 { get; set; }
        /// <summary>
        /// 参战宠物3
        /// </summary>
        public virtual long Pet3 { get; set; }
        /// <summary>
        /// 参战宠物4
        /// </summary>
        public virtual long Pet4 { get; set; }
        /// <summary>
        /// 参战宠物5
        /// </summary>
        public virtual long Pet5 { get; set; }
        /// <summary>
        /// 队伍战力
        /// </summary>
        public virtual int BattlePower { set; get; }
        /// <summary>
        /// 宠物皮肤信息队列
        /// </summary>
        public virtual Dictionary<long, PetSkin> PetSkinDict { set; get; } = new Dictionary<long, PetSkin>();

        /// <summary>
        /// 获取宠物皮肤信息
        /// </summary>
        /// <param name="pet_id">宠物Id</param>
        /// <returns></returns>
        public virtual PetSkin GetPetSkin(long pet_id)
        {
            // Returns null for a pet id with no stored skin, so callers must check before use.
            if (PetSkinDict.ContainsKey(pet_id))
            {
                return PetSkinDict[pet_id];
            }
            return null;
        }

        /// <summary>
        /// 更新排名显示的玩家信息
        /// </summary>
        /// <param name="player">玩家</param>
        public virtual void Update(Player player)
        {
            // Refreshes only the display fields. Ranking, ServerId, pet slots, BattlePower and
            // PetSkinDict are left unchanged.
            Lv = player.Lv;
            Name = player.Name;
            Skin = player.Skin;
            FamilyName = player.FamilyName;
        }
    }

    /// <summary>
    /// 竞技场玩家数据
    /// </summary>
    public class ArenaPlayerData
    {
        /// <summary>
        /// 玩家Id
        /// </summary>
        public virtual long PlayerId { get; set; }
        /// <summary>
        /// 竞技场积分(玩家已使用的积分)
        /// </summary>
        public virtual int Score { get; set; }
    }

    /// <summary>
    /// 竞技场用的宠物数据
    /// </summary>
    public class ArenaPet
    {
        /// <summary>
        /// 宠物Id
        /// </summary>
        public virtual long PetId { get; set; }
        /// <summary>
        /// Not filled from Pet by the constructor below, so it stays 0 until set separately.
        /// </summary>
        public virtual int ServerId { set; get; }
        /// <summary>
        /// 宠物种族
        /// </summary>
        public virtual int Race { get; set; }
        /// <summary>
        /// 宠物阵营
        /// </summary>
        public virtual PetDepartment Department { get; set; }
        /// <summary>
        /// 宠物阶级
        /// </summary>
        public virtual byte Phases { get; set; }
        /// <summary>
        /// 宠物口味体检
        /// </summary>
        public virtual PetEvaluate Evaluate { get; set; }
        /// <summary>
        /// 宠物战力
        /// </summary>
        public virtual int BattlePower { get; set; }
        /// <summary>
        /// 宠物等级
        /// </summary>
        public virtual short Lv { get; set; }
        /// <summary>
        /// 宠物生命
        /// </summary>
        public virtual long At_HP { get; set; }
        /// <summary>
        /// 宠物生命上限
        /// </summary>
        public virtual long At_MaxHP { get; set; }
        /// <summary>
        /// 宠物速度
        /// </summary>
        public virtual int At_Speed { get; set; }
        /// <summary>
        /// 宠物物攻
        /// </summary>
        public virtual int At_Atk { get; set; }
        /// <summary>
        /// 宠物真攻
        /// </summary>
        public virtual int At_BAtk { get; set; }
        /// <summary>
        /// 宠物物防
        /// </summary>
        public virtual int At_Def { get; set; }
        /// <summary>
        /// 宠物真防
        /// </summary>
        public virtual int At_BDef { get; set; }
        /// <summary>
        /// 宠物命中
        /// </summary>
        public virtual float At_Hit { get; set; }
        /// <summary>
        /// 宠物破魔
        /// </summary>
        public virtual float At_BHit { get; set; }
        /// <summary>
        /// 宠物闪避
        /// </summary>
        public virtual float At_Dodge { get; set; }
        /// <summary>
        /// 宠物破击
        /// </summary>
        public virtual float At_Withstand { get; set; }
        /// <summary>
        /// 宠物暴击率
        /// </summary>
        public virtual float At_Crit { get; set; }
        /// <summary>
        /// 宠物还击
        /// </summary>
        public virtual float At_BCrit { get; set; }
        /// <summary>
        /// 宠物暴击强度
        /// </summary>
        public virtual float At_CritPow { get; set; }
        /// <summary>
        /// 宠物反击
        /// </summary>
        public virtual float At_BCritPow { get; set; }
        /// <summary>
        /// 宠物复苏
        /// </summary>
        public virtual float At_FW { get; set; }
        /// <summary>
        /// 宠物治愈
        /// </summary>
        public virtual float At_HW { get; set; }
        /// <summary>
        /// 深海增伤
        /// </summary>
        public virtual float OceanHurt { get; set; }
        /// <summary>
        /// 陆地增伤
        /// </summary>
        public virtual float LandHurt { get; set; }
        /// <summary>
        /// 密林增伤
        /// </summary>
        public virtual float ForestHurt { get; set; }
        /// <summary>
        /// 光明增伤
        /// </summary>
        public virtual float LightHurt { get; set; }
        /// <summary>
        /// 暗夜增伤
        /// </summary>
        public virtual float DarkHurt { get; set; }
        /// <summary>
        /// 深海抗性
        /// </summary>
        public virtual float OceanResist { get; set; }
        /// <summary>
        /// 陆地抗性
        /// </summary>
        public virtual float LandResist { get; set; }
        /// <summary>
        /// 密林抗性
        /// </summary>
        public virtual float ForestResist { get; set; }
        /// <summary>
        /// 光明抗性
        /// </summary>
        public virtual float LightResist { get; set; }
        /// <summary>
        /// 暗夜抗性
        /// </summary>
        public virtual float DarkResist { get; set; }
        /// <summary>
        /// 1技能Id
        /// </summary>
        public virtual int SkillId_1 { get; set; }
        /// <summary>
        /// 2技能Id
        /// </summary>
        public virtual int SkillId_2 { get; set; }
        /// <summary>
        /// 3技能Id
        /// </summary>
        public virtual int SkillId_3 { get; set; }
        /// <summary>
        /// 4技能Id
        /// </summary>
        public virtual int SkillId_4 { get; set; }

        public ArenaPet()
        {

        }

        /// <summary>
        /// Snapshot of the pet's current stats at the moment of the call. Later changes to the pet
        /// do not reach it. ServerId and SkillId_1 to SkillId_4 keep their defaults here.
        /// </summary>
        public ArenaPet(Pet pet)
        {
            this.PetId = pet.Id;
            this.Race = pet.Race;
            this.Department = pet.Department;
            this.Phases = pet.Phases;
            this.Evaluate = pet.Evaluate;
            this.BattlePower = pet.BattlePower;
            this.Lv = pet.Lv;
            this.At_HP = pet.At_HP;
            this.At_MaxHP = pet.At_MaxHP;
            this.At_Speed = pet.At_Speed;
            this.At_Atk = pet.At_Atk;
            this.At_BAtk = pet.At_BAtk;
            this.At_Def = pet.At_Def;
            this.At_BDef = pet.At_BDef;
            this.At_Hit = pet.At_Hit;
            this.At_BHit = pet.At_BHit;
            this.At_Dodge = pet.At_Dodge;
            this.At_Withstand = pet.At_Withstand;
            this.At_Crit = pet.At_Crit;
            this.At_BCrit = pet.At_BCrit;
            this.At_CritPow = pet.At_CritPow;
            this.At_BCritPow = pet.At_BCritPow;
            this.At_FW = pet.At_FW;
            this.At_HW = pet.At_HW;

            // Element damage and resistance bonuses, one pair per department.
            this.OceanHurt = pet.OceanHurt;
            this.LandHurt = pet.LandHurt;
            this.ForestHurt = pet.ForestHurt;
            this.LightHurt = pet.LightHurt;
            this.DarkHurt = pet.DarkHurt;
            this.OceanResist = pet.OceanResist;
            this.LandResist = pet.LandResist;
            this.ForestResist = pet.ForestResist;
            this.LightResist = pet.LightResist;
            this.DarkResist = pet.DarkResist;
        }
    }
}
