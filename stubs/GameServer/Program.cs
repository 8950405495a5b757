// Stand-in for the game's TCP server, which is not part of this project: a console program that
// answers every request the client sends from a small in-memory state (accounts, players' properties,
// cards, items, teams, friends, mail, PVP record, mission clears). Nothing is kept after it stops.
using System;
using System.Threading;

namespace GameServer
{
    public static class Program
    {
        /// <summary>Port from the first argument or GAME_SERVER_PORT, else 7071 (GameDefine.GetPort).</summary>
        public static int Main(string[] args)
        {
            string setting = args.Length > 0 ? args[0] : Environment.GetEnvironmentVariable("GAME_SERVER_PORT");
            int port = string.IsNullOrEmpty(setting) ? Server.DefaultPort : int.Parse(setting);
            Server server = Server.Start(port);
            Console.WriteLine("game server stand-in on 127.0.0.1:" + server.Port);
            Thread.Sleep(Timeout.Infinite);
            return 0;
        }
    }
}
