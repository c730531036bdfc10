namespace Module_Lib.Define
{
    /// <summary>
    /// 农场对象类型
    /// </summary>
    public enum FarmObjectType
    {
        None = 0,
        
        #region 杂物
        
        /// <summary>
        /// Debris is numbered 10 to 13, in the same order as FarmResourceType Food to Iron.
        /// </summary>
        Impurity_Food = 10,

        Impurity_Wood = 11,

        Impurity_Stone = 12,

        Impurity_Iron = 13,

        #endregion

        #region 建筑物
        
        /// <summary>
        /// Producer buildings are numbered from 100; 100 to 103 follow the same resource order.
        /// </summary>
        Build_Food = 100,

        Build_Wood = 101,

        Build_Stone = 102,

        Build_Iron = 103,

        Build_Gold = 104,

        Build_Gem = 105,


        /// <summary>
        /// Workshop buildings are numbered from 201.
        /// </summary>
        Build_Forging = 201,

        Build_Machining = 202,

        Build_Smelt = 203,

        Build_Shop = 204,

        Build_Shipment = 205,

        #endregion

        #region 宠物

        /// <summary>
        /// Farm pets are numbered from 301; Whole_Farm treats Pet_Boar to Pet_Tiger as movable.
        /// </summary>
        Pet_Boar = 301,

        Pet_Tiger = 302,

        #endregion

        #region NPC

        /// <summary>
        /// Farm NPCs are numbered from 401; Whole_Farm treats Npc_FarmKeeper to Npc_Explorer as
        /// movable.
        /// </summary>
        Npc_FarmKeeper = 401,

        Npc_Explorer = 402,

        #endregion

        #region 事件

        /// <summary>
        /// Farm events are numbered from 501; Whole_Farm treats Event_Food to Event_Mine as
        /// collectable.
        /// </summary>
        Event_Food = 501,

        Event_Mine = 502

        #endregion
    }

}
