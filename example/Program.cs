using System;
using System.Collections.Generic;

namespace OnlineOrdering
{
    public static class Program
    {
        /// <summary>`OnlineOrdering [--user NAME] [--grant PERMISSION]…`: starts the application and runs the shell on standard input.</summary>
        public static int Main(string[] args)
        {
            // Without --user, the user is the account running the process; the last --user given
            // wins.
            string user = Environment.UserName;
            List<string> grants = new List<string>();
            // Arguments are read in flag/value pairs. A flag with no value after it, or any other
            // word, prints the usage and exits with code 2.
            for (int i = 0; i < args.Length; i += 2)
            {
                if (args[i] == "--user" && i + 1 < args.Length)
                {
                    user = args[i + 1];
                }
                else if (args[i] == "--grant" && i + 1 < args.Length)
                {
                    grants.Add(args[i + 1]);
                }
                else
                {
                    Console.Error.WriteLine("usage: OnlineOrdering [--user NAME] [--grant PERMISSION]...");
                    return 2;
                }
            }
            // The client's definition loader reads ApplicationDefinition.lsml from the working directory.
            Environment.CurrentDirectory = AppContext.BaseDirectory;
            new Shell(Host.Start(user, grants), Console.Out).Run(Console.In);
            return 0;
        }
    }
}
