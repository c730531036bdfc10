/*
 * Packs and unpacks values in a byte-keyed dictionary of message parameters. Ordinary values are
 * stored as JSON strings, optionally BZip2-compressed and Base64-encoded through Tools, while
 * command and event codes are stored as their enum values without JSON. A reader must use the same
 * ParameterCode and the same compress flag that the writer used, or the string will not parse
 * back.
 */
using System.Collections.Generic;

namespace Module_Lib
{
    public static class CmdTools
    {

        #region Data

        /// <summary>
        /// 添加参数
        /// </summary>
        public static void AddParameters<T>(Dictionary<byte, object> data, ParameterCode parameterCode, T value, bool compress = false)
        {
            // Serialization happens before compression, so GetParameters has to decompress before
            // it parses.
            var jsonValue = Tools.ToJson(value);
            if(compress)
            {
                jsonValue = Tools.Compress(jsonValue);
            }
            // Dictionary.Add throws ArgumentException if this code is already present, so each
            // code can be added only once per dictionary.
            data.Add((byte)parameterCode, jsonValue);
        }

        /// <summary>
        /// 获得参数
        /// </summary>
        public static T GetParameters<T>(Dictionary<byte, object> data, ParameterCode parameterCode, bool decompress = false)
        {
            object value;
            // A missing key leaves value null, which takes the default(T) branch below.
            data.TryGetValue((byte)parameterCode, out value);
            if(value != null)
            {
                var jsonValue = value.ToString();
                if(decompress)
                {
                    jsonValue = Tools.Decompress(jsonValue);
                }

                // ToObject swallows parse errors and returns default(T), so a malformed value also
                // yields default rather than an exception.
                return Tools.ToObject<T>(jsonValue);
            }
            else
            {
                return default(T);
            }
        }

        /// <summary>
        /// 添加指令
        /// </summary>
        public static void AddCommand(Dictionary<byte, object> data, Command subCode)
        {
            data.Add((byte)ParameterCode.Command, subCode);
        }

        /// <summary>
        /// 获得指令
        /// </summary>
        public static Command GetCommand(Dictionary<byte, object> data)
        {
            var code = (byte)ParameterCode.Command;
            if (data.ContainsKey(code))
            {
                // The entry is unboxed straight to Command, so it must hold a value written by
                // AddCommand.
                return (Command)data[code];
            }
            // None is the answer when no command was added.
            return Command.None;
        }

        /// <summary>
        /// 添加事件
        /// </summary>
        public static void AddEventCode(Dictionary<byte, object> data, EventCode eventCode)
        {
            data.Add((byte)ParameterCode.EventCode, eventCode);
        }

        /// <summary>
        /// 获得事件
        /// </summary>
        public static EventCode GetEventCode(Dictionary<byte, object> data)
        {
            var code = (byte)ParameterCode.EventCode;
            if (data.ContainsKey(code))
            {
                // Like GetCommand, this expects an entry written by AddEventCode and falls back to
                // None when the key is absent.
                return (EventCode)data[code];
            }
            return EventCode.None;
        }
        #endregion
    }
}
