// Stand-in for SQL Server: the part of the TDS 7.4 protocol (MS-TDS) that System.Data.SqlClient
// uses here. PRELOGIN without encryption, LOGIN7 (any SQL login is taken), SQL batches, RPC calls
// of sp_executesql, and results as COLMETADATA / ROW / DONE, failures as an ERROR token.
using System.Globalization;
using System.Net.Sockets;
using System.Text;

namespace SqlServerStandIn;

class TdsSession
{
    const byte PacketPreLogin = 0x12, PacketLogin7 = 0x10, PacketSqlBatch = 0x01, PacketRpc = 0x03,
        PacketAttention = 0x06, PacketReply = 0x04;
    const ushort DoneMore = 0x0001, DoneError = 0x0002, DoneCount = 0x0010, DoneAttention = 0x0020;
    const int ReplyPacketSize = 4096;

    // Latin1_General_CI_AS; nvarchar data is UTF-16 whatever the collation says
    static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };
    static readonly DateTime SqlEpoch = new DateTime(1900, 1, 1);

    readonly TcpClient client;
    readonly NetworkStream stream;

    public TdsSession(TcpClient client)
    {
        this.client = client;
        stream = client.GetStream();
    }

    public void Run()
    {
        try
        {
            while (true)
            {
                byte type;
                byte[] message = ReadMessage(out type);
                if (message == null) break;
                switch (type)
                {
                    case PacketPreLogin: Send(PreLoginReply()); break;
                    case PacketLogin7: Send(LoginReply(message)); break;
                    case PacketSqlBatch: Send(BatchReply(message)); break;
                    case PacketRpc: Send(RpcReply(message)); break;
                    case PacketAttention: Send(Done(new MemoryStream(), DoneAttention, 0, 0)); break;
                    default:
                        Send(Error(new MemoryStream(), "The SQL Server stand-in does not take TDS message type " + type, false));
                        break;
                }
            }
        }
        catch (Exception e)
        {
            // one connection's fault ends that connection, not the server
            if (!(e is IOException)) Console.WriteLine("connection closed: " + e.Message);
        }
        finally
        {
            client.Close();
        }
    }

    /// <summary>Reads packets up to the one marked end of message; null when the client has gone.</summary>
    byte[] ReadMessage(out byte type)
    {
        type = 0;
        var message = new MemoryStream();
        while (true)
        {
            byte[] header = ReadExactly(8);
            if (header == null) return null;
            type = header[0];
            int length = (header[2] << 8) | header[3];
            byte[] body = ReadExactly(length - 8);
            if (body == null) return null;
            message.Write(body, 0, body.Length);
            if ((header[1] & 0x01) != 0) return message.ToArray();
        }
    }

    byte[] ReadExactly(int count)
    {
        var buffer = new byte[count];
        int read = 0;
        while (read < count)
        {
            int n = stream.Read(buffer, read, count - read);
            if (n == 0) return null;
            read += n;
        }
        return buffer;
    }

    void Send(MemoryStream tokens)
    {
        byte[] data = tokens.ToArray();
        int offset = 0;
        byte packetId = 1;
        do
        {
            int size = Math.Min(ReplyPacketSize - 8, data.Length - offset);
            bool last = offset + size == data.Length;
            int length = size + 8;
            byte[] header = { PacketReply, (byte)(last ? 1 : 0), (byte)(length >> 8), (byte)length, 0, 0x34, packetId++, 0 };
            stream.Write(header, 0, 8);
            stream.Write(data, offset, size);
            offset += size;
        } while (offset < data.Length);
        stream.Flush();
    }

    #region Login

    static MemoryStream PreLoginReply()
    {
        // options: VERSION (6 bytes), ENCRYPTION (1 byte: 2 = not supported), INSTOPT, THREADID, MARS
        var options = new (byte token, byte[] data)[]
        {
            (0x00, new byte[] { 16, 0, 0x0F, 0xA0, 0, 0 }),
            (0x01, new byte[] { 2 }),
            (0x02, new byte[] { 0 }),
            (0x03, new byte[0]),
            (0x04, new byte[] { 0 }),
        };
        var reply = new MemoryStream();
        int offset = options.Length * 5 + 1;
        foreach (var option in options)
        {
            reply.WriteByte(option.token);
            WriteUInt16BE(reply, offset);
            WriteUInt16BE(reply, option.data.Length);
            offset += option.data.Length;
        }
        reply.WriteByte(0xFF);
        foreach (var option in options) reply.Write(option.data, 0, option.data.Length);
        return reply;
    }

    static MemoryStream LoginReply(byte[] login)
    {
        // LOGIN7: the database name's offset and length stand at bytes 68 and 70
        int dbOffset = BitConverter.ToUInt16(login, 68), dbLength = BitConverter.ToUInt16(login, 70);
        // An empty database name falls back to a fixed name here. Any given name is reported as
        // current without checking that it exists. SQL Server instead uses the login's default
        // database and refuses a login whose database it cannot open.
        string database = dbLength > 0 ? Encoding.Unicode.GetString(login, dbOffset, dbLength * 2) : "PersonProject2";

        var reply = new MemoryStream();
        var env = new MemoryStream();
        env.WriteByte(1);
        WriteBVarChar(env, database);
        WriteBVarChar(env, "master");
        WriteToken(reply, 0xE3, env);

        env = new MemoryStream();
        env.WriteByte(7);
        env.WriteByte((byte)Collation.Length);
        env.Write(Collation, 0, Collation.Length);
        env.WriteByte(0);
        WriteToken(reply, 0xE3, env);

        var ack = new MemoryStream();
        ack.WriteByte(1);
        ack.Write(new byte[] { 0x74, 0x00, 0x00, 0x04 }, 0, 4);
        WriteBVarChar(ack, "Microsoft SQL Server");
        ack.Write(new byte[] { 16, 0, 0x0F, 0xA0 }, 0, 4);
        WriteToken(reply, 0xAD, ack);
        return Done(reply, 0, 0, 0);
    }

    #endregion

    #region Requests

    MemoryStream BatchReply(byte[] message)
    {
        int headers = BitConverter.ToInt32(message, 0);
        string sql = Encoding.Unicode.GetString(message, headers, message.Length - headers);
        return Results(sql, new Dictionary<string, object>(), false);
    }

    MemoryStream RpcReply(byte[] message)
    {
        int pos = BitConverter.ToInt32(message, 0);
        int nameLength = BitConverter.ToUInt16(message, pos);
        pos += 2;
        string procedure;
        if (nameLength == 0xFFFF)
        {
            procedure = BitConverter.ToUInt16(message, pos) == 10 ? "sp_executesql" : "proc " + BitConverter.ToUInt16(message, pos);
            pos += 2;
        }
        else
        {
            procedure = Encoding.Unicode.GetString(message, pos, nameLength * 2);
            pos += nameLength * 2;
        }
        pos += 2; // option flags

        if (!procedure.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase))
            return Error(new MemoryStream(), "The SQL Server stand-in only runs sp_executesql, not " + procedure, true);

        var values = new List<(string name, object value)>();
        try
        {
            while (pos < message.Length)
            {
                int length = message[pos++];
                string name = Encoding.Unicode.GetString(message, pos, length * 2);
                pos += length * 2 + 1; // name, status flags
                values.Add((name, ReadValue(message, ref pos)));
            }
        }
        catch (NotSupportedException e)
        {
            return Error(new MemoryStream(), e.Message, true);
        }

        // @stmt, @params, then the statement's own parameters
        var parameters = new Dictionary<string, object>();
        for (int i = 2; i < values.Count; i++)
            parameters[values[i].name] = Program.ToSqlite(values[i].value);
        return Results((string)values[0].value, parameters, true);
    }

    /// <summary>Reads one parameter's TYPE_INFO and value.</summary>
    static object ReadValue(byte[] m, ref int pos)
    {
        byte type = m[pos++];
        switch (type)
        {
            case 0x26: // INTN
            case 0x68: // BITN
            case 0x6D: // FLTN
            case 0x6F: // DATETIMN
            {
                pos++; // maximum length
                int length = m[pos++];
                int at = pos;
                pos += length;
                if (length == 0) return null;
                switch (type)
                {
                    case 0x68: return m[at] != 0;
                    case 0x6D: return length == 4 ? BitConverter.ToSingle(m, at) : BitConverter.ToDouble(m, at);
                    case 0x6F:
                        return length == 4
                            ? SqlEpoch.AddDays(BitConverter.ToUInt16(m, at)).AddMinutes(BitConverter.ToUInt16(m, at + 2))
                            : SqlEpoch.AddDays(BitConverter.ToInt32(m, at)).AddMilliseconds(Math.Round(BitConverter.ToUInt32(m, at + 4) * 10 / 3.0));
                    default:
                        return length switch { 1 => (long)m[at], 2 => BitConverter.ToInt16(m, at), 4 => BitConverter.ToInt32(m, at), _ => BitConverter.ToInt64(m, at) };
                }
            }
            case 0xE7: // NVARCHAR
            case 0xEF: // NCHAR
            {
                int maxLength = BitConverter.ToUInt16(m, pos);
                pos += 2 + 5; // maximum length, collation
                if (maxLength != 0xFFFF)
                {
                    int length = BitConverter.ToUInt16(m, pos);
                    pos += 2;
                    if (length == 0xFFFF) return null;
                    pos += length;
                    return Encoding.Unicode.GetString(m, pos - length, length);
                }
                // nvarchar(max): a total length, then chunks up to a zero-length one
                ulong total = BitConverter.ToUInt64(m, pos);
                pos += 8;
                if (total == ulong.MaxValue) return null;
                var text = new MemoryStream();
                while (true)
                {
                    int chunk = BitConverter.ToInt32(m, pos);
                    pos += 4;
                    if (chunk == 0) break;
                    text.Write(m, pos, chunk);
                    pos += chunk;
                }
                return Encoding.Unicode.GetString(text.ToArray());
            }
            case 0x63: // NTEXT
            {
                pos += 4 + 5; // maximum length, collation
                int length = BitConverter.ToInt32(m, pos);
                pos += 4;
                if (length == -1) return null;
                pos += length;
                return Encoding.Unicode.GetString(m, pos - length, length);
            }
            default:
                throw new NotSupportedException($"The SQL Server stand-in does not take parameters of TDS type 0x{type:X2}");
        }
    }

    #endregion

    #region Results

    static MemoryStream Results(string sql, Dictionary<string, object> parameters, bool rpc)
    {
        var reply = new MemoryStream();
        try
        {
            foreach (StatementResult result in Program.Execute(sql, parameters))
            {
                if (result.Columns != null) WriteResultSet(reply, result);
                ushort command = (ushort)(result.Columns != null ? 0xC1 : 0xC3);
                if (rpc)
                    Done(reply, DoneMore | DoneCount, command, result.RowCount, 0xFF);
                else
                    Done(reply, DoneMore | DoneCount, command, result.RowCount);
            }
        }
        catch (Exception e)
        {
            Console.WriteLine("error: " + e.Message);
            return Error(reply, e.Message, rpc);
        }
        if (rpc)
        {
            reply.WriteByte(0x79); // RETURNSTATUS 0
            reply.Write(BitConverter.GetBytes(0), 0, 4);
            return Done(reply, 0, 0, 0, 0xFE);
        }
        return Done(reply, 0, 0, 0);
    }

    enum Kind { Int, BigInt, Bit, DateTime, Float, NVarChar }

    /// <summary>The client's type of a column: from its declared type, else from its values.</summary>
    static Kind KindOf(string declared, IEnumerable<object> values)
    {
        string d = declared.ToLowerInvariant();
        if (d == "bit") return Kind.Bit;
        if (d.Contains("int"))
            return d.Contains("bigint") || values.Any(v => v is long l && (l < int.MinValue || l > int.MaxValue)) ? Kind.BigInt : Kind.Int;
        // Every date or time type goes out as datetime here. SQL Server sends date, time and
        // datetime2 columns with their own types.
        if (d.Contains("date") || d.Contains("time")) return Kind.DateTime;
        // Decimal, numeric and money columns all go out as 8-byte float here, so the client reads
        // a double. SQL Server sends them with their own decimal or money types.
        if (d.Contains("real") || d.Contains("floa") || d.Contains("doub") || d.Contains("dec") || d.Contains("num") || d.Contains("money"))
            return Kind.Float;
        if (d.Contains("char") || d.Contains("text") || d.Contains("clob")) return Kind.NVarChar;
        var present = values.Where(v => v != null && !(v is DBNull)).ToList();
        if (present.Count > 0 && present.All(v => v is long)) return KindOf("int", present);
        if (present.Count > 0 && present.All(v => v is long || v is double)) return Kind.Float;
        return Kind.NVarChar;
    }

    static void WriteResultSet(MemoryStream reply, StatementResult result)
    {
        int count = result.Columns.Count;
        var kinds = new Kind[count];
        reply.WriteByte(0x81); // COLMETADATA
        WriteUInt16(reply, count);
        for (int i = 0; i < count; i++)
        {
            kinds[i] = KindOf(result.DeclaredTypes[i], result.Rows.Select(r => r[i]));
            // Every column is marked nullable here. SQL Server sets the flag from each column's
            // definition.
            reply.Write(new byte[] { 0, 0, 0, 0, 0x01, 0x00 }, 0, 6); // user type, flags: nullable
            switch (kinds[i])
            {
                case Kind.Int: reply.Write(new byte[] { 0x26, 4 }, 0, 2); break;
                case Kind.BigInt: reply.Write(new byte[] { 0x26, 8 }, 0, 2); break;
                case Kind.Bit: reply.Write(new byte[] { 0x68, 1 }, 0, 2); break;
                case Kind.DateTime: reply.Write(new byte[] { 0x6F, 8 }, 0, 2); break;
                case Kind.Float: reply.Write(new byte[] { 0x6D, 8 }, 0, 2); break;
                default:
                    reply.WriteByte(0xE7);
                    // Every text column is described as nvarchar(4000) here, whatever its declared
                    // type or length. SQL Server reports each column's own type and length.
                    WriteUInt16(reply, 8000);
                    reply.Write(Collation, 0, Collation.Length);
                    break;
            }
            WriteBVarChar(reply, result.Columns[i]);
        }
        foreach (object[] row in result.Rows)
        {
            reply.WriteByte(0xD1); // ROW
            for (int i = 0; i < count; i++) WriteColumnValue(reply, kinds[i], row[i]);
        }
    }

    static void WriteColumnValue(MemoryStream s, Kind kind, object value)
    {
        if (value is DBNull) value = null;
        switch (kind)
        {
            case Kind.Int:
            case Kind.BigInt:
            {
                long? number = value switch
                {
                    long l => l,
                    double d => (long)d,
                    string t when long.TryParse(t, NumberStyles.Integer, CultureInfo.InvariantCulture, out long p) => p,
                    _ => null
                };
                int size = kind == Kind.Int ? 4 : 8;
                if (number == null) { s.WriteByte(0); return; }
                s.WriteByte((byte)size);
                s.Write(size == 4 ? BitConverter.GetBytes((int)number.Value) : BitConverter.GetBytes(number.Value), 0, size);
                return;
            }
            case Kind.Bit:
            {
                bool? bit = value switch
                {
                    long l => l != 0,
                    string t when t == "1" || t.Equals("true", StringComparison.OrdinalIgnoreCase) => true,
                    string t when t == "0" || t.Equals("false", StringComparison.OrdinalIgnoreCase) => false,
                    _ => null
                };
                if (bit == null) { s.WriteByte(0); return; }
                s.WriteByte(1);
                s.WriteByte((byte)(bit.Value ? 1 : 0));
                return;
            }
            case Kind.DateTime:
            {
                if (!(value is string t) || !DateTime.TryParse(t, CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime date))
                {
                    s.WriteByte(0);
                    return;
                }
                int days = (date.Date - SqlEpoch).Days;
                long ticks = (long)Math.Round(date.TimeOfDay.TotalMilliseconds * 3 / 10);
                if (ticks >= 300L * 86400) { days++; ticks = 0; }
                s.WriteByte(8);
                s.Write(BitConverter.GetBytes(days), 0, 4);
                s.Write(BitConverter.GetBytes((uint)ticks), 0, 4);
                return;
            }
            case Kind.Float:
            {
                if (value == null || value is byte[]) { s.WriteByte(0); return; }
                s.WriteByte(8);
                s.Write(BitConverter.GetBytes(Convert.ToDouble(value, CultureInfo.InvariantCulture)), 0, 8);
                return;
            }
            default:
            {
                if (value == null) { WriteUInt16(s, 0xFFFF); return; }
                string text = value is double d ? d.ToString("R", CultureInfo.InvariantCulture) : Convert.ToString(value, CultureInfo.InvariantCulture);
                if (text.Length > 4000) text = text.Substring(0, 4000); // the column is declared nvarchar(4000)
                byte[] bytes = Encoding.Unicode.GetBytes(text);
                WriteUInt16(s, bytes.Length);
                s.Write(bytes, 0, bytes.Length);
                return;
            }
        }
    }

    /// <summary>An ERROR token (severity 16, as SQL Server gives a failed statement) and the closing DONE.</summary>
    static MemoryStream Error(MemoryStream reply, string text, bool rpc)
    {
        var error = new MemoryStream();
        // Every failure carries the same error number, state and line, and a fixed server name.
        // SQL Server gives each error its own number and state, and the line it occurred on.
        error.Write(BitConverter.GetBytes(50000), 0, 4);
        error.WriteByte(1);  // state
        error.WriteByte(16); // class
        WriteUInt16(error, text.Length);
        byte[] bytes = Encoding.Unicode.GetBytes(text);
        error.Write(bytes, 0, bytes.Length);
        WriteBVarChar(error, "SqlServerStandIn");
        WriteBVarChar(error, "");
        error.Write(BitConverter.GetBytes(1), 0, 4); // line number
        WriteToken(reply, 0xAA, error);
        return Done(reply, DoneError, 0, 0, (byte)(rpc ? 0xFE : 0xFD));
    }

    static MemoryStream Done(MemoryStream reply, ushort status, ushort command, long rowCount, byte token = 0xFD)
    {
        reply.WriteByte(token);
        WriteUInt16(reply, status);
        WriteUInt16(reply, command);
        reply.Write(BitConverter.GetBytes(rowCount), 0, 8);
        return reply;
    }

    #endregion

    #region Writing

    static void WriteToken(MemoryStream reply, byte token, MemoryStream data)
    {
        reply.WriteByte(token);
        WriteUInt16(reply, (int)data.Length);
        data.WriteTo(reply);
    }

    static void WriteBVarChar(Stream s, string text)
    {
        s.WriteByte((byte)text.Length);
        byte[] bytes = Encoding.Unicode.GetBytes(text);
        s.Write(bytes, 0, bytes.Length);
    }

    static void WriteUInt16(Stream s, int value)
    {
        s.WriteByte((byte)value);
        s.WriteByte((byte)(value >> 8));
    }

    static void WriteUInt16BE(Stream s, int value)
    {
        s.WriteByte((byte)(value >> 8));
        s.WriteByte((byte)value);
    }

    #endregion
}
