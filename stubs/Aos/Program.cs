// Stand-in of the Dynamics 365 F&O server (AOS): one process, one in-memory database; reads typed commands from
// standard input (or a file given as argument) and prints the infolog lines each command adds.
using System;
using System.IO;
using Dynamics.AX.Application;

namespace Aos
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            TextReader input = args.Length > 0 ? new StreamReader(args[0]) : System.Console.In;
            var console = new Console(System.Console.Out);
            console.Start();
            bool interactive = args.Length == 0 && !System.Console.IsInputRedirected;
            string line;
            while (true)
            {
                if (interactive) System.Console.Write("> ");
                if ((line = input.ReadLine()) == null) break;
                if (args.Length > 0 || System.Console.IsInputRedirected) { if (line.Trim().Length > 0 && !line.TrimStart().StartsWith("#")) System.Console.WriteLine("> " + line.Trim()); }
                if (line.Trim() == "exit" || line.Trim() == "quit") break;
                console.Execute(line);
            }
            return 0;
        }
    }
}
