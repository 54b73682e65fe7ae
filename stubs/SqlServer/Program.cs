// Stand-in for SQL Server (not the real server): a small TDS listener on 127.0.0.1 that speaks
// enough of the protocol for the managed SqlClient (pre-login without encryption, LOGIN7, SQL
// batches and RPC requests) and runs every statement on PostgreSQL as it is received.
// Usage: SqlServer [port]   (default 1433; PostgreSQL at PGHOST/PGPORT, default 127.0.0.1:5432)
using System.Net;
using System.Net.Sockets;
using System.Text;
using Npgsql;
using NpgsqlTypes;

var port = args.Length > 0 ? int.Parse(args[0]) : 1433;
var listener = new TcpListener(IPAddress.Loopback, port);
listener.Start();
Console.WriteLine($"listening on 127.0.0.1:{port}");
while (true)
{
    var client = await listener.AcceptTcpClientAsync();
    _ = Task.Run(() => new Session(client).Run());
}

record Param(string Name, object Value, NpgsqlDbType Type);

class Session
{
    const int PacketSize = 4096;
    readonly TcpClient client;
    readonly Stream stream;
    NpgsqlConnection pg;

    public Session(TcpClient client) { this.client = client; stream = client.GetStream(); }

    public async Task Run()
    {
        try
        {
            while (true)
            {
                var (type, payload) = await ReadMessage();
                if (payload == null) break;
                var w = new TdsWriter();
                switch (type)
                {
                    case 0x12: PreLogin(w); break;
                    case 0x10: if (!await Login(payload, w)) { await Send(w); return; } break;
                    // The batch text goes to PostgreSQL unchanged, so it must be PostgreSQL SQL;
                    // nothing is translated from T-SQL.
                    case 0x01: await Execute(w, Encoding.Unicode.GetString(payload, SkipHeaders(payload), payload.Length - SkipHeaders(payload)), new List<Param>(), false); break;
                    case 0x03: await Rpc(payload, w); break;
                    // An attention is only acknowledged. Requests are handled one at a time, so it
                    // is read after the previous reply is sent and never cancels a running
                    // statement, as it would on SQL Server.
                    case 0x06: w.Done(0x20, 0); break;
                    default: w.Done(0, 0); break;
                }
                await Send(w);
            }
        }
        catch (Exception ex) when (ex is not IOException && ex is not SocketException)
        {
            Console.WriteLine(ex);
        }
        catch (Exception) { }
        finally
        {
            pg?.Dispose();
            client.Dispose();
        }
    }

    async Task<(int, byte[])> ReadMessage()
    {
        var body = new MemoryStream();
        var header = new byte[8];
        int type = 0;
        while (true)
        {
            if (!await ReadExactly(header)) return (0, null);
            type = header[0];
            var data = new byte[(header[2] << 8 | header[3]) - 8];
            if (!await ReadExactly(data)) return (0, null);
            body.Write(data);
            if ((header[1] & 1) != 0) return (type, body.ToArray());
        }
    }

    async Task<bool> ReadExactly(byte[] buffer)
    {
        try { await stream.ReadExactlyAsync(buffer); return true; }
        catch (EndOfStreamException) { return false; }
    }

    async Task Send(TdsWriter w)
    {
        var data = w.ToArray();
        byte id = 1;
        for (int offset = 0; offset < data.Length || offset == 0; offset += PacketSize - 8)
        {
            int length = Math.Min(PacketSize - 8, data.Length - offset);
            bool last = offset + length >= data.Length;
            var packet = new byte[length + 8];
            packet[0] = 0x04;
            packet[1] = (byte)(last ? 1 : 0);
            packet[2] = (byte)((length + 8) >> 8);
            packet[3] = (byte)(length + 8);
            packet[6] = id++;
            Array.Copy(data, offset, packet, 8, length);
            await stream.WriteAsync(packet);
            if (last) break;
        }
    }

    static int SkipHeaders(byte[] payload) => BitConverter.ToInt32(payload, 0);

    /// <summary>Answers with the server version and "encryption not supported".</summary>
    static void PreLogin(TdsWriter w)
    {
        byte[][] options = { new byte[] { 15, 0, 0x07, 0xD0, 0, 0 }, new byte[] { 2 }, new byte[] { 0 }, new byte[0], new byte[] { 0 } };
        int offset = options.Length * 5 + 1;
        for (int i = 0; i < options.Length; i++)
        {
            w.Byte(i);
            w.UShortBE(offset);
            w.UShortBE(options[i].Length);
            offset += options[i].Length;
        }
        w.Byte(0xFF);
        foreach (var option in options) w.Bytes(option);
    }

    async Task<bool> Login(byte[] p, TdsWriter w)
    {
        string Field(int at) => Encoding.Unicode.GetString(p, BitConverter.ToUInt16(p, at), BitConverter.ToUInt16(p, at + 2) * 2);
        var user = Field(40);
        var database = Field(68);
        // The password is sent with each byte's nibbles swapped and then XORed with 0xA5.
        var pwdBytes = new byte[BitConverter.ToUInt16(p, 46) * 2];
        for (int i = 0; i < pwdBytes.Length; i++)
        {
            int b = p[BitConverter.ToUInt16(p, 44) + i] ^ 0xA5;
            pwdBytes[i] = (byte)((b << 4 | b >> 4) & 0xFF);
        }
        // Unlike SQL Server, which checks logins itself, this hands the user name, password and
        // database to PostgreSQL, so a login succeeds only when PostgreSQL accepts them.
        var builder = new NpgsqlConnectionStringBuilder
        {
            Host = Environment.GetEnvironmentVariable("PGHOST") ?? "127.0.0.1",
            Port = int.Parse(Environment.GetEnvironmentVariable("PGPORT") ?? "5432"),
            Username = user,
            Password = Encoding.Unicode.GetString(pwdBytes),
            Database = database,
            // A fresh connection a session: the sample database is dropped and made anew.
            Pooling = false,
        };
        try
        {
            pg = new NpgsqlConnection(builder.ConnectionString);
            await pg.OpenAsync();
        }
        catch (Exception ex)
        {
            w.Error(18456, 14, $"Login failed for user '{user}'. {ex.Message}");
            w.Done(0x02, 0);
            return false;
        }
        w.EnvChange(1, database, "master");
        // The default collation, which the client writes into its character parameters.
        w.Bytes(new byte[] { 0xE3, 8, 0, 7, 5, 0x09, 0x04, 0xD0, 0x00, 0x34, 0 });
        w.Byte(0xAD);
        var name = Encoding.Unicode.GetBytes("Microsoft SQL Server");
        w.UShort(1 + 4 + 1 + name.Length + 4);
        w.Byte(1);
        w.Bytes(new byte[] { 0x74, 0, 0, 0x04 });
        w.Byte(name.Length / 2);
        w.Bytes(name);
        w.Bytes(new byte[] { 15, 0, 0x07, 0xD0 });
        // The packet size is always 4096, whatever size the client asked for in its login.
        w.EnvChange(4, PacketSize.ToString(), PacketSize.ToString());
        w.Done(0, 0);
        return true;
    }

    /// <summary>sp_executesql runs its statement with the parameters; any other name calls that function.</summary>
    async Task Rpc(byte[] p, TdsWriter w)
    {
        var r = new TdsReader(p, SkipHeaders(p));
        int nameLength = r.UShort();
        // Among procedure ids only 10, sp_executesql, is known; any other id leaves the name
        // empty, where SQL Server would run the matching system procedure.
        string name = nameLength == 0xFFFF ? (r.UShort() == 10 ? "sp_executesql" : "") : r.Chars(nameLength);
        r.UShort();
        var parameters = new List<Param>();
        while (!r.End)
        {
            var paramName = r.Chars(r.Byte()).TrimStart('@');
            r.Byte();
            parameters.Add(r.Value(paramName));
        }
        if (name.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase))
        {
            await Execute(w, (string)parameters[0].Value, parameters.Skip(2).ToList(), true);
        }
        else
        {
            // Any other name is called as a PostgreSQL function with named arguments, not as a SQL
            // Server stored procedure.
            var arguments = string.Join(", ", parameters.Select(x => $"{x.Name} => @{x.Name}"));
            await Execute(w, $"SELECT * FROM {name}({arguments})", parameters, true);
        }
    }

    /// <summary>Sends each result, following a returned refcursor to its rows; an error ends the request.</summary>
    async Task Execute(TdsWriter w, string sql, List<Param> parameters, bool rpc)
    {
        // Each request runs in one PostgreSQL transaction, so an error undoes the whole batch,
        // whereas SQL Server in autocommit mode keeps the statements that finished before the
        // error.
        await using var tx = await pg.BeginTransactionAsync();
        int total = 0;
        try
        {
            var cursors = new List<string>();
            await using (var cmd = new NpgsqlCommand(sql, pg, tx))
            {
                foreach (var x in parameters)
                    cmd.Parameters.Add(new NpgsqlParameter(x.Name, x.Type) { Value = x.Value ?? DBNull.Value });
                await using var reader = await cmd.ExecuteReaderAsync();
                do
                {
                    if (reader.FieldCount == 1 && reader.GetDataTypeName(0) == "refcursor")
                        while (await reader.ReadAsync()) cursors.Add(reader.GetString(0));
                    else if (reader.FieldCount > 0)
                        total += await SendRows(w, reader);
                } while (await reader.NextResultAsync());
                total += Math.Max(reader.RecordsAffected, 0);
            }
            foreach (var cursor in cursors)
            {
                await using var fetch = new NpgsqlCommand($"FETCH ALL FROM \"{cursor}\"", pg, tx);
                await using var reader = await fetch.ExecuteReaderAsync();
                await SendRows(w, reader);
            }
            await tx.CommitAsync();
            w.Done(0x10, total, rpc ? 0xFE : 0xFD);
        }
        catch (Exception ex) when (ex is not IOException)
        {
            // Every PostgreSQL error goes out as number 50000, severity 16, not as one of SQL
            // Server's own error numbers.
            w.Error(50000, 16, ex is PostgresException pe ? pe.MessageText : ex.Message);
            w.Done(0x02, 0, rpc ? 0xFE : 0xFD);
        }
    }

    static async Task<int> SendRows(TdsWriter w, NpgsqlDataReader reader)
    {
        var types = Enumerable.Range(0, reader.FieldCount).Select(reader.GetFieldType).ToArray();
        w.Byte(0x81);
        w.UShort(types.Length);
        for (int i = 0; i < types.Length; i++)
        {
            w.Int(0);
            w.UShort(0x0001);
            w.TypeInfo(types[i]);
            w.BVarChar(reader.GetName(i));
        }
        int rows = 0;
        while (await reader.ReadAsync())
        {
            w.Byte(0xD1);
            for (int i = 0; i < types.Length; i++) w.Value(types[i], reader.IsDBNull(i) ? null : reader.GetValue(i));
            rows++;
        }
        w.Done(0x11, rows);
        return rows;
    }
}

class TdsReader
{
    readonly byte[] p;
    int pos;
    public TdsReader(byte[] p, int pos) { this.p = p; this.pos = pos; }
    public bool End => pos >= p.Length;
    public int Byte() => p[pos++];
    public int UShort() { pos += 2; return BitConverter.ToUInt16(p, pos - 2); }
    byte[] Take(int n) { var b = p.AsSpan(pos, n).ToArray(); pos += n; return b; }
    public string Chars(int n) => Encoding.Unicode.GetString(Take(n * 2));

    byte[] Plp()
    {
        ulong total = BitConverter.ToUInt64(Take(8));
        if (total == ulong.MaxValue) return null;
        var data = new MemoryStream();
        for (int n; (n = BitConverter.ToInt32(Take(4))) > 0;) data.Write(Take(n));
        return data.ToArray();
    }

    /// <summary>Reads a parameter's type and value: int, bit, datetime, nvarchar and xml.</summary>
    public Param Value(string name)
    {
        int type = Byte();
        switch (type)
        {
            case 0x26:
                Byte();
                int n = Byte();
                object number = n == 0 ? null : n == 8 ? BitConverter.ToInt64(Take(8)) : n == 4 ? BitConverter.ToInt32(Take(4)) : n == 2 ? BitConverter.ToInt16(Take(2)) : (object)Take(1)[0];
                return new Param(name, number, n == 8 ? NpgsqlDbType.Bigint : NpgsqlDbType.Integer);
            case 0x68:
                Byte();
                return new Param(name, Byte() == 0 ? null : Byte() != 0, NpgsqlDbType.Boolean);
            case 0x6F:
                Byte();
                int d = Byte();
                object date = null;
                if (d == 8) date = new DateTime(1900, 1, 1).AddDays(BitConverter.ToInt32(Take(4))).AddMilliseconds(BitConverter.ToUInt32(Take(4)) / 0.3);
                return new Param(name, date, NpgsqlDbType.Timestamp);
            case 0xE7:
                int max = UShort();
                Take(5);
                byte[] text;
                if (max == 0xFFFF) text = Plp();
                else { int l = UShort(); text = l == 0xFFFF ? null : Take(l); }
                return new Param(name, text == null ? null : Encoding.Unicode.GetString(text), NpgsqlDbType.Text);
            case 0xF1:
                if (Byte() == 1) { Take(Byte() * 2); Take(Byte() * 2); Take(UShort() * 2); }
                var xml = Plp();
                return new Param(name, xml == null ? null : Encoding.Unicode.GetString(xml).TrimStart('\uFEFF'), NpgsqlDbType.Xml);
            default:
                // Any other parameter type throws. Rpc reads parameters before Execute, so the
                // exception reaches Run, which logs it and closes the connection without an error
                // reply.
                throw new NotSupportedException($"TDS type 0x{type:X2}");
        }
    }
}

class TdsWriter
{
    readonly MemoryStream m = new MemoryStream();
    public byte[] ToArray() => m.ToArray();
    public void Byte(int b) => m.WriteByte((byte)b);
    public void Bytes(byte[] b) => m.Write(b);
    public void UShort(int v) => Bytes(BitConverter.GetBytes((ushort)v));
    public void UShortBE(int v) { Byte(v >> 8); Byte(v); }
    public void Int(int v) => Bytes(BitConverter.GetBytes(v));
    public void BVarChar(string s) { Byte(s.Length); Bytes(Encoding.Unicode.GetBytes(s)); }

    public void EnvChange(int type, string value, string old)
    {
        Byte(0xE3);
        UShort(3 + 2 * (value.Length + old.Length));
        Byte(type);
        BVarChar(value);
        BVarChar(old);
    }

    public void Error(int number, int severity, string message)
    {
        var text = Encoding.Unicode.GetBytes(message);
        var server = Encoding.Unicode.GetBytes("localhost");
        Byte(0xAA);
        UShort(4 + 1 + 1 + 2 + text.Length + 1 + server.Length + 1 + 4);
        Int(number);
        Byte(1);
        Byte(severity);
        UShort(message.Length);
        Bytes(text);
        BVarChar("localhost");
        Byte(0);
        Int(1);
    }

    public void Done(int status, long rows, int token = 0xFD)
    {
        Byte(token);
        UShort(status);
        UShort(0xC1);
        Bytes(BitConverter.GetBytes(rows));
    }

    static bool IsInteger(Type t) => t == typeof(int) || t == typeof(short) || t == typeof(long);
    static bool IsFloat(Type t) => t == typeof(double) || t == typeof(float) || t == typeof(decimal);

    public void TypeInfo(Type t)
    {
        if (IsInteger(t)) { Byte(0x26); Byte(t == typeof(long) ? 8 : 4); }
        else if (t == typeof(bool)) { Byte(0x68); Byte(1); }
        else if (IsFloat(t)) { Byte(0x6D); Byte(8); }
        else if (t == typeof(DateTime)) { Byte(0x6F); Byte(8); }
        else { Byte(0xE7); UShort(0xFFFF); Bytes(new byte[] { 0x09, 0x04, 0xD0, 0x00, 0x34 }); }
    }

    public void Value(Type t, object v)
    {
        if (IsInteger(t))
        {
            if (v == null) { Byte(0); return; }
            if (t == typeof(long)) { Byte(8); Bytes(BitConverter.GetBytes((long)v)); }
            else { Byte(4); Int(Convert.ToInt32(v)); }
        }
        else if (t == typeof(bool))
        {
            if (v == null) Byte(0); else { Byte(1); Byte((bool)v ? 1 : 0); }
        }
        else if (IsFloat(t))
        {
            if (v == null) Byte(0); else { Byte(8); Bytes(BitConverter.GetBytes(Convert.ToDouble(v))); }
        }
        else if (t == typeof(DateTime))
        {
            if (v == null) { Byte(0); return; }
            var dt = (DateTime)v;
            Byte(8);
            Int((dt.Date - new DateTime(1900, 1, 1)).Days);
            Bytes(BitConverter.GetBytes((uint)Math.Round(dt.TimeOfDay.TotalMilliseconds * 0.3)));
        }
        else
        {
            if (v == null) { Bytes(BitConverter.GetBytes(ulong.MaxValue)); return; }
            var text = Encoding.Unicode.GetBytes(Convert.ToString(v, System.Globalization.CultureInfo.InvariantCulture));
            Bytes(BitConverter.GetBytes((ulong)text.Length));
            if (text.Length > 0) { Int(text.Length); Bytes(text); }
            Int(0);
        }
    }
}
