using System;
using Module_Lib;

namespace Module_Lib.Define
{
    /// <summary>
    /// 玩家
    /// </summary>
    public class Player
    {
        /// <summary>
        /// ID
        /// </summary>
        public virtual long Id { get; set; }

        /// <summary>
        /// 服务器ID
        /// </summary>
        public virtual int ServerId { get; set; }

        /// <summary>
        /// 用户ID
        /// </summary>
        public virtual long UserId { get; set; }

        /// <summary>
        /// 名称
        /// </summary>
        public virtual string Name { get; set; } = "";

        /// <summary>
        /// 性别[0女性,1男性]
        /// </summary>
        public virtual byte Sex { get; set; }

        /// <summary>
        /// 职业
        /// </summary>
        public virtual JobType Job { get; set; }

        /// <summary>
        /// 角色皮肤
        /// </summary>
        public virtual int Skin { get; set; }

        /// <summary>
        /// 玩家等级
        /// </summary>
        public virtual short Lv { get; set; }

        /// <summary>
        /// 经验
        /// </summary>
        public virtual long Exp { get; set; }

        /// <summary>
        /// 金币
        /// </summary>
        public virtual long Gold { get; set; }

        /// <summary>
        /// 钻石
        /// </summary>
        public virtual long Gem { get; set; }

        /// <summary>
        /// 玩家的战力：根据总体的评分动态的生成出来
        /// </summary>
        public virtual int BattlePower { get; set; }

        /// <summary>
        /// 配偶ID
        /// </summary>
        public virtual int Spouse { get; set; }

        /// <summary>
        /// 配偶名称
        /// </summary>
        public virtual string SpouseName { get; set; } = "";

        /// <summary>
        /// 家族ID
        /// </summary>
        public virtual long Family { get; set; }

        /// <summary>
        /// 家族名称
        /// </summary>
        public virtual string FamilyName { get; set; } = "";

        /// <summary>
        /// 体力
        /// </summary>
        public virtual short Phy { get; set; }

        /// <summary>
        /// 上限体力
        /// </summary>
        public virtual short MaxPhy { get; set; }

        /// <summary>
        /// 活力
        /// </summary>
        public virtual short Vitality { get; set; }

        /// <summary>
        /// 上限活力
        /// </summary>
        public virtual short MaxVitality { get; set; }

        /// <summary>
        /// 玩家属性-力量
        /// </summary>
        public virtual short Inte { get; set; }

        /// <summary>
        /// 玩家属性-体魄
        /// </summary>
        public virtual short Machop { get; set; }

        /// <summary>
        /// 玩家属性-魅力
        /// </summary>
        public virtual short Charm { get; set; }

        /// <summary>
        /// 武器
        /// </summary>
        public virtual long Arms { get; set; }

        /// <summary>
        /// 盔甲
        /// </summary>
        public virtual long Armour { get; set; }

        /// <summary>
        /// 手套
        /// </summary>
        public virtual long Glove { get; set; }

        /// <summary>
        /// 鞋
        /// </summary>
        public virtual long Shoes { get; set; }

        /// <summary>
        /// 上线时间
        /// </summary>
        public virtual DateTime OnlineTime { get; set; }
        
        /// <summary>
        /// 下线时间
        /// </summary>
        public virtual DateTime OfflineTime { get; set; }

        /// <summary>
        /// 是否初始化
        /// </summary>
        public virtual bool Init { get; set; }

        /// <summary>
        /// 上次体力恢复的时间
        /// </summary>
        public virtual DateTime LastRecoveryPhyTime { get; set; }

        public Player()
        {

        }

        /// <summary>
        /// Lv is set before Phy and Vitality because both maxima are computed from Lv.
        /// </summary>
        public Player(string name, byte sex, int skin)
        {
            this.Name = name;
            this.Sex = sex;
            this.Skin = skin;
            this.Lv = 1;
            this.BattlePower = 1;
            // "无" stands for no spouse and no family; ClearFamily uses the same text.
            this.SpouseName = "无";
            this.FamilyName = "无";

            // With Lv 1 and MaxPhy 0, Phy starts at 1*20+80 = 100.
            this.Phy = this.GetMaxPhy();
            // With Lv 1 and MaxVitality 0, Vitality starts at 1*10 = 10.
            this.Vitality = this.GetMaxVitality();
        }

        /// <summary>
        /// 格式化系统显示信息
        /// </summary>
        /// <returns></returns>
        public virtual string FormatSystemInfo()
        {
            return $"[Id={Id},Name={Name},ServerId={ServerId},UserId={UserId}]";
        }

        /// <summary>
        /// 获取体力上限
        /// </summary>
        /// <returns></returns>
        public virtual short GetMaxPhy()
        {
            // MaxPhy is a bonus on top of the level formula; for Lv 5 and MaxPhy 10 this gives
            // 5*20+80+10 = 190. The cast to short wraps if the sum passes 32767.
            return (short)((this.Lv * 20) + 80 + this.MaxPhy);
        }

        /// <summary>
        /// 获取活力上限
        /// </summary>
        /// <returns></returns>
        public virtual short GetMaxVitality()
        {
            // Lv 5 with MaxVitality 10 gives 5*10+10 = 60.
            return (short)((this.Lv * 10) + this.MaxVitality);
        }

        /// <summary>
        /// 设置家族
        /// </summary>
        /// <param name="family"></param>
        public virtual void SetFamily(Family family)
        {
            this.Family = family.Id;
            this.FamilyName = family.Name;
        }

        /// <summary>
        /// 清除家族
        /// </summary>
        public virtual void ClearFamily()
        {
            // 0 marks no family.
            this.Family = 0;
            this.FamilyName = "无";
        }

        /// <summary>
        /// 增加体力
        /// </summary>
        /// <param name="n"></param>
        public virtual void AddPhy(short n)
        {
            // The short addition can wrap before the clamp sees it; the result is otherwise kept
            // between 0 and GetMaxPhy().
            this.Phy += n;
            if (this.Phy > this.GetMaxPhy())
            {
                this.Phy = this.GetMaxPhy();
            }
            else if (this.Phy < 0)
            {
                this.Phy = 0;
            }
        }

        /// <summary>
        /// 增加上限体力
        /// </summary>
        /// <param name="n"></param>
        public virtual void AddMaxPhy(short n)
        {
            // The bonus is kept between 0 and 30000.
            this.MaxPhy += n;
            if (this.MaxPhy > 30000)
            {
                this.MaxPhy = 30000;
            }
            else if (this.MaxPhy < 0)
            {
                this.MaxPhy = 0;
            }
        }

        /// <summary>
        /// 增加活力
        /// </summary>
        /// <param name="n"></param>
        public virtual void AddVitality(short n)
        {
            // The result is kept between 0 and GetMaxVitality(); a negative n lowers it, never
            // below 0.
            this.Vitality += n;
            if (this.Vitality > this.GetMaxVitality())
            {
                this.Vitality = this.GetMaxVitality();
            }
            else if (this.Vitality < 0)
            {
                this.Vitality = 0;
            }
        }

        /// <summary>
        /// 增加上限活力
        /// </summary>
        /// <param name="n"></param>
        public virtual void AddMaxVitality(short n)
        {
            // The bonus is kept between 0 and 30000, like MaxPhy.
            this.MaxVitality += n;
            if (this.MaxVitality > 30000)
            {
                this.MaxVitality = 30000;
            }
            else if (this.MaxVitality < 0)
            {
                this.MaxVitality = 0;
            }
        }
    }
}
