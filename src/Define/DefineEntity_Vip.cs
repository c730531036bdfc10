/*
 * Vip holds a player's level and exp. VipProperty gives upExp for each level.
 */
namespace Module_Lib.Define
{
    public class Vip
    {
        public virtual long PlayerId { get; set; }//玩家Id
        public virtual short Lv { get; set; }//等级
        public virtual int Exp { get; set; }//经验
    }

    public class VipProperty
    {
        public short lv;//等级
        public int upExp;
    }
}
