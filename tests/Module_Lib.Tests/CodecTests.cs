/*
 * Checks the CmdTools round trip through a byte-keyed dictionary: command, event code and typed
 * parameters come back as written. Missing keys yield defaults, and unreadable text yields empty
 * or null rather than exceptions.
 */
using System;
using System.Collections.Generic;
using Xunit;

namespace Module_Lib.Tests
{
    public class CodecTests
    {
        [Fact]
        public void RequestGivesBackCommandEventAndParameters()
        {
            var data = new Dictionary<byte, object>();
            CmdTools.AddCommand(data, Command.User_Login);
            CmdTools.AddEventCode(data, EventCode.World_Chat);
            CmdTools.AddParameters(data, ParameterCode.ID, 42L);
            // A list stored with compress true must be read back with true, as on the next lines.
            CmdTools.AddParameters(data, ParameterCode.Text, new List<string> { "公告", "notice" }, true);

            Assert.Equal(Command.User_Login, CmdTools.GetCommand(data));
            Assert.Equal(EventCode.World_Chat, CmdTools.GetEventCode(data));
            Assert.Equal(42L, CmdTools.GetParameters<long>(data, ParameterCode.ID));
            Assert.Equal(new List<string> { "公告", "notice" }, CmdTools.GetParameters<List<string>>(data, ParameterCode.Text, true));
        }

        [Fact]
        public void MissingOrUnreadableValuesGiveDefaults()
        {
            var data = new Dictionary<byte, object>();
            // Reading absent keys gives Command.None, EventCode.None and 0 instead of throwing.
            Assert.Equal(Command.None, CmdTools.GetCommand(data));
            Assert.Equal(EventCode.None, CmdTools.GetEventCode(data));
            Assert.Equal(0, CmdTools.GetParameters<int>(data, ParameterCode.ID));

            // A compressed value read without decompress is not JSON of the type asked for.
            CmdTools.AddParameters(data, ParameterCode.Name, new List<int> { 1 }, true);
            // The stored compressed text is not list JSON, so reading it without the flag gives
            // null.
            Assert.Null(CmdTools.GetParameters<List<int>>(data, ParameterCode.Name));
            // A second add under a key already present throws ArgumentException, as Dictionary.Add
            // does.
            Assert.Throws<ArgumentException>(() => CmdTools.AddParameters(data, ParameterCode.Name, 2));

            // Input that is not valid base64 decompresses to an empty string.
            Assert.Equal("", Tools.Decompress("not base64!"));
            Assert.Null(Tools.ToObject<List<int>>("{bad"));
            // A Compress then Decompress round trip keeps non-ASCII text intact.
            Assert.Equal("{\"a\":\"中文\"}", Tools.Decompress(Tools.Compress("{\"a\":\"中文\"}")));
        }
    }
}
