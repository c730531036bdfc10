/*
 * Models a pet with its allocated points, derived combat stats, per-department damage and resist
 * modifiers, six equipment slots and four skill slots. Each equipment slot is held twice, as a
 * PetEquip object and as an _Id field, and Equip and UnEquip change both together. Skills 1 and 2
 * hold active skills and skills 3 and 4 hold passive skills. GetSkill and UpdateSkill search these
 * slots in that order by Id. GetBaseProperty derives a fresh Pet of base stats from level, phase
 * and the Ap_ point values, and Clone makes a copy through a JSON round trip.
 */
using System;
using System.Collections.Generic;

namespace Module_Lib.Define
{
    /// <summary>
    /// 宠物
    /// </summary>
    public class Pet
    {
        /// <summary>
        /// 宠物ID
        /// </summary>
        public virtual Int64 Id { get; set; }
        /// <summary>
        /// 宠物种族
        /// </summary>
        public virtual Int32 Race { get; set; }
        /// <summary>
        /// 宠物系数
        /// </summary>
        public virtual PetDepartment Department { get; set; }
        /// <summary>
        /// 宠物性别
        /// </summary>
        public virtual Byte Gender { get; set; }
        /// <summary>
        /// 宠物阶段
        /// </summary>
        public virtual Byte Phases { get; set; }
        /// <summary>
        /// 宠物评价
        /// </summary>
        public virtual PetEvaluate Evaluate { get; set; }
        /// <summary>
        /// 宠物战力值
        /// </summary>
        public virtual Int32 BattlePower { get; set; }
        /// <summary>
        /// 宠物等级
        /// </summary>
        public virtual Int16 Lv { get; set; }
        /// <summary>
        /// 宠物点值
        /// </summary>
        public virtual Int16 AP { get; set; }
        /// <summary>
        /// 宠物自名
        /// </summary>
        public virtual String Name { get; set; }

        /// <summary>
        /// 宠物最大点数
        /// </summary>
        public virtual Int16 MaxAP { get; set; }
        /// <summary>
        /// 生命点值
        /// </summary>
        public virtual Int16 Ap_HP { get; set; }
        /// <summary>
        /// 速度点值
        /// </summary>
        public virtual Int16 Ap_Speed { get; set; }
        /// <summary>
        /// 物攻点值
        /// </summary>
        public virtual Int16 Ap_Atk { get; set; }
        /// <summary>
        /// 物防点值
        /// </summary>
        public virtual Int16 Ap_BAtk { get; set; }
        /// <summary>
        /// 技攻点值
        /// </summary>
        public virtual Int16 Ap_Def { get; set; }
        /// <summary>
        /// 技防点值
        /// </summary>
        public virtual Int16 Ap_BDef { get; set; }

        /// <summary>
        /// 生命值
        /// </summary>
        public virtual Int64 At_HP { get; set; }
        /// <summary>
        /// 最大生命值
        /// </summary>
        public virtual Int64 At_MaxHP { get; set; }
        /// <summary>
        /// 速度值
        /// </summary>
        public virtual Int32 At_Speed { get; set; }
        /// <summary>
        /// 物理攻击值
        /// </summary>
        public virtual Int32 At_Atk { get; set; }
        /// <summary>
        /// 物理防御值
        /// </summary>
        public virtual Int32 At_BAtk { get; set; }
        /// <summary>
        /// 技能攻击值
        /// </summary>
        public virtual Int32 At_Def { get; set; }
        /// <summary>
        /// 技能防御值
        /// </summary>
        public virtual Int32 At_BDef { get; set; }
        /// <summary>
        /// 命中率
        /// </summary>
        public virtual float At_Hit { get; set; }
        /// <summary>
        /// 抵御率
        /// </summary>
        public virtual float At_BHit { get; set; }
        /// <summary>
        /// 闪避率
        /// </summary>
        public virtual float At_Dodge { get; set; }
        /// <summary>
        /// 硬抗率
        /// </summary>
        public virtual float At_Withstand { get; set; }
        /// <summary>
        /// 暴击率
        /// </summary>
        public virtual float At_Crit { get; set; }
        /// <summary>
        /// 阻挡率
        /// </summary>
        public virtual float At_BCrit { get; set; }
        /// <summary>
        /// 暴击伤害
        /// </summary>
        public virtual float At_CritPow { get; set; }
        /// <summary>
        /// 反击伤害
        /// </summary>
        public virtual float At_BCritPow { get; set; }
        /// <summary>
        /// 火焰伤害
        /// </summary>
        public virtual float At_FW { get; set; }
        /// <summary>
        /// 闪电伤害
        /// </summary>
        public virtual float At_HW { get; set; }
        /// <summary>
        /// 海洋伤害加成
        /// </summary>
        public virtual float OceanHurt { get; set; }
        /// <summary>
        /// 大地伤害加成
        /// </summary>
        public virtual float LandHurt { get; set; }
        /// <summary>
        /// 森林伤害加成
        /// </summary>
        public virtual float ForestHurt { get; set; }
        /// <summary>
        /// 光明伤害加成
        /// </summary>
        public virtual float LightHurt { get; set; }
        /// <summary>
        /// 暗黑伤害加成
        /// </summary>
        public virtual float DarkHurt { get; set; }
        /// <summary>
        /// 海洋伤害减免
        /// </summary>
        public virtual float OceanResist { get; set; }
        /// <summary>
        /// 大地伤害减免
        /// </summary>
        public virtual float LandResist { get; set; }
        /// <summary>
        /// 森林伤害减免
        /// </summary>
        public virtual float ForestResist { get; set; }
        /// <summary>
        /// 光明伤害减免
        /// </summary>
        public virtual float LightResist { get; set; }
        /// <summary>
        /// 暗黑伤害减免
        /// </summary>
        public virtual float DarkResist { get; set; }

        /// <summary>
        /// 戒指
        /// </summary>
        public virtual Int64 Ring_Id { get; set; }
        /// <summary>
        /// 项链
        /// </summary>
        public virtual Int64 Necklace_Id { get; set; }
        /// <summary>
        /// 腰带
        /// </summary>
        public virtual Int64 Talisman_Id { get; set; }
        /// <summary>
        /// 耳环
        /// </summary>
        public virtual Int64 Earrings_Id { get; set; }
        /// <summary>
        /// 护身符
        /// </summary>
        public virtual Int64 MagicBead_Id { get; set; }
        /// <summary>
        /// 炼金武器
        /// </summary>
        public virtual Int64 Alchemy_Id { get; set; }

        /// <summary>
        /// 技能1
        /// </summary>
        public virtual Int64 Skill_Id_1 { get; set; }
        /// <summary>
        /// 技能2
        /// </summary>
        public virtual Int64 Skill_Id_2 { get; set; }
        /// <summary>
        /// 技能3
        /// </summary>
        public virtual Int64 Skill_Id_3 { get; set; }
        /// <summary>
        /// 技能4
        /// </summary>
        public virtual Int64 Skill_Id_4 { get; set; }

        /// <summary>
        /// 技能1
        /// </summary>
        public virtual PetActiveSkill Skill_1 { get; set; }
        /// <summary>
        /// 技能2
        /// </summary>
        public virtual PetActiveSkill Skill_2 { get; set; }
        /// <summary>
        /// 技能3
        /// </summary>
        public virtual PetPassiveSkill Skill_3 { get; set; }
        /// <summary>
        /// 技能4
        /// </summary>
        public virtual PetPassiveSkill Skill_4 { get; set; }

        /// <summary>
        /// 宠物戒指
        /// </summary>
        public virtual PetEquip Ring { get; set; }
        /// <summary>
        /// 宠物项链
        /// </summary>
        public virtual PetEquip Necklace { get; set; }
        /// <summary>
        /// 宠物腰带
        /// </summary>
        public virtual PetEquip Talisman { get; set; }
        /// <summary>
        /// 宠物耳环
        /// </summary>
        public virtual PetEquip Earrings { get; set; }
        /// <summary>
        /// 宠物护身符
        /// </summary>
        public virtual PetEquip MagicBead { get; set; }
        /// <summary>
        /// 宠物炼金
        /// </summary>
        public virtual PetEquip Alchemy { get; set; }

        /// <summary>
        /// 宠物培养
        /// </summary>
        public virtual PetTrain Train { get; set; }

        /// <summary>
        /// 战斗位置
        /// </summary>
        public virtual Camp Battle_Camp { get; set; }

        /// <summary>
        /// Buff字典
        /// </summary>
        public virtual Dictionary<Buff, BattleBuff> BattleBuffDict { get; set; } = new Dictionary<Buff, BattleBuff>();

        /// <summary>
        /// Every value starts at its default: zero numbers, null equipment and skills, and an empty
        /// buff dictionary.
        /// </summary>
        public Pet()
        { }
        /// <summary>
        /// Fills only identity, level, points and HP from the simple form. The Ap_ point values,
        /// the other combat stats, equipment and skills stay at their defaults until set elsewhere.
        /// </summary>
        public Pet(Simple.Simple_Pet simplePet)
        {
            Id = simplePet.Id;
            Race = simplePet.Race;
            Department = simplePet.Department;
            Gender = simplePet.Gender;
            Phases = simplePet.Phases;
            Evaluate = simplePet.Evaluate;

            Lv = simplePet.Lv;
            AP = simplePet.AP;
            MaxAP = simplePet.MaxAP;
            At_HP = simplePet.At_HP;
            At_MaxHP = simplePet.At_MaxHP;
        }
        /// <summary>
        /// 创建竞技场宠物
        /// </summary>
        /// <param name="arenaPet"></param>
        public Pet(ArenaPet arenaPet)
        {
            // Copies the arena snapshot's ready-made combat stats and department modifiers rather
            // than deriving them. Id comes from PetId. Gender, AP, MaxAP, the Ap_ values,
            // equipment and skills are not set.
            Id = arenaPet.PetId;
            Race = arenaPet.Race;
            Department = arenaPet.Department;

            Phases = arenaPet.Phases;
            Evaluate = arenaPet.Evaluate;
            BattlePower = arenaPet.BattlePower;

            Lv = arenaPet.Lv;

            At_HP = arenaPet.At_HP;
            At_MaxHP = arenaPet.At_MaxHP;
            At_Speed = arenaPet.At_Speed;
            At_Atk = arenaPet.At_Atk;
            At_BAtk = arenaPet.At_BAtk;
            At_Def = arenaPet.At_Def;
            At_BDef = arenaPet.At_BDef;
            At_Hit = arenaPet.At_Hit;
            At_BHit = arenaPet.At_BHit;
            At_Dodge = arenaPet.At_Dodge;
            At_Withstand = arenaPet.At_Withstand;
            At_Crit = arenaPet.At_Crit;
            At_BCrit = arenaPet.At_BCrit;
            At_CritPow = arenaPet.At_CritPow;
            At_BCritPow = arenaPet.At_BCritPow;
            At_FW = arenaPet.At_FW;
            At_HW = arenaPet.At_HW;
            OceanHurt = arenaPet.OceanHurt;
            LandHurt = arenaPet.LandHurt;
            ForestHurt = arenaPet.ForestHurt;
            LightHurt = arenaPet.LightHurt;
            DarkHurt = arenaPet.DarkHurt;
            OceanResist = arenaPet.OceanResist;
            LandResist = arenaPet.LandResist;
            ForestResist = arenaPet.ForestResist;
            LightResist = arenaPet.LightResist;
            DarkResist = arenaPet.DarkResist;
        }

        /// <summary>
        /// A short log form such as "[Id=12,Race=3,Lv=5]". No other fields are included.
        /// </summary>
        public virtual String FormatInfo()
        {
            return string.Format("[Id={0},Race={1},Lv={2}]", Id, Race, Lv);
        }

        /// <summary>
        /// Raises Lv by one with no cap, and the stats are not recomputed. Derived values change
        /// only when GetBaseProperty is called again.
        /// </summary>
        public virtual void UpLv()
        {
            Lv++;
        }
        /// <summary>
        /// 获得宠物基础属性
        /// </summary>
        public virtual Pet GetBaseProperty()
        {
            // Phase scaling: phase 1 gives 1.0 and phase 6 gives 2.0, a fifth more for each
            // phase.
            float fixCoef = 1 + (Phases - 1) / 5.0f;

            // Returns a new Pet and leaves this one unchanged. Each stat is Lv squared, times a
            // per-stat factor, times Ap/255, times the phase coefficient, cut to an integer, plus
            // a floor. For Lv 10, Ap_HP 255 and Phases 1, that is 100 × 1.25 × 1 × 1 = 125, plus
            // 50, giving At_MaxHP 175. At Phases 6 it gives 250 + 50 = 300, and Phases 0 gives a
            // coefficient of 0.8. With Lv 0 or Ap 0 each stat is just its floor, for example
            // At_Atk 10. The Ap_ values, At_HP, dodge, withstand, FW, HW, department modifiers,
            // equipment and skills are not copied, so they are defaults on the result.
            return new Pet()
            {
                Id = this.Id,
                Race = this.Race,
                Department = this.Department,

                Gender = this.Gender,
                Phases = this.Phases,
                Lv = this.Lv,
                AP = this.AP,
                MaxAP = this.MaxAP,

                At_MaxHP = (int)((Lv * Lv) * 1.25f * Ap_HP / 255f * fixCoef) + 50,
                At_Speed = (int)((Lv * Lv) * 0.2f * Ap_Speed / 255f * fixCoef) + 5,
                At_Atk = (int)((Lv * Lv) * 0.5f * Ap_Atk / 255f * fixCoef) + 10,
                At_BAtk = (int)((Lv * Lv) * 0.5f * Ap_BAtk / 255f * fixCoef) + 10,
                At_Def = (int)((Lv * Lv) * 0.5f * Ap_Def / 255f * fixCoef) + 5,
                At_BDef = (int)((Lv * Lv) * 0.5f * Ap_BDef / 255f * fixCoef) + 5,
                At_Hit = 0.95f,
                At_BHit = 0.95f,
                At_Crit = 0.1f,
                At_BCrit = 0.1f,
                At_CritPow = 0.6f,
                At_BCritPow = 0.6f
            };
        }
        /// <summary>
        /// 获得阵营伤害加成
        /// </summary>
        /// <param name="department"></param>
        /// <returns></returns>
        public virtual float GetDepartmentHurt(PetDepartment department)
        {
            // Maps a department to its damage bonus field. A department other than the five listed
            // falls through and returns 0.
            if (department == PetDepartment.Ocean)
            {
                return OceanHurt;
            }
            else if (department == PetDepartment.Land)
            {
                return LandHurt;
            }
            else if (department == PetDepartment.Forest)
            {
                return ForestHurt;
            }
            else if (department == PetDepartment.Light)
            {
                return LightHurt;
            }
            else if (department == PetDepartment.Dark)
            {
                return DarkHurt;
            }

            return 0;
        }
        /// <summary>
        /// 获得阵营独立攻击减免
        /// </summary>
        /// <param name="department"></param>
        /// <returns></returns>
        public virtual float GetDepartmentResist(PetDepartment department)
        {
            // Uses the same mapping as GetDepartmentHurt but over the Resist fields. Any other
            // department returns 0.
            if (department == PetDepartment.Ocean)
            {
                return OceanResist;
            }
            else if (department == PetDepartment.Land)
            {
                return LandResist;
            }
            else if (department == PetDepartment.Forest)
            {
                return ForestResist;
            }
            else if (department == PetDepartment.Light)
            {
                return LightResist;
            }
            else if (department == PetDepartment.Dark)
            {
                return DarkResist;
            }

            return 0;
        }
        /// <summary>
        /// 获得技能
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public virtual PetSkill GetSkill(Int64 id)
        {
            // Checks the slots in order from 1 to 4 and returns the first non-null skill with a
            // matching Id, so if two slots share an Id the lower-numbered slot wins. With no match
            // the result is null.
            if (Skill_1 != null && Skill_1.Id == id)
            {
                // The result is typed as PetSkill. At runtime, slots 1 and 2 hold PetActiveSkill
                // and slots 3 and 4 hold PetPassiveSkill.
                return Skill_1;
            }
            else if (Skill_2 != null && Skill_2.Id == id)
            {
                return Skill_2;
            }
            else if (Skill_3 != null && Skill_3.Id == id)
            {
                return Skill_3;
            }
            else if (Skill_4 != null && Skill_4.Id == id)
            {
                return Skill_4;
            }

            return null;
        }
        /// <summary>
        /// 获得道具
        /// </summary>
        /// <param name="type"></param>
        /// <returns></returns>
        public virtual PetEquip GetEquip(EquipType type)
        {
            // Returns the object in the matching slot, which is null when nothing is equipped
            // there. An EquipType outside the six slots also returns null.
            if (type == EquipType.Ring)
            {
                return Ring;
            }
            else if (type == EquipType.Necklace)
            {
                return Necklace;
            }
            else if (type == EquipType.Talisman)
            {
                return Talisman;
            }
            else if (type == EquipType.Earrings)
            {
                return Earrings;
            }
            else if (type == EquipType.MagicBead)
            {
                return MagicBead;
            }
            else if (type == EquipType.Alchemy)
            {
                return Alchemy;
            }

            return null;
        }

        public virtual void Equip(PetEquip petEquip)
        {
            // The slot is chosen by casting the equipment's SubType to EquipType. An existing
            // piece in that slot is overwritten and not returned. A SubType matching none of the
            // six cases changes nothing.
            switch ((EquipType)petEquip.SubType)
            {
                case EquipType.Ring:
                    {
                        Ring = petEquip;
                        Ring_Id = petEquip.Id;
                        break;
                    }
                case EquipType.Necklace:
                    {
                        Necklace = petEquip;
                        Necklace_Id = petEquip.Id;
                        break;
                    }
                case EquipType.Talisman:
                    {
                        Talisman = petEquip;
                        Talisman_Id = petEquip.Id;
                        break;
                    }
                case EquipType.Earrings:
                    {
                        Earrings = petEquip;
                        Earrings_Id = petEquip.Id;
                        break;
                    }
                case EquipType.MagicBead:
                    {
                        MagicBead = petEquip;
                        MagicBead_Id = petEquip.Id;
                        break;
                    }
                case EquipType.Alchemy:
                    {
                        Alchemy = petEquip;
                        Alchemy_Id = petEquip.Id;
                        break;
                    }
            }
        }
        public virtual void UnEquip(EquipType type)
        {
            // Clears the slot object and resets its Id field to 0. A type outside the six slots is
            // ignored.
            if (type == EquipType.Ring)
            {
                Ring = null;
                Ring_Id = 0;
            }
            else if (type == EquipType.Necklace)
            {
                Necklace = null;
                Necklace_Id = 0;

            }
            else if (type == EquipType.Talisman)
            {
                Talisman = null;
                Talisman_Id = 0;
            }
            else if (type == EquipType.Earrings)
            {
                Earrings = null;
                Earrings_Id = 0;
            }
            else if (type == EquipType.MagicBead)
            {
                MagicBead = null;
                MagicBead_Id = 0;
            }
            else if (type == EquipType.Alchemy)
            {
                Alchemy = null;
                Alchemy_Id = 0;
            }
        }

        /// <summary>
        /// 更新技能属性
        /// </summary>
        /// <param name="skill"></param>
        public virtual void UpdateSkill(PetSkill skill)
        {
            // Replaces the first slot whose current skill has the same Id. Slots 1 and 2 need a
            // PetActiveSkill and slots 3 and 4 need a PetPassiveSkill, so passing the other kind
            // for a matching slot throws InvalidCastException. A skill whose Id is in no slot is
            // not stored.
            if (Skill_1 != null && Skill_1.Id == skill.Id)
            {
                // The passed object itself becomes the stored skill, rather than having its fields
                // copied into the old one.
                Skill_1 = (PetActiveSkill)skill;
            }
            else if (Skill_2 != null && Skill_2.Id == skill.Id)
            {
                Skill_2 = (PetActiveSkill)skill;
            }
            else if (Skill_3 != null && Skill_3.Id == skill.Id)
            {
                Skill_3 = (PetPassiveSkill)skill;
            }
            else if (Skill_4 != null && Skill_4.Id == skill.Id)
            {
                Skill_4 = (PetPassiveSkill)skill;
            }
        }
        /// <summary>
        /// 克隆数据
        /// </summary>
        /// <returns></returns>
        public virtual Pet Clone()
        {
            if (this == null)
            {
                return null;
            }
            // Serialises this pet to JSON with Tools and reads it back as a new Pet, so nested
            // equipment and skills in the result are rebuilt from the JSON rather than shared with
            // this pet.
            return Tools.ToObject<Pet>(Tools.ToJson(this));
        }
        /// <summary>
        /// 是否有装备
        /// </summary>
        /// <returns></returns>
        public virtual bool HaveEquip()
        {
            // Checks the object slots, not the _Id fields, and returns true at the first one that
            // is filled.
            if (Ring != null)
            {
                return true;
            }
            else if (Necklace != null)
            {
                return true;
            }
            else if (Talisman != null)
            {
                return true;
            }
            else if (Earrings != null)
            {
                return true;
            }
            else if (MagicBead != null)
            {
                return true;
            }
            else if (Alchemy != null)
            {
                return true;
            }
            // Reached only when all six object slots are null, whatever the _Id fields hold.
            return false;
        }
    }
}
