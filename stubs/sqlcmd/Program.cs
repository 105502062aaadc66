/*
 * Stand-in for the sqlcmd tool, which is not to be had here. It takes -S server, -d database,
 * -Q query and -U login / -P password (else the SQLCMDUSER and SQLCMDPASSWORD environment settings,
 * else Windows authentication), runs the query through SqlClient and prints on standard output
 * what the server sends back, the way sqlcmd does: messages, errors as "Msg ..., Level ..." lines,
 * and result sets with their row counts.
 */
namespace SqlCmd
{
    using System;
    using System.Data.SqlClient;
    using System.Linq;

    public static class Program
    {
        public static int Main(string[] args)
        {
            var builder = new SqlConnectionStringBuilder { IntegratedSecurity = true };
            string query = null;
            var user = Environment.GetEnvironmentVariable("SQLCMDUSER");
            var password = Environment.GetEnvironmentVariable("SQLCMDPASSWORD");
            // Options are read as flag-value pairs, and any other flag is skipped with the next
            // argument; the real sqlcmd also takes switches without a value, such as -E, which
            // here would shift the pairing.
            for (var i = 0; i + 1 < args.Length; i += 2)
            {
                switch (args[i])
                {
                    case "-S": builder.DataSource = args[i + 1]; break;
                    case "-d": builder.InitialCatalog = args[i + 1]; break;
                    case "-Q": query = args[i + 1]; break;
                    case "-U": user = args[i + 1]; break;
                    case "-P": password = args[i + 1]; break;
                }
            }

            if (!string.IsNullOrEmpty(user))
            {
                builder.IntegratedSecurity = false;
                builder.UserID = user;
                builder.Password = password ?? string.Empty;
            }

            using (var connection = new SqlConnection(builder.ConnectionString))
            {
                connection.InfoMessage += (sender, e) => Console.WriteLine(e.Message);
                try
                {
                    connection.Open();
                }
                catch (Exception ex)
                {
                    Console.WriteLine("Sqlcmd: Error: {0}", ex.Message);
                    return 1;
                }

                try
                {
                    using (var reader = new SqlCommand(query ?? string.Empty, connection).ExecuteReader())
                    {
                        do
                        {
                            if (reader.FieldCount == 0)
                            {
                                continue;
                            }

                            var names = Enumerable.Range(0, reader.FieldCount).Select(reader.GetName).ToList();
                            // Names and values are joined with single spaces, whereas sqlcmd pads
                            // each column to a display width.
                            Console.WriteLine(string.Join(" ", names));
                            Console.WriteLine(string.Join(" ", names.Select(name => new string('-', Math.Max(name.Length, 1)))));
                            var rows = 0;
                            while (reader.Read())
                            {
                                Console.WriteLine(string.Join(" ", Enumerable.Range(0, reader.FieldCount).Select(i => Convert.ToString(reader.GetValue(i)))));
                                rows++;
                            }

                            Console.WriteLine();
                            Console.WriteLine("({0} rows affected)", rows);
                        }
                        while (reader.NextResult());
                    }
                }
                catch (SqlException ex)
                {
                    foreach (SqlError error in ex.Errors)
                    {
                        Console.WriteLine("Msg {0}, Level {1}, State {2}, Server {3}, Line {4}", error.Number, error.Class, error.State, error.Server, error.LineNumber);
                        Console.WriteLine(error.Message);
                    }
                }
            }

            return 0;
        }
    }
}
