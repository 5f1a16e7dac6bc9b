// Stand-in for SQL Server, for the programs' SqlClient connections on this machine: a small TDS
// server on 127.0.0.1 that runs the SQL batches and sp_executesql calls it receives on SQLite,
// one database file per database name, and answers each with DONE and the rows affected, or an
// ERROR token with SQLite's message. It returns no result sets.
//
//   mono SqlServer.exe PORT FOLDER [DATABASE=SCHEMA.sql ...]
//
// Each DATABASE=SCHEMA.sql pair runs the schema file into a database that has no tables yet.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Mono.Data.Sqlite;

namespace SqlServerStandIn
{
    static class Program
    {
        static string folder;

        static void Main(string[] args)
        {
            folder = Path.GetFullPath(args[1]);
            Directory.CreateDirectory(folder);
            for (int i = 2; i < args.Length; i++)
            {
                string[] pair = args[i].Split(new[] { '=' }, 2);
                LoadSchema(pair[0], File.ReadAllText(pair[1]));
            }
            var listener = new TcpListener(IPAddress.Loopback, int.Parse(args[0]));
            listener.Start();
            Console.WriteLine("SqlServer stand-in: listening on 127.0.0.1:" + args[0]);
            while (true)
            {
                TcpClient client = listener.AcceptTcpClient();
                new Thread(() => new Session(client).Run()) { IsBackground = true }.Start();
            }
        }

        public static SqliteConnection Open(string database)
        {
            var connection = new SqliteConnection("Data Source=" + Path.Combine(folder, database + ".db"));
            connection.Open();
            return connection;
        }

        static void LoadSchema(string database, string sql)
        {
            using (var connection = Open(database))
            using (var count = new SqliteCommand("SELECT count(*) FROM sqlite_master WHERE type = 'table'", connection))
            {
                if (Convert.ToInt32(count.ExecuteScalar()) > 0) return;
                using (var command = new SqliteCommand(sql, connection)) command.ExecuteNonQuery();
            }
        }
    }

    /// <summary>One client connection: PRELOGIN, LOGIN7, then batches and RPC calls.</summary>
    class Session
    {
        const byte SqlBatch = 0x01, Rpc = 0x03, TabularResult = 0x04, Login7 = 0x10, PreLogin = 0x12;
        const ushort SpExecuteSql = 10;
        static readonly DateTime SqlEpoch = new DateTime(1900, 1, 1);

        readonly TcpClient client;
        readonly NetworkStream stream;
        int packetSize = 4096;
        string database = "master";

        public Session(TcpClient client)
        {
            this.client = client;
            stream = client.GetStream();
        }

        public void Run()
        {
            try
            {
                byte type;
                byte[] message;
                while (ReadMessage(out type, out message))
                {
                    switch (type)
                    {
                        case PreLogin: Send(PreLoginReply()); break;
                        case Login7: Send(LoginReply(message)); break;
                        case SqlBatch: Send(ExecuteBatch(message)); break;
                        case Rpc: Send(ExecuteRpc(message)); break;
                        default: return;
                    }
                }
            }
            catch (IOException) { }
            finally { client.Close(); }
        }

        // ---- packets ----

        bool ReadMessage(out byte type, out byte[] message)
        {
            var body = new MemoryStream();
            type = 0;
            while (true)
            {
                byte[] header = ReadExactly(8);
                if (header == null) { message = null; return false; }
                type = header[0];
                int length = (header[2] << 8) | header[3];
                body.Write(ReadExactly(length - 8), 0, length - 8);
                if ((header[1] & 0x01) != 0) break;
            }
            message = body.ToArray();
            return true;
        }

        byte[] ReadExactly(int count)
        {
            var buffer = new byte[count];
            for (int read = 0; read < count;)
            {
                int n = stream.Read(buffer, read, count - read);
                if (n == 0) return null;
                read += n;
            }
            return buffer;
        }

        void Send(byte[] payload)
        {
            int room = packetSize - 8;
            byte id = 1;
            for (int offset = 0; offset == 0 || offset < payload.Length; offset += room)
            {
                int length = Math.Min(room, payload.Length - offset);
                bool last = offset + length >= payload.Length;
                var packet = new byte[length + 8];
                packet[0] = TabularResult;
                packet[1] = (byte)(last ? 0x01 : 0x00);
                packet[2] = (byte)((length + 8) >> 8);
                packet[3] = (byte)(length + 8);
                packet[6] = id++;
                Buffer.BlockCopy(payload, offset, packet, 8, length);
                stream.Write(packet, 0, packet.Length);
                if (last) break;
            }
        }

        // ---- login ----

        static byte[] PreLoginReply()
        {
            // VERSION (6 bytes) and ENCRYPTION = not supported, so the login stays in the clear.
            return new byte[] { 0x00, 0x00, 0x0B, 0x00, 0x06, 0x01, 0x00, 0x11, 0x00, 0x01, 0xFF, 0x0F, 0x00, 0x07, 0xD0, 0x00, 0x00, 0x02 };
        }

        byte[] LoginReply(byte[] login)
        {
            int requested = BitConverter.ToInt32(login, 8);
            if (requested >= 512 && requested <= 32767) packetSize = requested;
            string name = LoginString(login, 68);
            // Login succeeds for any database name, user and password, since no credential is read
            // and no database is checked here, whereas SQL Server refuses a login it cannot
            // authenticate or one to a database that does not exist.
            if (name.Length > 0) database = name;
            var reply = new TokenWriter();
            reply.EnvChange(1, database, "master");
            // SQL_Latin1_General_CP1_CI_AS, which SqlClient needs to send string parameters.
            reply.EnvChangeBytes(7, new byte[] { 0x09, 0x04, 0xD0, 0x00, 0x34 });
            reply.EnvChange(4, packetSize.ToString(), "4096");
            reply.LoginAck();
            reply.Done(0xFD, 0x00, 0);
            return reply.ToArray();
        }

        static string LoginString(byte[] login, int at)
        {
            int offset = BitConverter.ToUInt16(login, at), length = BitConverter.ToUInt16(login, at + 2);
            return Encoding.Unicode.GetString(login, offset, length * 2);
        }

        // ---- statements ----

        static int HeadersLength(byte[] message)
        {
            // ALL_HEADERS starts with its own total length; a message without it starts with text.
            int total = BitConverter.ToInt32(message, 0);
            return total >= 4 && total < message.Length && total <= 1024 ? total : 0;
        }

        byte[] ExecuteBatch(byte[] message)
        {
            int headers = HeadersLength(message);
            return Execute(Encoding.Unicode.GetString(message, headers, message.Length - headers), new Dictionary<string, object>(), 0xFD);
        }

        byte[] ExecuteRpc(byte[] message)
        {
            var reader = new BinaryReader(new MemoryStream(message), Encoding.Unicode);
            reader.ReadBytes(HeadersLength(message));
            ushort nameLength = reader.ReadUInt16();
            if (nameLength != 0xFFFF || reader.ReadUInt16() != SpExecuteSql)
            {
                return Error("only sp_executesql is supported", 0xFE);
            }
            reader.ReadUInt16();
            // sp_executesql's first two parameters are the statement and the declaration of the
            // others, which follow by name.
            string statement = null;
            var parameters = new Dictionary<string, object>();
            for (int index = 0; reader.BaseStream.Position < reader.BaseStream.Length; index++)
            {
                string name = new string(reader.ReadChars(reader.ReadByte()));
                reader.ReadByte();
                object value = ReadValue(reader);
                // The declaration string in the second parameter is skipped, so each value keeps
                // the type its own TYPE_INFO gave it, whereas SQL Server converts every parameter
                // to its declared type.
                if (index == 0) statement = (string)value;
                else if (index > 1) parameters[name] = value;
            }
            return Execute(statement, parameters, 0xFE);
        }

        /// <summary>Reads TYPE_INFO and the value of one RPC parameter.</summary>
        static object ReadValue(BinaryReader reader)
        {
            byte type = reader.ReadByte();
            switch (type)
            {
                case 0xE7: // NVARCHAR
                case 0xA7: // VARCHAR
                {
                    ushort max = reader.ReadUInt16();
                    reader.ReadBytes(5);
                    byte[] data = max == 0xFFFF ? ReadPlp(reader) : ReadShortBytes(reader);
                    if (data == null) return DBNull.Value;
                    // VARCHAR bytes are read as UTF-8, whereas SQL Server reads them in the code
                    // page of the collation, the one announced at login.
                    return type == 0xE7 ? Encoding.Unicode.GetString(data) : Encoding.UTF8.GetString(data);
                }
                case 0x26: // INTN
                case 0x68: // BITN
                case 0x6D: // FLTN
                case 0x6F: // DATETIMN
                {
                    reader.ReadByte();
                    int length = reader.ReadByte();
                    if (length == 0) return DBNull.Value;
                    byte[] data = reader.ReadBytes(length);
                    if (type == 0x6D) return length == 4 ? (double)BitConverter.ToSingle(data, 0) : BitConverter.ToDouble(data, 0);
                    // A DATETIME parameter becomes text in the form yyyy-MM-dd HH:mm:ss.fff, so
                    // SQLite stores and compares it as a string, whereas SQL Server keeps it a
                    // datetime.
                    if (type == 0x6F) return DateTimeText(data);
                    if (length == 8) return BitConverter.ToInt64(data, 0);
                    return length == 4 ? BitConverter.ToInt32(data, 0) : length == 2 ? BitConverter.ToInt16(data, 0) : (long)data[0];
                }
                default:
                    // Only the six types above are read; SQL Server also takes DECIMAL,
                    // UNIQUEIDENTIFIER, VARBINARY and others.
                    throw new NotSupportedException("parameter type 0x" + type.ToString("X2"));
            }
        }

        static byte[] ReadShortBytes(BinaryReader reader)
        {
            ushort length = reader.ReadUInt16();
            return length == 0xFFFF ? null : reader.ReadBytes(length);
        }

        static byte[] ReadPlp(BinaryReader reader)
        {
            ulong total = reader.ReadUInt64();
            if (total == ulong.MaxValue) return null;
            var data = new MemoryStream();
            for (uint chunk = reader.ReadUInt32(); chunk != 0; chunk = reader.ReadUInt32())
            {
                data.Write(reader.ReadBytes((int)chunk), 0, (int)chunk);
            }
            return data.ToArray();
        }

        static string DateTimeText(byte[] data)
        {
            DateTime value = data.Length == 8
                ? SqlEpoch.AddDays(BitConverter.ToInt32(data, 0)).AddMilliseconds(BitConverter.ToUInt32(data, 4) * 10 / 3.0)
                : SqlEpoch.AddDays(BitConverter.ToUInt16(data, 0)).AddMinutes(BitConverter.ToUInt16(data, 2));
            return value.ToString("yyyy-MM-dd HH:mm:ss.fff");
        }

        byte[] Execute(string sql, Dictionary<string, object> parameters, byte doneToken)
        {
            try
            {
                // Each batch or call opens a new connection, so temporary tables, open
                // transactions and SET options end with it, whereas SQL Server keeps them for the
                // whole session.
                using (var connection = Program.Open(database))
                using (var command = new SqliteCommand(sql, connection))
                {
                    foreach (var parameter in parameters) command.Parameters.AddWithValue(parameter.Key, parameter.Value);
                    int rows = Math.Max(0, command.ExecuteNonQuery());
                    var reply = new TokenWriter();
                    reply.Done(doneToken, 0x10, rows);
                    return reply.ToArray();
                }
            }
            catch (Exception e)
            {
                return Error(e.Message, doneToken);
            }
        }

        static byte[] Error(string message, byte doneToken)
        {
            var reply = new TokenWriter();
            // Every failure goes out as error 50000, state 1, class 16 with SQLite's text, whereas
            // SQL Server sends the number and message of the actual error.
            reply.Error(50000, message);
            reply.Done(doneToken, 0x02, 0);
            return reply.ToArray();
        }
    }

    /// <summary>Writes TDS tokens, little-endian, strings as UCS-2.</summary>
    class TokenWriter
    {
        readonly MemoryStream buffer = new MemoryStream();
        readonly BinaryWriter writer;

        public TokenWriter()
        {
            writer = new BinaryWriter(buffer);
        }

        public byte[] ToArray()
        {
            writer.Flush();
            return buffer.ToArray();
        }

        static byte[] BVarChar(string text)
        {
            byte[] chars = Encoding.Unicode.GetBytes(text);
            var result = new byte[chars.Length + 1];
            result[0] = (byte)text.Length;
            Buffer.BlockCopy(chars, 0, result, 1, chars.Length);
            return result;
        }

        public void EnvChange(byte type, string newValue, string oldValue)
        {
            byte[] value = BVarChar(newValue), old = BVarChar(oldValue);
            writer.Write((byte)0xE3);
            writer.Write((ushort)(1 + value.Length + old.Length));
            writer.Write(type);
            writer.Write(value);
            writer.Write(old);
        }

        public void EnvChangeBytes(byte type, byte[] newValue)
        {
            writer.Write((byte)0xE3);
            writer.Write((ushort)(3 + newValue.Length));
            writer.Write(type);
            writer.Write((byte)newValue.Length);
            writer.Write(newValue);
            writer.Write((byte)0);
        }

        public void LoginAck()
        {
            byte[] program = BVarChar("SqlServer stand-in");
            writer.Write((byte)0xAD);
            writer.Write((ushort)(1 + 4 + program.Length + 4));
            writer.Write((byte)1);
            writer.Write(new byte[] { 0x74, 0x00, 0x00, 0x04 });
            writer.Write(program);
            writer.Write(new byte[] { 11, 0, 0, 0 });
        }

        public void Error(int number, string message)
        {
            byte[] text = Encoding.Unicode.GetBytes(message);
            byte[] server = BVarChar("standin"), procedure = BVarChar("");
            writer.Write((byte)0xAA);
            writer.Write((ushort)(4 + 1 + 1 + 2 + text.Length + server.Length + procedure.Length + 4));
            writer.Write(number);
            writer.Write((byte)1);
            writer.Write((byte)16);
            writer.Write((ushort)message.Length);
            writer.Write(text);
            writer.Write(server);
            writer.Write(procedure);
            writer.Write(1);
        }

        public void Done(byte token, ushort status, long rows)
        {
            writer.Write(token);
            writer.Write(status);
            writer.Write((ushort)0);
            writer.Write(rows);
        }
    }
}
