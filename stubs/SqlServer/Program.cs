// Stand-in for SQL Server, which cannot be had here. It listens on 127.0.0.1:1433, where "(local)"
// leads, speaks as much TDS as System.Data.SqlClient sends it here (pre-login, login, RPC), and
// serves the OutputFile database's one procedure as OutputFile.sql defines it: each call advances
// the number kept for its identifier (starting at 1) and returns it. The numbers are kept in the
// data file named by the first argument. Sign-in is a stand-in: the login's Integrated Security
// token is accepted as it comes.
namespace SqlServerStandIn {
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Net;
    using System.Net.Sockets;
    using System.Text;
    using System.Threading.Tasks;
    
    internal static class Program {
        private const string Database = "OutputFile";
        
        private const string Procedure = "spGetAndUpdateFileSequenceNumber";
        
        private const string Parameter = "@identifer";
        
        // The collation the server announces (Latin1, case-insensitive), so identifiers compare
        // without regard to case, as they would in the table's key.
        private static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };
        
        private static readonly object NumbersLock = new object();
        
        private static string _dataFile;
        
        private static void Main(string[] args) {
            _dataFile = args[0];
            TcpListener listener = new TcpListener(IPAddress.Loopback, 1433);
            listener.Start();
            Console.WriteLine("SQL Server stand-in on 127.0.0.1:1433, numbers in " + _dataFile);
            while (true) {
                TcpClient client = listener.AcceptTcpClient();
                Task.Run(() => Serve(client));
            }
        }
        
        private static void Serve(TcpClient client) {
            using (client) {
                NetworkStream stream = client.GetStream();
                for (byte type; (type = ReadMessage(stream, out byte[] data)) != 0; ) {
                    byte[] reply = type switch {
                        0x12 => PreLogin(),
                        0x10 => Login(data),
                        0x03 => Rpc(data),
                        _ => null
                    };
                    if (reply == null) {
                        return;
                    }
                    // One tabular-result packet, end of message.
                    byte[] header = { 0x04, 0x01, (byte)((reply.Length + 8) >> 8), (byte)(reply.Length + 8), 0, 0, 1, 0 };
                    stream.Write(header);
                    stream.Write(reply);
                }
            }
        }
        
        /// <summary>
        /// Reads the packets of one message; returns its type, or 0 when the client has gone.
        /// </summary>
        private static byte ReadMessage(Stream stream, out byte[] data) {
            MemoryStream message = new MemoryStream();
            byte[] header = new byte[8];
            data = null;
            do {
                try {
                    stream.ReadExactly(header);
                } catch (EndOfStreamException) {
                    return 0;
                }
                byte[] body = new byte[((header[2] << 8) | header[3]) - 8];
                stream.ReadExactly(body);
                message.Write(body);
            } while ((header[1] & 0x01) == 0);
            data = message.ToArray();
            return header[0];
        }
        
        private static byte[] PreLogin() {
            // VERSION, ENCRYPTION (2: not supported, so the login stays in the clear), INSTOPT, MARS.
            return new byte[] {
                0x00, 0, 21, 0, 6, 0x01, 0, 27, 0, 1, 0x02, 0, 28, 0, 1, 0x04, 0, 29, 0, 1, 0xFF,
                16, 0, 0, 0, 0, 0, 0x02, 0x00, 0x00 };
        }
        
        private static byte[] Login(byte[] data) {
            string database = Encoding.Unicode.GetString(data, BitConverter.ToUInt16(data, 68), 2 * BitConverter.ToUInt16(data, 70));
            Tokens reply = new Tokens();
            if (!string.Equals(database, Database, StringComparison.OrdinalIgnoreCase)) {
                reply.Error(4060, 11, "Cannot open database \"" + database + "\" requested by the login. The login failed.");
                reply.Done(0xFD, 0x0002, 0, 0);
                return reply.ToArray();
            }
            reply.Token(0xE3, w => { w.Write((byte)1); BVarChar(w, Database); BVarChar(w, "master"); });
            reply.Token(0xE3, w => { w.Write((byte)7); w.Write((byte)Collation.Length); w.Write(Collation); w.Write((byte)0); });
            reply.Token(0xAD, w => { w.Write((byte)1); w.Write(new byte[] { 0x74, 0, 0, 4 }); BVarChar(w, "SQL Server stand-in"); w.Write(new byte[] { 16, 0, 0, 0 }); });
            reply.Done(0xFD, 0, 0, 0);
            return reply.ToArray();
        }
        
        private static byte[] Rpc(byte[] data) {
            int pos = BitConverter.ToInt32(data, 0);
            int nameLength = BitConverter.ToUInt16(data, pos);
            string name = Encoding.Unicode.GetString(data, pos + 2, 2 * nameLength);
            pos += 2 + 2 * nameLength + 2;
            Tokens reply = new Tokens();
            if (!string.Equals(name, Procedure, StringComparison.OrdinalIgnoreCase)) {
                reply.Error(2812, 16, "Could not find stored procedure '" + name + "'.");
                reply.Done(0xFE, 0x0002, 0, 0);
                return reply.ToArray();
            }
            string identifier = null;
            if (pos < data.Length) {
                string parameter = Encoding.Unicode.GetString(data, pos + 1, 2 * data[pos]);
                pos += 1 + 2 * data[pos];
                // A parameter sent with the default-value flag, or under another name, is not supplied.
                bool supplied = (data[pos] & 0x02) == 0 && string.Equals(parameter, Parameter, StringComparison.OrdinalIgnoreCase);
                // BIGVARCHAR: type, maximum length, collation, then the value's length and bytes.
                int valueLength = BitConverter.ToUInt16(data, pos + 1 + 1 + 2 + 5);
                if (supplied && valueLength != 0xFFFF) {
                    identifier = Encoding.Latin1.GetString(data, pos + 1 + 1 + 2 + 5 + 2, valueLength);
                }
            }
            if (identifier == null) {
                reply.Error(201, 16, "Procedure or function '" + Procedure + "' expects parameter '" + Parameter + "', which was not supplied.");
                reply.Done(0xFE, 0x0002, 0, 0);
                return reply.ToArray();
            }
            int number = NextNumber(identifier);
            // One INTN column, one row, then the procedure's return status.
            reply.Write((byte)0x81);
            reply.Write((ushort)1);
            reply.Write(0);
            reply.Write((ushort)0x0001);
            reply.Write(new byte[] { 0x26, 4 });
            BVarChar(reply, "SequenceNumber");
            reply.Write((byte)0xD1);
            reply.Write((byte)4);
            reply.Write(number);
            reply.Done(0xFF, 0x0010, 0xC1, 1);
            reply.Write((byte)0x79);
            reply.Write(0);
            reply.Done(0xFE, 0, 0xE0, 0);
            return reply.ToArray();
        }
        
        /// <summary>
        /// Advances the number kept for the identifier, starting at 1, and returns it.
        /// </summary>
        private static int NextNumber(string identifier) {
            lock (NumbersLock) {
                Dictionary<string, int> numbers = new Dictionary<string, int>(StringComparer.OrdinalIgnoreCase);
                if (File.Exists(_dataFile)) {
                    foreach (string line in File.ReadAllLines(_dataFile)) {
                        string[] fields = line.Split('\t');
                        numbers[fields[0]] = int.Parse(fields[1]);
                    }
                }
                numbers.TryGetValue(identifier, out int number);
                numbers[identifier] = ++number;
                File.WriteAllLines(_dataFile, numbers.Select(n => n.Key + "\t" + n.Value));
                return number;
            }
        }
        
        private static void BVarChar(BinaryWriter w, string text) {
            w.Write((byte)text.Length);
            w.Write(Encoding.Unicode.GetBytes(text));
        }
        
        /// <summary>
        /// A reply's tokens, written little-endian.
        /// </summary>
        private sealed class Tokens : BinaryWriter {
            public Tokens() : base(new MemoryStream()) {
            }
            
            public byte[] ToArray() {
                return ((MemoryStream)OutStream).ToArray();
            }
            
            /// <summary>
            /// A token whose body is preceded by its length.
            /// </summary>
            public void Token(byte type, Action<BinaryWriter> body) {
                Tokens content = new Tokens();
                body(content);
                byte[] bytes = content.ToArray();
                Write(type);
                Write((ushort)bytes.Length);
                Write(bytes);
            }
            
            public void Done(byte type, ushort status, ushort command, long rows) {
                Write(type);
                Write(status);
                Write(command);
                Write(rows);
            }
            
            public void Error(int number, byte severity, string message) {
                Token(0xAA, w => {
                    w.Write(number);
                    w.Write((byte)1);
                    w.Write(severity);
                    w.Write((ushort)message.Length);
                    w.Write(Encoding.Unicode.GetBytes(message));
                    BVarChar(w, "localhost");
                    BVarChar(w, "");
                    w.Write(0);
                });
            }
        }
    }
}
