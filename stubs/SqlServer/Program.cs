/*
 * Starts the SQL Server stand-in (TdsServer.cs) until the process is ended.
 *
 * SqlServerStandIn [--port 1433] [--login NAME:PASSWORD ...] [--role ROLE ...] [--no-fulltext]
 */
namespace SqlServerStandIn
{
    using System;
    using System.Collections.Generic;
    using System.Threading;

    /// <summary>
    /// Parses port, NAME:PASSWORD logins, roles and the full-text switch from the arguments, exits
    /// with code 2 on any other argument, then starts TdsServer and blocks forever.
    /// </summary>
    public static class Program
    {
        public static void Main(string[] args)
        {
            var port = 1433;
            var logins = new Dictionary<string, string>();
            var roles = new List<string>();
            var fullText = true;
            for (var i = 0; i < args.Length; i++)
            {
                switch (args[i])
                {
                    case "--port":
                        port = int.Parse(args[++i]);
                        break;
                    case "--login":
                        var login = args[++i].Split(new[] { ':' }, 2);
                        logins[login[0]] = login.Length > 1 ? login[1] : string.Empty;
                        break;
                    case "--role":
                        roles.Add(args[++i]);
                        break;
                    case "--no-fulltext":
                        fullText = false;
                        break;
                    default:
                        Console.Error.WriteLine("usage: SqlServerStandIn [--port 1433] [--login NAME:PASSWORD ...] [--role ROLE ...] [--no-fulltext]");
                        Environment.Exit(2);
                        break;
                }
            }

            var server = new TdsServer(logins, roles, fullText);
            server.Start(port);
            Console.WriteLine("-- SQL Server stand-in listening on 127.0.0.1,{0}", server.Port);
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
