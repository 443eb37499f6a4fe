// Stand-in for the game's dedicated server, which is not rebuilt here. Started the way frmMain
// starts the server program, it reads its command line and the config file it is given, prints
// what it would serve, and keeps running until it is closed.
namespace DedicatedServer {
    using System;
    using System.IO;
    using System.Threading;

    static class Program
    {
        static void Main(string[] args)
        {
            string config = null;
            foreach (string arg in args)
            {
                if (arg.StartsWith("-config="))
                    config = arg.Substring("-config=".Length);
                else if (arg.StartsWith("-port="))
                    Console.WriteLine("Port: " + arg.Substring("-port=".Length));
                else if (arg == "-dplay" || arg.StartsWith("-mod="))
                    Console.WriteLine("Option: " + arg);
            }
            if (config == null)
            {
                Console.WriteLine("No -config= given.");
                return;
            }

            bool inMotd = false;
            foreach (string raw in File.ReadAllLines(config))
            {
                string line = raw.Trim();
                if (line.StartsWith("HostName="))
                    Console.WriteLine("Host name: " + line.Substring("HostName=".Length).Trim('"', ';'));
                else if (line.StartsWith("template ="))
                    Console.Write("Mission: " + line.Substring("template =".Length).Trim(' ', ';'));
                else if (line.StartsWith("cadetmode ="))
                    Console.WriteLine(", cadetmode " + line.Substring("cadetmode =".Length).Trim(' ', ';'));
                else if (line == "motd[]=")
                    inMotd = true;
                else if (inMotd && line == "};")
                    inMotd = false;
                else if (inMotd && line != "{")
                    Console.WriteLine("Message of the day: " + line.Trim(',', '"'));
            }
            Console.WriteLine("Serving until closed.");
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
