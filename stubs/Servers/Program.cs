// Starts the game socket server stand-in on its own, and the analytics endpoint when a second port is given:
// Servers SOCKET_PORT [HTTP_PORT]. Logs each packet the socket server gets until it is stopped.
using System;

namespace Stubs
{
    static class Program
    {
        static void Main(string[] args)
        {
            var socket = new GameSocketServer(int.Parse(args[0]));
            Console.WriteLine("game socket server on 127.0.0.1:" + socket.Port);
            if (args.Length > 1)
            {
                Console.WriteLine("analytics endpoint on " + new AnalyticsServer(int.Parse(args[1])).Url + "Statistical.ashx");
            }
            foreach (var packet in socket.Received.GetConsumingEnumerable())
            {
                Console.WriteLine("got cmd " + packet.cmd + ", " + packet.body.Length + " bytes");
            }
        }
    }
}
