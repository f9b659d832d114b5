/*
 * Listens only on the loopback address and gives each accepted connection its own background
 * thread. That thread reads messages reassembled from packets, dispatches them by type, and sends
 * each reply split into packets of the session's size. Queries run on the in-memory SQLite
 * databases from Databases, and results are recast into a few TDS column types, so behaviour
 * differs from SQL Server wherever SQLite's dialect or typing does.
 */
using System.Globalization;
using System.Net;
using System.Net.Sockets;
using System.Text;
using Microsoft.Data.Sqlite;

namespace RenraviaServer;

/// <summary>
/// The part of SQL Server's TDS protocol that SqlClient uses: PRELOGIN (no encryption), LOGIN7,
/// SQL batches and RPC sp_executesql, answered with COLMETADATA/ROW/DONE or ERROR tokens.
/// </summary>
sealed class TdsServer
{
    const byte Reply = 0x04;
    readonly Databases dbs;
    readonly string user, password;

    public TdsServer(Databases dbs, string user, string password)
    {
        this.dbs = dbs;
        this.user = user;
        this.password = password;
    }

    public void Start(int port)
    {
        var listener = new TcpListener(IPAddress.Loopback, port);
        listener.Start();
        new Thread(() =>
        {
            while (true)
            {
                var client = listener.AcceptTcpClient();
                new Thread(() => Serve(client)) { IsBackground = true }.Start();
            }
        }) { IsBackground = true }.Start();
    }

    sealed class Session
    {
        public NetworkStream Stream;
        public string Database;
        public int PacketSize = 4096;
    }

    void Serve(TcpClient client)
    {
        using (client)
        {
            var s = new Session { Stream = client.GetStream() };
            try
            {
                while (true)
                {
                    var (type, msg) = ReadMessage(s.Stream);
                    if (msg == null) return;
                    switch (type)
                    {
                        case 0x12: Send(s, PreloginReply()); break;
                        case 0x10: if (!Login(s, msg)) return; break;
                        case 0x01: Send(s, Execute(s.Database, Encoding.Unicode.GetString(msg, SkipHeaders(msg), msg.Length - SkipHeaders(msg)), null, false)); break;
                        case 0x03: Send(s, Rpc(s.Database, msg)); break;
                        case 0x06: Send(s, Done(0xFD, 0x20, 0)); break;
                        default: Send(s, Done(0xFD, 0, 0)); break;
                    }
                }
            }
            catch (IOException)
            {
            }
        }
    }

    static (byte, byte[]) ReadMessage(Stream s)
    {
        var body = new MemoryStream();
        byte type = 0;
        var header = new byte[8];
        while (true)
        {
            if (!ReadExactly(s, header, 8)) return (0, null);
            type = header[0];
            int length = (header[2] << 8) | header[3];
            var part = new byte[length - 8];
            if (!ReadExactly(s, part, part.Length)) return (0, null);
            body.Write(part);
            if ((header[1] & 0x01) != 0) return (type, body.ToArray());
        }
    }

    static bool ReadExactly(Stream s, byte[] buffer, int count)
    {
        for (int read = 0; read < count;)
        {
            int n = s.Read(buffer, read, count - read);
            if (n == 0) return false;
            read += n;
        }
        return true;
    }

    static void Send(Session s, byte[] payload)
    {
        int max = s.PacketSize - 8, id = 1;
        for (int offset = 0; offset < payload.Length || offset == 0; offset += max)
        {
            int n = Math.Min(max, payload.Length - offset);
            bool last = offset + n >= payload.Length;
            var packet = new byte[n + 8];
            packet[0] = Reply;
            packet[1] = (byte)(last ? 1 : 0);
            packet[2] = (byte)((n + 8) >> 8);
            packet[3] = (byte)(n + 8);
            packet[6] = (byte)id++;
            Array.Copy(payload, offset, packet, 8, n);
            s.Stream.Write(packet);
            if (last) break;
        }
    }

    static byte[] PreloginReply()
    {
        // VERSION, ENCRYPTION (not supported), INSTOPT, THREADID, MARS (off), then the terminator.
        byte[][] data = { new byte[] { 16, 0, 0, 0, 0, 0 }, new byte[] { 2 }, new byte[] { 0 }, new byte[4], new byte[] { 0 } };
        var w = new MemoryStream();
        int offset = data.Length * 5 + 1;
        for (int i = 0; i < data.Length; i++)
        {
            w.Write(new[] { (byte)i, (byte)(offset >> 8), (byte)offset, (byte)0, (byte)data[i].Length });
            offset += data[i].Length;
        }
        w.WriteByte(0xFF);
        foreach (var d in data) w.Write(d);
        return w.ToArray();
    }

    bool Login(Session s, byte[] m)
    {
        string Field(int at) => Encoding.Unicode.GetString(m, BitConverter.ToUInt16(m, at), BitConverter.ToUInt16(m, at + 2) * 2);
        uint version = BitConverter.ToUInt32(m, 4);
        int packetSize = BitConverter.ToInt32(m, 8);
        string login = Field(40), db = Field(68);
        var pwd = new byte[BitConverter.ToUInt16(m, 46) * 2];
        for (int i = 0; i < pwd.Length; i++)
        {
            int b = m[BitConverter.ToUInt16(m, 44) + i] ^ 0xA5;
            pwd[i] = (byte)((b << 4 | b >> 4) & 0xFF);
        }
        var w = new MemoryStream();
        // Only the one user and password pair given to the constructor is accepted, whereas SQL
        // Server checks its own logins.
        if (login != user || Encoding.Unicode.GetString(pwd) != password)
        {
            w.Write(Error(18456, 14, "Login failed for user '" + login + "'."));
            w.Write(Done(0xFD, 0x02, 0));
            Send(s, w.ToArray());
            return false;
        }
        // A database counts as existing when Databases finds its schema file, not from any server
        // catalogue.
        if (!dbs.Exists(db))
        {
            w.Write(Error(4060, 11, "Cannot open database \"" + db + "\" requested by the login. The login failed."));
            w.Write(Done(0xFD, 0x02, 0));
            Send(s, w.ToArray());
            return false;
        }
        s.Database = db;
        w.Write(EnvChange(1, BVarChar(db), BVarChar("master")));
        w.Write(EnvChange(7, new byte[] { 5, 0x09, 0x04, 0xD0, 0x00, 0x34 }, new byte[] { 0 }));
        w.Write(EnvChange(4, BVarChar(packetSize.ToString()), BVarChar("4096")));
        var ack = new MemoryStream();
        ack.WriteByte(1);
        ack.Write(new[] { (byte)(version >> 24), (byte)(version >> 16), (byte)(version >> 8), (byte)version });
        ack.Write(BVarChar("renravia stand-in"));
        ack.Write(new byte[] { 16, 0, 0, 0 });
        w.Write(Token(0xAD, ack.ToArray()));
        w.Write(Done(0xFD, 0, 0));
        Send(s, w.ToArray());
        s.PacketSize = packetSize;
        return true;
    }

    static int SkipHeaders(byte[] m) => m.Length >= 4 && BitConverter.ToInt32(m, 0) is int n && n >= 4 && n <= m.Length ? n : 0;

    byte[] Rpc(string db, byte[] m)
    {
        int p = SkipHeaders(m);
        int nameLength = BitConverter.ToUInt16(m, p);
        p += 2;
        string proc;
        if (nameLength == 0xFFFF)
        {
            proc = BitConverter.ToUInt16(m, p) == 10 ? "sp_executesql" : "#" + BitConverter.ToUInt16(m, p);
            p += 2;
        }
        else
        {
            proc = Encoding.Unicode.GetString(m, p, nameLength * 2);
            p += nameLength * 2;
        }
        p += 2;
        var values = new List<(string, object)>();
        while (p < m.Length && m[p] != 0x80 && m[p] != 0xFF)
        {
            string name = Encoding.Unicode.GetString(m, p + 1, m[p] * 2);
            p += 1 + m[p] * 2 + 1;
            values.Add((name, ReadValue(m, ref p)));
        }
        // Only sp_executesql is run. Any other procedure, which SQL Server would execute, is
        // answered with error 2812.
        if (!proc.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase) || values.Count < 1)
        {
            return Concat(Error(2812, 16, "Could not find stored procedure '" + proc + "'."), Done(0xFE, 0x02, 0));
        }
        return Execute(db, (string)values[0].Item2, values.Skip(2).ToList(), true);
    }

    /// <summary>
    /// A parameter value: the program binds every value as a string (AddWithValue), which SqlClient
    /// sends as NVARCHAR, as NVARCHAR(max) (PLP chunks) when long, or as VARCHAR.
    /// </summary>
    static object ReadValue(byte[] m, ref int p)
    {
        // Only the four string types are read. Any other parameter type throws
        // NotSupportedException, where SQL Server would accept it.
        byte type = m[p++];
        if (type != 0xE7 && type != 0xA7 && type != 0xEF && type != 0xAF)
            throw new NotSupportedException("parameter type 0x" + type.ToString("X2"));
        int max = BitConverter.ToUInt16(m, p);
        p += 2 + 5;
        byte[] bytes;
        if (max == 0xFFFF)
        {
            ulong total = BitConverter.ToUInt64(m, p);
            p += 8;
            if (total == ulong.MaxValue) return null;
            var buf = new MemoryStream();
            for (int chunk; (chunk = BitConverter.ToInt32(m, p)) != 0; p += chunk)
            {
                p += 4;
                buf.Write(m, p, chunk);
            }
            p += 4;
            bytes = buf.ToArray();
        }
        else
        {
            int length = BitConverter.ToUInt16(m, p);
            p += 2;
            if (length == 0xFFFF) return null;
            bytes = m[p..(p + length)];
            p += length;
        }
        return type == 0xE7 || type == 0xEF ? Encoding.Unicode.GetString(bytes) : Encoding.Latin1.GetString(bytes);
    }

    byte[] Execute(string db, string sql, List<(string, object)> parameters, bool rpc)
    {
        byte doneToken = rpc ? (byte)0xFE : (byte)0xFD;
        try
        {
            return dbs.Use(db, conn =>
            {
                using var cmd = conn.CreateCommand();
                cmd.CommandText = sql;
                foreach (var (name, value) in parameters ?? new())
                {
                    cmd.Parameters.AddWithValue(name, value ?? DBNull.Value);
                }
                var w = new MemoryStream();
                using (var reader = cmd.ExecuteReader())
                {
                    do
                    {
                        if (reader.FieldCount > 0) WriteResult(w, reader, rpc ? (byte)0xFF : (byte)0xFD);
                    } while (reader.NextResult());
                    if (rpc) w.Write(Token4(0x79, 0));
                    w.Write(Done(doneToken, 0x10, Math.Max(reader.RecordsAffected, 0)));
                }
                return w.ToArray();
            });
        }
        catch (Exception e) when (e is SqliteException || e is FormatException || e is InvalidCastException)
        {
            // Error numbers are approximated: SQLite's missing-table message maps to 208 and every
            // other failure to 50000, rather than SQL Server's own numbers.
            int number = e.Message.Contains("no such table") ? 208 : 50000;
            return Concat(Error(number, 16, e.Message), Done(doneToken, 0x02, 0));
        }
    }

    enum Kind { Int, BigInt, Float, DateTime, Text }

    static void WriteResult(MemoryStream w, SqliteDataReader reader, byte doneToken)
    {
        var rows = new List<object[]>();
        while (reader.Read())
        {
            var row = new object[reader.FieldCount];
            reader.GetValues(row);
            rows.Add(row);
        }
        var kinds = new Kind[reader.FieldCount];
        var meta = new MemoryStream();
        meta.Write(BitConverter.GetBytes((ushort)reader.FieldCount));
        for (int i = 0; i < kinds.Length; i++)
        {
            string declared = reader.GetDataTypeName(i).ToLowerInvariant();
            object first = rows.Select(r => r[i]).FirstOrDefault(v => v is not DBNull);
            // Columns are reduced to five kinds, taken from SQLite's declared type name or, when
            // none is declared, from the first non-null value. SQL Server would report each
            // column's real type.
            kinds[i] = declared.Contains("bigint") ? Kind.BigInt
                : declared.Contains("int") ? Kind.Int
                : declared.Contains("float") || declared.Contains("real") || declared.Contains("decimal") || declared.Contains("numeric") ? Kind.Float
                : declared.Contains("date") ? Kind.DateTime
                : declared != "" ? Kind.Text
                : first is long ? Kind.BigInt : first is double ? Kind.Float : Kind.Text;
            meta.Write(new byte[] { 0, 0, 0, 0, 0x09, 0x00 });
            meta.Write(kinds[i] switch
            {
                Kind.Int => new byte[] { 0x26, 4 },
                Kind.BigInt => new byte[] { 0x26, 8 },
                Kind.Float => new byte[] { 0x6D, 8 },
                Kind.DateTime => new byte[] { 0x6F, 8 },
                _ => new byte[] { 0xE7, 0x40, 0x1F, 0x09, 0x04, 0xD0, 0x00, 0x34 },
            });
            meta.Write(BVarChar(reader.GetName(i)));
        }
        w.WriteByte(0x81);
        w.Write(meta.ToArray());
        foreach (var row in rows)
        {
            w.WriteByte(0xD1);
            for (int i = 0; i < kinds.Length; i++) w.Write(Value(kinds[i], row[i]));
        }
        w.Write(Done(doneToken, 0x11, rows.Count));
    }

    static byte[] Value(Kind kind, object v)
    {
        if (v is DBNull) return kind == Kind.Text ? new byte[] { 0xFF, 0xFF } : new byte[] { 0 };
        var inv = CultureInfo.InvariantCulture;
        switch (kind)
        {
            case Kind.Int: return Concat(new byte[] { 4 }, BitConverter.GetBytes(Convert.ToInt32(v, inv)));
            case Kind.BigInt: return Concat(new byte[] { 8 }, BitConverter.GetBytes(Convert.ToInt64(v, inv)));
            case Kind.Float: return Concat(new byte[] { 8 }, BitConverter.GetBytes(Convert.ToDouble(v, inv)));
            case Kind.DateTime:
                var t = DateTime.Parse(Convert.ToString(v, inv), inv);
                return Concat(new byte[] { 8 }, BitConverter.GetBytes((int)(t.Date - new DateTime(1900, 1, 1)).TotalDays),
                    BitConverter.GetBytes((uint)Math.Round(t.TimeOfDay.TotalMilliseconds * 0.3)));
            default:
                string text = Convert.ToString(v, inv);
                // Text is cut to 4000 characters, so longer values come back shorter than SQL
                // Server would return them.
                if (text.Length > 4000) text = text.Substring(0, 4000);
                var bytes = Encoding.Unicode.GetBytes(text);
                return Concat(BitConverter.GetBytes((ushort)bytes.Length), bytes);
        }
    }

    static byte[] Error(int number, byte severity, string message)
    {
        var b = new MemoryStream();
        b.Write(BitConverter.GetBytes(number));
        b.WriteByte(1);
        b.WriteByte(severity);
        b.Write(BitConverter.GetBytes((ushort)message.Length));
        b.Write(Encoding.Unicode.GetBytes(message));
        b.Write(BVarChar("renravia-stand-in"));
        b.Write(BVarChar(""));
        b.Write(BitConverter.GetBytes(1));
        return Token(0xAA, b.ToArray());
    }

    static byte[] EnvChange(byte type, byte[] newValue, byte[] oldValue) => Token(0xE3, Concat(new[] { type }, newValue, oldValue));

    static byte[] Token(byte token, byte[] body) => Concat(new[] { token }, BitConverter.GetBytes((ushort)body.Length), body);

    static byte[] Token4(byte token, int value) => Concat(new[] { token }, BitConverter.GetBytes(value));

    static byte[] Done(byte token, ushort status, long count) =>
        Concat(new[] { token }, BitConverter.GetBytes(status), new byte[2], BitConverter.GetBytes(count));

    static byte[] BVarChar(string s) => Concat(new[] { (byte)s.Length }, Encoding.Unicode.GetBytes(s));

    static byte[] Concat(params byte[][] parts) => parts.SelectMany(x => x).ToArray();
}
