using System;

namespace Module_Lib.Define
{
    /// <summary>
    /// 宠物属性
    /// </summary>
    public class PetProperty
    {
        /// <summary>
        /// 宠物种族
        /// </summary>
        public virtual Int32 Race { get; set; }
        /// <summary>
        /// 宠物系数
        /// </summary>
        public virtual PetDepartment Department { get; set; }
        /// <summary>
        /// 宠物稀有
        /// </summary>
        public virtual Byte Rare { get; set; }
        /// <summary>
        /// 性别比例
        /// </summary>
        public virtual Byte GenderRange { get; set; }

        /// <summary>
        /// 宠物特性1
        /// </summary>
        public virtual PetTerrain Terrain_1 { get; set; }
        /// <summary>
        /// 宠物特性2
        /// </summary>
        public virtual PetTerrain Terrain_2 { get; set; }
        /// <summary>
        /// 宠物特性3
        /// </summary>
        public virtual PetTerrain Terrain_3 { get; set; }
        /// <summary>
        /// 宠物特性4
        /// </summary>
        public virtual PetTerrain Terrain_4 { get; set; }
        /// <summary>
        /// 宠物特性5
        /// </summary>
        public virtual PetTerrain Terrain_5 { get; set; }

        /// <summary>
        /// 宠物点值上限
        /// </summary>
        public virtual Int16 MaxAP { get; set; }
        /// <summary>
        /// 生命点值
        /// </summary>
        public virtual Int16 LoAp_HP { get; set; }
        /// <summary>
        /// 速度点值
        /// </summary>
        public virtual Int16 LoAp_Speed { get; set; }
        /// <summary>
        /// 物攻点值
        /// </summary>
        public virtual Int16 LoAp_Atk { get; set; }
        /// <summary>
        /// 物防点值
        /// </summary>
        public virtual Int16 LoAp_BAtk { get; set; }
        /// <summary>
        /// 技攻点值
        /// </summary>
        public virtual Int16 LoAp_Def { get; set; }
        /// <summary>
        /// 技防点值
        /// </summary>
        public virtual Int16 LoAp_BDef { get; set; }
        /// <summary>
        /// 生命点值
        /// </summary>
        public virtual Int16 UpAp_HP { get; set; }
        /// <summary>
        /// 速度点值
        /// </summary>
        public virtual Int16 UpAp_Speed { get; set; }
        /// <summary>
        /// 物攻点值
        /// </summary>
        public virtual Int16 UpAp_Atk { get; set; }
        /// <summary>
        /// 物防点值
        /// </summary>
        public virtual Int16 UpAp_BAtk { get; set; }
        /// <summary>
        /// 技攻点值
        /// </summary>
        public virtual Int16 UpAp_Def { get; set; }
        /// <summary>
        /// 技防点值
        /// </summary>
        public virtual Int16 UpAp_BDef { get; set; }

        /// <summary>
        /// 宠物战技能1
        /// </summary>
        public virtual Int32 Skill_Id_1 { get; set; }
        /// <summary>
        /// 宠物战技能2
        /// </summary>
        public virtual Int32 Skill_Id_2 { get; set; }
        /// <summary>
        /// 宠物战技能3
        /// </summary>
        public virtual Int32 Skill_Id_3 { get; set; }
        /// <summary>
        /// 宠物战技能4
        /// </summary>
        public virtual Int32 Skill_Id_4 { get; set; }

        /// <summary>
        /// 宠物种族名称1
        /// </summary>
        public virtual String RaceName1 { get; set; } = "";
        /// <summary>
        /// 宠物种族名称2
        /// </summary>
        public virtual String RaceName2 { get; set; } = "";
        /// <summary>
        /// 宠物种族名称3
        /// </summary>
        public virtual String RaceName3 { get; set; } = "";
        /// <summary>
        /// 宠物种族名称4
        /// </summary>
        public virtual String RaceName4 { get; set; } = "";
        /// <summary>
        /// 宠物种族名称5
        /// </summary>
        public virtual String RaceName5 { get; set; } = "";
    }
}
