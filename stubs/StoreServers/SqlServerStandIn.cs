// Stand-in for SQL Server (TDS over SQLite), for running PromoEngine here; not SQL Server.
using Microsoft.Data.Sqlite;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace StoreServers
{
    /// <summary>
    /// Stand-in for SQL Server, not SQL Server itself: a TDS listener on 127.0.0.1 that runs every
    /// statement a client sends in an in-memory SQLite database, made at start from the library's
    /// schema and stubs/Seed.sql. It speaks PRELOGIN, LOGIN7, SQL batches and sp_executesql with
    /// NVARCHAR and INT parameters, answers every column as NVARCHAR text, and turns SQLite's
    /// errors into TDS errors. Logins are not checked.
    /// </summary>
    public sealed class SqlServerStandIn : IDisposable
    {
        private const byte PreLogin = 0x12, Login7 = 0x10, SqlBatch = 0x01, Rpc = 0x03, Reply = 0x04;
        private static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };

        /// <summary>
        /// Unlike SQL Server, nothing is kept on disk: the seeded data and every change live in
        /// this one in-memory SQLite connection and are gone when the process ends. Statements must
        /// also be written in SQLite's dialect, not T-SQL.
        /// </summary>
        private readonly SqliteConnection _db = new SqliteConnection("Data Source=:memory:");
        private readonly TcpListener _listener;

        public int Port { get; }

        /// <summary>
        /// Seeds the database and listens on the port; 0 takes a free one.
        /// </summary>
        public SqlServerStandIn(int port)
        {
            _db.Open();
            foreach (var file in new[] { "Schema.sql", "Seed.sql" })
            {
                using (var command = _db.CreateCommand())
                {
                    command.CommandText = Resources.Read(file);
                    command.ExecuteNonQuery();
                }
            }
            _listener = new TcpListener(IPAddress.Loopback, port);
            _listener.Start();
            Port = ((IPEndPoint)_listener.LocalEndpoint).Port;
            new Thread(Accept) { IsBackground = true }.Start();
        }

        public void Dispose()
        {
            _listener.Stop();
        }

        private void Accept()
        {
            while (true)
            {
                TcpClient client;
                try
                {
                    client = _listener.AcceptTcpClient();
                }
                catch (SocketException)
                {
                    return;
                }
                catch (ObjectDisposedException)
                {
                    return;
                }
                new Thread(() => Serve(client)) { IsBackground = true }.Start();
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
                        byte[] reply;
                        if (type == PreLogin)
                            reply = PreLoginReply();
                        else if (type == Login7)
                            reply = LoginReply();
                        else if (type == SqlBatch)
                        {
                            int headers = BitConverter.ToInt32(message, 0);
                            reply = Execute(Encoding.Unicode.GetString(message, headers, message.Length - headers), new List<KeyValuePair<string, object>>());
                        }
                        else if (type == Rpc)
                            reply = ExecuteRpc(message);
                        else
                            continue;
                        WriteMessage(stream, reply);
                    }
                }
                catch (IOException)
                {
                }
            }
        }

        /// <summary>
        /// Joins a request's packets up to the one with the end-of-message bit; null when the client
        /// has gone.
        /// </summary>
        private static byte[] ReadMessage(Stream stream, out byte type)
        {
            type = 0;
            var message = new MemoryStream();
            var header = new byte[8];
            do
            {
                if (!ReadExactly(stream, header, 8))
                    return null;
                type = header[0];
                var payload = new byte[(header[2] << 8 | header[3]) - 8];
                if (!ReadExactly(stream, payload, payload.Length))
                    return null;
                message.Write(payload, 0, payload.Length);
            }
            while ((header[1] & 0x01) == 0);
            return message.ToArray();
        }

        private static bool ReadExactly(Stream stream, byte[] buffer, int count)
        {
            int read = 0;
            while (read < count)
            {
                int n = stream.Read(buffer, read, count - read);
                if (n == 0)
                    return false;
                read += n;
            }
            return true;
        }

        private static void WriteMessage(Stream stream, byte[] reply)
        {
            // Replies are cut into 4096-byte packets whatever packet size the client asked for at
            // login.
            const int MaxPayload = 4096 - 8;
            int offset = 0;
            byte packetId = 1;
            do
            {
                int size = Math.Min(MaxPayload, reply.Length - offset);
                bool last = offset + size == reply.Length;
                int length = size + 8;
                stream.Write(new byte[] { Reply, (byte)(last ? 0x01 : 0x00), (byte)(length >> 8), (byte)length, 0, 0, packetId++, 0 }, 0, 8);
                stream.Write(reply, offset, size);
                offset += size;
            }
            while (offset < reply.Length);
            stream.Flush();
        }

        /// <summary>
        /// VERSION and ENCRYPTION "not supported", so the client stays on plain TCP.
        /// </summary>
        private static byte[] PreLoginReply()
        {
            return new byte[]
            {
                0x00, 0x00, 0x0B, 0x00, 0x06,
                0x01, 0x00, 0x11, 0x00, 0x01,
                0xFF,
                0x0F, 0x00, 0x07, 0xD0, 0x00, 0x00,
                0x02
            };
        }

        /// <summary>
        /// The collation, LOGINACK for TDS 7.4 and DONE: any login is taken.
        /// </summary>
        private static byte[] LoginReply()
        {
            // Unlike SQL Server, this never reads the user, password or database named in LOGIN7,
            // and the only ENVCHANGE it sends is the collation.
            var output = new MemoryStream();
            var writer = new BinaryWriter(output);
            writer.Write((byte)0xE3);
            writer.Write((ushort)(3 + Collation.Length));
            writer.Write((byte)7);
            writer.Write((byte)Collation.Length);
            writer.Write(Collation);
            writer.Write((byte)0);

            var name = Encoding.Unicode.GetBytes("StoreServers");
            writer.Write((byte)0xAD);
            writer.Write((ushort)(1 + 4 + 1 + name.Length + 4));
            writer.Write((byte)1);
            writer.Write(new byte[] { 0x74, 0x00, 0x00, 0x04 });
            writer.Write((byte)(name.Length / 2));
            writer.Write(name);
            writer.Write(new byte[] { 15, 0, 0, 0 });
            WriteDone(writer, 0, 0);
            return output.ToArray();
        }

        /// <summary>
        /// sp_executesql: the statement, its declarations, then the parameters that bind to SQLite
        /// by their names.
        /// </summary>
        private byte[] ExecuteRpc(byte[] message)
        {
            var reader = new BinaryReader(new MemoryStream(message));
            reader.ReadBytes(reader.ReadInt32() - 4);
            // Unlike SQL Server, which runs any stored procedure, this serves only procedure id 10
            // (sp_executesql), and a call by procedure name gets an error.
            if (reader.ReadUInt16() != 0xFFFF || reader.ReadUInt16() != 10)
                return Error("Only sp_executesql is served.");
            reader.ReadUInt16();
            var parameters = new List<KeyValuePair<string, object>>();
            while (reader.BaseStream.Position < message.Length)
            {
                string name = Encoding.Unicode.GetString(reader.ReadBytes(reader.ReadByte() * 2));
                reader.ReadByte();
                byte type = reader.ReadByte();
                object value;
                if (type == 0xE7)
                {
                    ushort maxLength = reader.ReadUInt16();
                    reader.ReadBytes(Collation.Length);
                    value = maxLength == 0xFFFF ? ReadPlp(reader) : ReadText(reader, reader.ReadUInt16());
                }
                else if (type == 0x26)
                {
                    reader.ReadByte();
                    switch (reader.ReadByte())
                    {
                        case 0: value = null; break;
                        case 1: value = (long)reader.ReadByte(); break;
                        case 2: value = (long)reader.ReadInt16(); break;
                        case 4: value = (long)reader.ReadInt32(); break;
                        default: value = reader.ReadInt64(); break;
                    }
                }
                else
                    return Error($"Parameter type 0x{type:X2} is not served.");
                parameters.Add(new KeyValuePair<string, object>(name, value));
            }
            if (parameters.Count == 0)
                return Error("sp_executesql needs a statement.");
            // The declarations string, parameter 1, is skipped, so its types are never enforced as
            // SQL Server would enforce them; values bind by the @name the client sent.
            return Execute((string)parameters[0].Value, parameters.Skip(2).ToList());
        }

        private static string ReadText(BinaryReader reader, int length)
        {
            return length == 0xFFFF ? null : Encoding.Unicode.GetString(reader.ReadBytes(length));
        }

        private static string ReadPlp(BinaryReader reader)
        {
            if (reader.ReadUInt64() == ulong.MaxValue)
                return null;
            var text = new MemoryStream();
            int chunk;
            while ((chunk = reader.ReadInt32()) != 0)
                text.Write(reader.ReadBytes(chunk), 0, chunk);
            return Encoding.Unicode.GetString(text.ToArray());
        }

        /// <summary>
        /// Runs the statements in SQLite, one client at a time, and answers each result set as
        /// NVARCHAR(MAX) columns, or SQLite's error as a TDS error.
        /// </summary>
        private byte[] Execute(string sql, List<KeyValuePair<string, object>> parameters)
        {
            var output = new MemoryStream();
            var writer = new BinaryWriter(output);
            // One lock serializes every client, where SQL Server runs sessions concurrently.
            lock (_db)
            {
                try
                {
                    using (var command = _db.CreateCommand())
                    {
                        command.CommandText = sql;
                        foreach (var parameter in parameters)
                            command.Parameters.AddWithValue(parameter.Key, parameter.Value ?? DBNull.Value);
                        using (var reader = command.ExecuteReader())
                        {
                            do
                            {
                                if (reader.FieldCount > 0)
                                    WriteResultSet(writer, reader);
                            }
                            while (reader.NextResult());
                            int affected = reader.RecordsAffected;
                            WriteDone(writer, (ushort)(affected >= 0 ? 0x10 : 0), Math.Max(affected, 0));
                        }
                    }
                }
                catch (SqliteException ex)
                {
                    return Error(ex.Message);
                }
            }
            return output.ToArray();
        }

        private static void WriteResultSet(BinaryWriter writer, SqliteDataReader reader)
        {
            writer.Write((byte)0x81);
            writer.Write((ushort)reader.FieldCount);
            for (int i = 0; i < reader.FieldCount; i++)
            {
                writer.Write(0);
                writer.Write((ushort)0x0001);
                writer.Write((byte)0xE7);
                writer.Write((ushort)0xFFFF);
                writer.Write(Collation);
                string name = reader.GetName(i);
                name = name.Length > 128 ? name.Substring(0, 128) : name;
                writer.Write((byte)name.Length);
                writer.Write(Encoding.Unicode.GetBytes(name));
            }
            int rows = 0;
            while (reader.Read())
            {
                rows++;
                writer.Write((byte)0xD1);
                for (int i = 0; i < reader.FieldCount; i++)
                {
                    if (reader.IsDBNull(i))
                    {
                        writer.Write(ulong.MaxValue);
                        continue;
                    }
                    var text = Encoding.Unicode.GetBytes(Convert.ToString(reader.GetValue(i), CultureInfo.InvariantCulture));
                    writer.Write((ulong)text.Length);
                    if (text.Length > 0)
                    {
                        writer.Write(text.Length);
                        writer.Write(text);
                    }
                    writer.Write(0);
                }
            }
            WriteDone(writer, 0x11, rows);
        }

        /// <summary>
        /// An ERROR token of class 16, so the client raises a SqlException with the message.
        /// </summary>
        private static byte[] Error(string message)
        {
            var output = new MemoryStream();
            var writer = new BinaryWriter(output);
            var text = Encoding.Unicode.GetBytes(message);
            var server = Encoding.Unicode.GetBytes("StoreServers");
            writer.Write((byte)0xAA);
            writer.Write((ushort)(4 + 1 + 1 + 2 + text.Length + 1 + server.Length + 1 + 4));
            writer.Write(50000);
            writer.Write((byte)1);
            writer.Write((byte)16);
            writer.Write((ushort)(text.Length / 2));
            writer.Write(text);
            writer.Write((byte)(server.Length / 2));
            writer.Write(server);
            writer.Write((byte)0);
            writer.Write(1);
            WriteDone(writer, 0x02, 0);
            return output.ToArray();
        }

        private static void WriteDone(BinaryWriter writer, ushort status, long rows)
        {
            writer.Write((byte)0xFD);
            writer.Write(status);
            writer.Write((ushort)0);
            writer.Write(rows);
        }
    }
}
