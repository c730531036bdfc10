/*
 * MagicArray holds a player's total MP, five separate MP pools (ocean, land, forest, light, dark)
 * and the last request time. It has no logic.
 */
using System;

namespace Module_Lib.Define
{
    public class MagicArray
    {
        public virtual long PlayerId { get; set; }//玩家Id
        public virtual int MP { get; set; }
        public virtual DateTime LastRequestTime { get; set; }
        public virtual int OceanMP { get; set; }
        public virtual int LandMP { get; set; }
        public virtual int ForestMP { get; set; }
        public virtual int LightMP { get; set; }
        public virtual int DarkMP { get; set; }
    }
}
