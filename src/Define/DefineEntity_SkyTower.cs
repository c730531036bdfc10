/*
 * SkyTowerProperty configures each tower layer with its gold, exp, monster array and item rewards.
 * SkyTower holds one player's current layer, a count, a sweep flag and a refresh time.
 */
using System;

namespace Module_Lib.Define
{
    public class SkyTowerProperty
    {
        public int Layer { get; set; }
        public int Gold { get; set; }
        public int Exp { get; set; }
        public string MonsterArr { get; set; } = "[]";
        public string ItemArr { get; set; } = "";
    }

    public class SkyTower
    {
        public virtual long PlayerId { get; set; }//玩家Id
        public virtual int Layer { get; set; }
        public virtual short Count { get; set; }
        public virtual bool Sweep { get; set; }
        public virtual DateTime RefreshTime { get; set; }
    }
}
