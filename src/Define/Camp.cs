/*
 * Battle sides, where All's value 3 equals Friends (1) plus Enemy (2).
 */
namespace Module_Lib.Define
{
    /// <summary>
    /// 阵营
    /// </summary>
    public enum Camp
    {
        None = 0,

        Friends = 1,

        Enemy = 2,

        All = 3
    }

}
