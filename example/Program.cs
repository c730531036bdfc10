/*
 * Builds a login request the way a client would, then reads it back the way a server would, and
 * creates a player from the result. Both sides share the same dictionary, so every key written
 * with CmdTools must be read with the same ParameterCode and the same compress flag.
 */
using System;
using System.Collections.Generic;
using Module_Lib;
using Module_Lib.Define;
using Module_Lib.Whole;

namespace Example
{
    public static class Program
    {
        public static void Main()
        {
            // Client side: a login request, the password sent compressed.
            var request = new Dictionary<byte, object>();
            CmdTools.AddCommand(request, Command.User_Login);
            CmdTools.AddParameters(request, ParameterCode.Username, "player01");
            // Passing true stores the password compressed, so the line below prints the encoded
            // text rather than the plain password.
            CmdTools.AddParameters(request, ParameterCode.Password, "secret99", true);
            Console.WriteLine($"request: {request.Count} entries, password carried as {request[(byte)ParameterCode.Password]}");

            // Server side: the same request read back and checked.
            var command = CmdTools.GetCommand(request);
            var username = CmdTools.GetParameters<string>(request, ParameterCode.Username);
            // The flag must be true here as well, because a compressed value read without it does
            // not parse as the asked type.
            var password = CmdTools.GetParameters<string>(request, ParameterCode.Password, true);
            Console.WriteLine($"command: {command}, username: {username}, password: {password}");
            Console.WriteLine($"username {username}: {Whole_User.Username(username)}, password: {Whole_User.Password(password)}");
            Console.WriteLine($"username bad#name: {Whole_User.Username("bad#name")}");

            // A new player, with the sex and skin of the fifth choice.
            Whole_Player.GetSkinSexByIndex(4, out byte sex, out int skin);
            // A new player starts with Phy 100 and Vitality 10, as the player tests assert.
            var player = new Player(username, sex, skin);
            Console.WriteLine($"player: sex {sex}, skin {skin}, Phy {player.Phy}, Vitality {player.Vitality}, {player.FormatSystemInfo()}");
        }
    }
}
