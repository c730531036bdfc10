/*
 * Server load states, ordered from stopped at 0 up to full at 3.
 */
namespace Module_Lib.Define
{
    /// <summary>
    /// 服务器状态类型[客户端用Byte解析,参考Enum.Parse(typeof(ServerState), "TEST");]
    /// </summary>
    public enum ServerStateType
    {
        Stop = 0,

        Normal = 1,

        Crowding = 2,

        Full = 3
    }
}
