/*
 * Stand-in for SQL Server, which is not to be had here: a plain TDS 7.4 server on loopback, without
 * encryption. It accepts the SQL logins it is started with and refuses other logins and Windows
 * (SSPI) logins with the server's usual login-failed errors. It prints every batch it receives and
 * keeps them in Batches. It answers SELECT FullTextServiceProperty('IsFullTextInstalled') with 1, or 0
 * when started so, the query for the roles a database principal owns with the roles it is started
 * with, and any other statement with done.
 */
namespace SqlServerStandIn
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Net;
    using System.Net.Sockets;
    using System.Text;
    using System.Text.RegularExpressions;
    using System.Threading;

    public class TdsServer
    {
        private const byte PreLogin = 0x12, Login7 = 0x10, SqlBatch = 0x01, Attention = 0x06, TabularResult = 0x04;
        private static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };
        private readonly Dictionary<string, string> logins;
        private readonly List<string> batches = new List<string>();
        private TcpListener listener;

        /// <param name="logins">The SQL logins accepted, as name and password.</param>
        /// <param name="ownedRoles">The roles the role-owner query reports for any principal.</param>
        public TdsServer(IDictionary<string, string> logins, IEnumerable<string> ownedRoles, bool fullTextInstalled)
        {
            this.logins = new Dictionary<string, string>(logins, StringComparer.OrdinalIgnoreCase);
            OwnedRoles = ownedRoles.ToList();
            FullTextInstalled = fullTextInstalled;
        }

        public IList<string> OwnedRoles { get; private set; }

        public bool FullTextInstalled { get; set; }

        public int Port { get; private set; }

        /// <summary>Text of every batch received so far, in order.</summary>
        public IList<string> Batches
        {
            get
            {
                lock (batches)
                {
                    return batches.ToList();
                }
            }
        }

        /// <summary>Listens on 127.0.0.1 at the port, or at a free one for 0.</summary>
        public void Start(int port)
        {
            listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Port = ((IPEndPoint)listener.LocalEndpoint).Port;
            new Thread(Accept) { IsBackground = true }.Start();
        }

        public void Stop()
        {
            listener.Stop();
        }

        private void Accept()
        {
            try
            {
                while (true)
                {
                    var client = listener.AcceptTcpClient();
                    new Thread(() => Serve(client)) { IsBackground = true }.Start();
                }
            }
            catch (SocketException)
            {
            }
            catch (ObjectDisposedException)
            {
            }
        }

        private void Serve(TcpClient client)
        {
            using (client)
            using (var stream = client.GetStream())
            {
                try
                {
                    byte type;
                    byte[] message;
                    while ((message = ReadMessage(stream, out type)) != null)
                    {
                        switch (type)
                        {
                            case PreLogin:
                                Send(stream, PreLoginResponse());
                                break;
                            case Login7:
                                var response = LoginResponse(message);
                                Send(stream, response.Key);
                                if (!response.Value)
                                {
                                    return;
                                }

                                break;
                            case SqlBatch:
                                Send(stream, BatchResponse(BatchText(message)));
                                break;
                            case Attention:
                                Send(stream, Done(0x0020, 0, 0));
                                break;
                            // Other requests, such as RPC calls that run parameterised statements,
                            // get an empty done and are neither run nor recorded in Batches,
                            // unlike SQL Server, which executes them.
                            default:
                                Send(stream, Done(0, 0, 0));
                                break;
                        }
                    }
                }
                catch (IOException)
                {
                }
            }
        }

        /// <summary>
        /// A client that demands encryption stops at this answer, whereas SQL Server would go on to
        /// negotiate TLS; clients that allow plain traffic carry on.
        /// </summary>
        private static byte[] PreLoginResponse()
        {
            // Options VERSION, ENCRYPTION (not supported), INSTOPT and MARS, then their data.
            var data = new byte[][] { new byte[] { 15, 0, 0x07, 0xD0, 0, 0 }, new byte[] { 2 }, new byte[] { 0 }, new byte[] { 0 } };
            var output = new MemoryStream();
            var offset = data.Length * 5 + 1;
            for (var i = 0; i < data.Length; i++)
            {
                output.Write(new[] { (byte)i, (byte)(offset >> 8), (byte)offset, (byte)0, (byte)data[i].Length }, 0, 5);
                offset += data[i].Length;
            }

            output.WriteByte(0xFF);
            foreach (var option in data)
            {
                output.Write(option, 0, option.Length);
            }

            return output.ToArray();
        }

        /// <summary>The tokens answering a LOGIN7 record, and whether the login was accepted.</summary>
        private KeyValuePair<byte[], bool> LoginResponse(byte[] login)
        {
            Func<int, string> text = at => Encoding.Unicode.GetString(login, BitConverter.ToUInt16(login, at), BitConverter.ToUInt16(login, at + 2) * 2);
            var user = text(40);
            var password = new string(text(44).Select(c => (char)Unscramble((byte)c)).ToArray());
            var database = text(68);
            var integrated = (login[25] & 0x80) != 0;
            string expected;
            if (integrated || !logins.TryGetValue(user, out expected) || expected != password)
            {
                var error = integrated
                    ? Error(18452, "Login failed. The login is from an untrusted domain and cannot be used with Integrated authentication.")
                    : Error(18456, string.Format("Login failed for user '{0}'.", user));
                Console.WriteLine("-- login refused: {0}", integrated ? "(Windows authentication)" : user);
                return new KeyValuePair<byte[], bool>(error.Concat(Done(0x0002, 0, 0)).ToArray(), false);
            }

            var tokens = new TokenWriter();
            // The requested database is taken as given and never checked, where SQL Server refuses
            // a login to a database that does not exist or that the login cannot open.
            tokens.EnvChange(1, database.Length > 0 ? database : "master", "master");
            tokens.Token(0xE3, w => { w.Write((byte)7); w.Write((byte)Collation.Length); w.Write(Collation); w.Write((byte)0); });
            // The packet size is always reported as 4096, and Send keeps to it whatever size the
            // client asked for; SQL Server reports the size it agreed to.
            tokens.EnvChange(4, "4096", "4096");
            tokens.Token(0xAD, w =>
            {
                w.Write((byte)1);
                w.Write(new byte[] { 0x74, 0, 0, 4 });
                tokens.BVarChar(w, "Microsoft SQL Server");
                w.Write(new byte[] { 15, 0, 0x07, 0xD0 });
            });
            return new KeyValuePair<byte[], bool>(tokens.ToArray().Concat(Done(0, 0, 0)).ToArray(), true);
        }

        private byte[] BatchResponse(string batch)
        {
            Console.WriteLine(batch);
            Console.Out.Flush();
            lock (batches)
            {
                batches.Add(batch);
            }

            var tokens = new TokenWriter();
            // Matching is on the text alone: a batch that merely contains this call gets the
            // one-row answer and none of its other statements run, unlike SQL Server, which
            // executes the whole batch.
            if (batch.IndexOf("FullTextServiceProperty('IsFullTextInstalled')", StringComparison.OrdinalIgnoreCase) >= 0)
            {
                tokens.ColumnMetadata(0x38, string.Empty);
                tokens.Token(0xD1, w => w.Write(FullTextInstalled ? 1 : 0), false);
                return tokens.ToArray().Concat(Done(0x0010, 0xC1, 1)).ToArray();
            }

            // Whatever principal is named, the same started-with roles come back, each paired with
            // that name, where SQL Server would read ownership from the database's catalog.
            var owner = Regex.Match(batch, @"owning_principal_id\s+where\s+\w+\.name\s*=\s*'([^']*)'", RegexOptions.IgnoreCase);
            if (owner.Success)
            {
                tokens.ColumnMetadata(0xE7, "role", "owner");
                foreach (var role in OwnedRoles)
                {
                    tokens.Token(0xD1, w => { tokens.NVarChar(w, role); tokens.NVarChar(w, owner.Groups[1].Value); }, false);
                }

                return tokens.ToArray().Concat(Done(0x0010, 0xC1, OwnedRoles.Count)).ToArray();
            }

            // Anything else, including a query that should return rows or is not valid T-SQL, ends
            // with an empty done and no error, where SQL Server would return rows or raise errors.
            return Done(0, 0, 0);
        }

        private static string BatchText(byte[] message)
        {
            // TDS 7.2 and later put ALL_HEADERS, whose first four bytes give its length, before the text.
            var headers = BitConverter.ToInt32(message, 0);
            return Encoding.Unicode.GetString(message, headers, message.Length - headers);
        }

        private static byte[] Error(int number, string message)
        {
            var tokens = new TokenWriter();
            tokens.Token(0xAA, w =>
            {
                w.Write(number);
                w.Write((byte)1);
                w.Write((byte)14);
                w.Write((ushort)message.Length);
                w.Write(Encoding.Unicode.GetBytes(message));
                tokens.BVarChar(w, Environment.MachineName);
                tokens.BVarChar(w, string.Empty);
                w.Write(1);
            });
            return tokens.ToArray();
        }

        private static byte[] Done(ushort status, ushort command, long rows)
        {
            var tokens = new TokenWriter();
            tokens.Token(0xFD, w => { w.Write(status); w.Write(command); w.Write(rows); }, false);
            return tokens.ToArray();
        }

        /// <summary>LOGIN7 passwords travel with each byte XORed with 0xA5 and its nibbles swapped.</summary>
        private static int Unscramble(byte value)
        {
            value ^= 0xA5;
            return ((value << 4) | (value >> 4)) & 0xFF;
        }

        private static byte[] ReadMessage(Stream stream, out byte type)
        {
            var message = new MemoryStream();
            type = 0;
            while (true)
            {
                var header = ReadExactly(stream, 8);
                if (header == null)
                {
                    return null;
                }

                type = header[0];
                var body = ReadExactly(stream, ((header[2] << 8) | header[3]) - 8);
                if (body == null)
                {
                    return null;
                }

                message.Write(body, 0, body.Length);
                if ((header[1] & 0x01) != 0)
                {
                    return message.ToArray();
                }
            }
        }

        private static byte[] ReadExactly(Stream stream, int count)
        {
            var buffer = new byte[count];
            for (var read = 0; read < count;)
            {
                var n = stream.Read(buffer, read, count - read);
                if (n == 0)
                {
                    return null;
                }

                read += n;
            }

            return buffer;
        }

        /// <summary>Sends the data as tabular-result packets of at most 4096 bytes.</summary>
        private static void Send(Stream stream, byte[] data)
        {
            byte packetId = 1;
            var offset = 0;
            do
            {
                var count = Math.Min(4096 - 8, data.Length - offset);
                var length = count + 8;
                var last = offset + count >= data.Length;
                stream.Write(new byte[] { TabularResult, (byte)(last ? 1 : 0), (byte)(length >> 8), (byte)length, 0, 0, packetId++, 0 }, 0, 8);
                stream.Write(data, offset, count);
                offset += count;
            }
            while (offset < data.Length);
            stream.Flush();
        }

        private class TokenWriter
        {
            private readonly MemoryStream output = new MemoryStream();

            /// <summary>Writes a token; with a length, its body is preceded by its two-byte size.</summary>
            public void Token(byte type, Action<BinaryWriter> body, bool withLength = true)
            {
                var content = new MemoryStream();
                body(new BinaryWriter(content, Encoding.Unicode));
                output.WriteByte(type);
                if (withLength)
                {
                    output.Write(BitConverter.GetBytes((ushort)content.Length), 0, 2);
                }

                content.WriteTo(output);
            }

            public void EnvChange(byte type, string newValue, string oldValue)
            {
                Token(0xE3, w => { w.Write(type); BVarChar(w, newValue); BVarChar(w, oldValue); });
            }

            /// <summary>Columns of one type: INT (0x38) or NVARCHAR(128) (0xE7).</summary>
            public void ColumnMetadata(byte type, params string[] names)
            {
                Token(0x81, w =>
                {
                    w.Write((ushort)names.Length);
                    foreach (var name in names)
                    {
                        w.Write(0);
                        w.Write((ushort)0);
                        w.Write(type);
                        if (type == 0xE7)
                        {
                            w.Write((ushort)256);
                            w.Write(Collation);
                        }

                        BVarChar(w, name);
                    }
                }, false);
            }

            public void BVarChar(BinaryWriter writer, string value)
            {
                writer.Write((byte)value.Length);
                writer.Write(Encoding.Unicode.GetBytes(value));
            }

            public void NVarChar(BinaryWriter writer, string value)
            {
                writer.Write((ushort)(value.Length * 2));
                writer.Write(Encoding.Unicode.GetBytes(value));
            }

            public byte[] ToArray()
            {
                return output.ToArray();
            }
        }
    }
}
