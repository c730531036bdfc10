namespace Module_Lib.Define
{
    /// <summary>
    /// 精灵的评级:怪物猎人的评价系统[F,E,D,C,B,A,S]
    /// </summary>
    public enum PetEvaluate
    {
        /// <summary>
        /// Higher values are better ratings: F is 1 and S is 7, so the values can be compared
        /// directly.
        /// </summary>
        None = 0,

        /// <summary>
        /// F评
        /// </summary>
        F = 1,

        /// <summary>
        /// E评
        /// </summary>
        E = 2,

        /// <summary>
        /// D评
        /// </summary>
        D = 3,

        /// <summary>
        /// C评
        /// </summary>
        C = 4,

        /// <summary>
        /// B评
        /// </summary>
        B = 5,

        /// <summary>
        /// A评
        /// </summary>
        A = 6,

        /// <summary>
        /// S評
        /// </summary>
        S = 7
    }
}
