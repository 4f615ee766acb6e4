// Stand-in for Microsoft SQL Server, not part of the product: one client connection. It answers PRELOGIN and
// LOGIN7, runs SQL batches, RPCs (sp_executesql and stored procedures by name) and transaction requests
// against MariaDB through MySqlConnector, and sends back the results as TDS tokens.
using System.Globalization;
using System.Net.Sockets;
using System.Text;
using MySqlConnector;

namespace SqlServerStandIn;

sealed class Param
{
    public string Name;
    public TdsType Type;
    public object Value;
    public bool Output;
}

/// <summary>An argument of a routine call: by name or by position; Target receives an OUT value.</summary>
sealed record Arg(string Name, object Value, string Target);

/// <summary>What a batch runs with: the parameters of sp_executesql and the DONE token to use.</summary>
sealed class Ctx
{
    public readonly Dictionary<string, Param> Params = new(StringComparer.OrdinalIgnoreCase);
    public byte DoneToken = Tds.Done;
}

sealed class Session
{
    readonly TcpClient client;
    readonly NetworkStream net;
    readonly string myConnString;
    readonly TdsWriter w = new();
    MySqlConnection my;
    int packetSize = 4096;
    long lastCount, txId;
    bool inTx;
    int lastDone = -1;   // where the status of the last DONE token is

    public Session(TcpClient c, string myConnString)
    {
        client = c;
        net = c.GetStream();
        this.myConnString = myConnString;
    }

    public void Run()
    {
        try
        {
            while (ReadMessage(out byte type, out byte status, out byte[] data))
            {
                // Only an open transaction is rolled back on a reset; SQL Server also resets the
                // rest of the session state, while here MariaDB session variables and settings
                // stay on the connection.
                if ((status & 0x18) != 0 && inTx) { Quiet("ROLLBACK"); inTx = false; }   // connection reset by the pool
                lastDone = -1;
                bool keep = true;
                switch (type)
                {
                    case 18: PreLogin(); break;
                    case 16: keep = Login(data); break;
                    case 1: Batch(data); break;
                    case 3: Rpc(data); break;
                    case 14: Transaction(data); break;
                    case 6: Done(Tds.Done, Tds.DoneAttn, 0, 0); break;
                    default:
                        // Any other message type, such as a bulk load, gets this error, where SQL
                        // Server would process it.
                        Error(50000, 16, $"TDS packet type {type} is not supported by the stand-in");
                        Done(Tds.Done, Tds.DoneError, 0, 0);
                        break;
                }
                if (lastDone >= 0) w.PatchUShort(lastDone, (ushort)(w.GetUShort(lastDone) & ~Tds.DoneMore));
                w.Send(net, 4, type == 16 ? 4096 : packetSize);
                if (!keep) break;
            }
        }
        catch (Exception ex) when (ex is IOException or SocketException or EndOfStreamException) { }
        catch (Exception ex) { Program.Log("session failed: " + ex); }
        finally
        {
            my?.Dispose();
            client.Dispose();
        }
    }

    bool ReadMessage(out byte type, out byte status, out byte[] data)
    {
        var ms = new MemoryStream();
        var h = new byte[8];
        type = status = 0;
        data = null;
        for (bool first = true; ; first = false)
        {
            if (!ReadFull(h)) return false;
            if (first) { type = h[0]; status = h[1]; }
            var body = new byte[(h[2] << 8 | h[3]) - 8];
            if (!ReadFull(body)) return false;
            ms.Write(body);
            if ((h[1] & 1) != 0) break;
        }
        data = ms.ToArray();
        return true;
    }

    bool ReadFull(byte[] b)
    {
        for (int n = 0; n < b.Length;)
        {
            int r = net.Read(b, n, b.Length - n);
            if (r <= 0) return false;
            n += r;
        }
        return true;
    }

    // ---- login ----

    void PreLogin()
    {
        // options: VERSION 10.50.1600, ENCRYPTION = not supported, INSTOPT, THREADID, MARS = off
        var opts = new (byte id, byte[] v)[] { (0, new byte[] { 10, 50, 0x06, 0x40, 0, 0 }), (1, new byte[] { 2 }), (2, new byte[] { 0 }), (3, Array.Empty<byte>()), (4, new byte[] { 0 }) };
        int off = opts.Length * 5 + 1;
        foreach (var (id, v) in opts)
        {
            w.Byte(id); w.Byte((byte)(off >> 8)); w.Byte((byte)off); w.Byte((byte)(v.Length >> 8)); w.Byte((byte)v.Length);
            off += v.Length;
        }
        w.Byte(0xFF);
        foreach (var (_, v) in opts) w.Bytes(v);
    }

    /// <summary>
    /// Only the database name and the packet size are read from the LOGIN7 record; the user name
    /// and password are not checked, unlike SQL Server, which authenticates the login before it
    /// sends LOGINACK.
    /// </summary>
    bool Login(byte[] d)
    {
        string Field(int at) => Encoding.Unicode.GetString(d, BitConverter.ToUInt16(d, at), BitConverter.ToUInt16(d, at + 2) * 2);
        int size = BitConverter.ToInt32(d, 8);
        string db = Field(68);
        try
        {
            my = new MySqlConnection(myConnString + (db.Length > 0 ? ";Database=" + db : ""));
            my.Open();
        }
        catch (Exception ex)
        {
            Error(4060, 11, $"Cannot open database \"{db}\" requested by the login. The login failed. ({ex.Message})");
            Done(Tds.Done, Tds.DoneError, 0, 0);
            return false;
        }
        if (size >= 512 && size <= 32767) packetSize = size;

        int at = w.Begin(Tds.EnvChange);        // database
        w.Byte(1); w.BVarChar(db.Length > 0 ? db : "master"); w.BVarChar("master");
        w.End(at);
        at = w.Begin(Tds.EnvChange);            // collation Chinese_PRC_CI_AS (code page 936)
        // The collation sent is the same for every database, whereas SQL Server reports the
        // collation of the database the login lands in.
        w.Byte(7); w.Byte(5); w.Bytes(Tds.Collation); w.Byte(0);
        w.End(at);
        at = w.Begin(Tds.LoginAck);             // TDS 7.4, server version 10.50.1600 (SQL Server 2008 R2)
        w.Byte(1); w.Bytes(new byte[] { 0x74, 0, 0, 4 }); w.BVarChar("Microsoft SQL Server"); w.Bytes(new byte[] { 10, 50, 0x06, 0x40 });
        w.End(at);
        at = w.Begin(Tds.EnvChange);            // packet size
        w.Byte(4); w.BVarChar(packetSize.ToString(CultureInfo.InvariantCulture)); w.BVarChar("4096");
        w.End(at);
        Done(Tds.Done, 0, 0, 0);
        return true;
    }

    // ---- requests ----

    void Batch(byte[] d)
    {
        var r = new TdsReader(d);
        r.SkipAllHeaders();
        RunBatch(r.Rest(), new Ctx());
        if (lastDone < 0) Done(Tds.Done, 0, 0, 0);
    }

    void Rpc(byte[] d)
    {
        var r = new TdsReader(d);
        r.SkipAllHeaders();
        while (!r.End)
        {
            string name = null;
            int procId = 0, nameLen = r.UShort();
            if (nameLen == 0xFFFF) procId = r.UShort(); else name = r.Chars(nameLen);
            r.UShort();   // option flags
            var ps = new List<Param>();
            while (!r.End && r.Peek() != 0xFF)
            {
                var p = new Param { Name = r.BVarChar(), Output = (r.Byte() & 1) != 0 };
                p.Type = TdsType.Read(r);
                p.Value = p.Type.ReadValue(r);
                ps.Add(p);
            }
            if (!r.End) r.Byte();   // separator of batched RPCs
            RunRpc(name, procId, ps);
        }
    }

    void RunRpc(string name, int procId, List<Param> ps)
    {
        var ctx = new Ctx { DoneToken = Tds.DoneInProc };
        int status = 0;
        bool ok;
        foreach (var p in ps) if (p.Name.Length > 0) ctx.Params[p.Name] = p;
        if (procId == 10 || string.Equals(name, "sp_executesql", StringComparison.OrdinalIgnoreCase))
        {
            ctx.Params.Clear();
            foreach (var p in ps.Skip(2)) ctx.Params[p.Name] = p;
            ok = RunBatch(ps[0].Value as string ?? "", ctx);
        }
        else if (name != null)
        {
            Program.Log("rpc " + name + "(" + string.Join(", ", ps.Select(p => p.Name + "=" + p.Value)) + ")");
            ok = CallRoutine(name, ps.Select(p => new Arg(p.Name, p.Value, p.Output ? p.Name : null)).ToList(), ctx, out status);
        }
        else
        {
            // Of the system procedures sent by ID, only sp_executesql (ID 10) is run; others such
            // as sp_prepare or sp_execute, which SQL Server supports, end in this error.
            Error(50000, 16, $"system procedure {procId} is not supported by the stand-in");
            Done(Tds.DoneInProc, Tds.DoneMore | Tds.DoneError, 0, 0);
            ok = false;
        }
        if (ok)
        {
            w.Byte(Tds.ReturnStatus); w.Int(status);
            for (int i = 0; i < ps.Count; i++)
            {
                if (!ps[i].Output) continue;
                var t = ps[i].Type.ForOutput();
                if (t.Type is TdsType.DecimalN or TdsType.NumericN && t.Precision == 0) { t.Precision = 38; t.Scale = 10; }
                w.Byte(Tds.ReturnValue); w.UShort((ushort)i); w.BVarChar(ps[i].Name); w.Byte(1); w.Int(0); w.UShort(1);
                t.Write(w);
                t.WriteValue(w, ps[i].Value);
            }
        }
        Done(Tds.DoneProc, (ushort)(Tds.DoneMore | (ok ? 0 : Tds.DoneError)), 0, 0);
    }

    void Transaction(byte[] d)
    {
        var r = new TdsReader(d);
        r.SkipAllHeaders();
        ushort type = r.UShort();
        try
        {
            // Other transaction request types, such as a savepoint, fall through to a plain DONE
            // with nothing run, where SQL Server would carry them out.
            switch (type)
            {
                case 5:   // begin
                {
                    string level = r.Byte() switch { 1 => "READ UNCOMMITTED", 2 => "READ COMMITTED", 3 => "REPEATABLE READ", 4 => "SERIALIZABLE", _ => null };
                    if (level != null) Quiet("SET TRANSACTION ISOLATION LEVEL " + level);
                    Quiet("START TRANSACTION");
                    inTx = true;
                    txId++;
                    int at = w.Begin(Tds.EnvChange);
                    w.Byte(8); w.Byte(8); w.Long(txId); w.Byte(0);
                    w.End(at);
                    break;
                }
                case 7: case 8:   // commit, rollback
                {
                    Quiet(type == 7 ? "COMMIT" : "ROLLBACK");
                    inTx = false;
                    int at = w.Begin(Tds.EnvChange);
                    w.Byte((byte)(type == 7 ? 9 : 10)); w.Byte(0); w.Byte(8); w.Long(txId);
                    w.End(at);
                    break;
                }
            }
            Done(Tds.Done, 0, 0, 0);
        }
        catch (Exception ex) { Fail(ex, Tds.Done); }
    }

    void Quiet(string sql)
    {
        using var c = new MySqlCommand(sql, my);
        c.ExecuteNonQuery();
    }

    // ---- statements ----

    bool RunBatch(string sql, Ctx ctx)
    {
        Program.Log("tsql " + sql);
        List<List<Tok>> stmts;
        try { stmts = TSql.Split(TSql.Tokenize(sql)); }
        catch (Exception ex) { Fail(ex, ctx.DoneToken); return false; }
        foreach (var st in stmts)
            if (!RunStatement(st, ctx)) return false;
        return true;
    }

    bool RunStatement(List<Tok> st, Ctx ctx)
    {
        string u = TSql.FirstWord(st).Upper;
        if (u is "EXEC" or "EXECUTE") return ExecStatement(st, ctx);
        var sig = st.Where(t => t.Kind != K.Space).ToList();
        // These options are accepted and dropped without effect: with SET NOCOUNT ON, for example,
        // DONE tokens still flag row counts, which SQL Server would leave out.
        if (u == "SET" && sig.Count >= 3 && sig[1].Kind == K.Word && !sig[1].Text.StartsWith('@') && !sig[1].Is("TRANSACTION"))
            return true;   // SET NOCOUNT ON, SET IDENTITY_INSERT T ON and other session options
        string sql;
        try { sql = TSql.Rewrite(st, lastCount); }
        catch (Exception ex) { Fail(ex, ctx.DoneToken); return false; }
        ushort cmd = u switch { "SELECT" => Tds.CmdSelect, "INSERT" => Tds.CmdInsert, "UPDATE" => Tds.CmdUpdate, "DELETE" => Tds.CmdDelete, _ => 0 };
        return Exec(sql, ctx, cmd);
    }

    /// <summary>Runs MariaDB SQL and writes its result sets, or a DONE with its row count.</summary>
    bool Exec(string sql, Ctx ctx, ushort cmd)
    {
        Program.Log("sql " + sql + (ctx.Params.Count > 0 ? "  -- " + string.Join(", ", ctx.Params.Values.Select(p => p.Name + "=" + (p.Value ?? "NULL"))) : ""));
        try
        {
            using var c = new MySqlCommand(sql, my) { CommandTimeout = 0 };
            foreach (var p in ctx.Params.Values) c.Parameters.AddWithValue(p.Name, p.Value ?? DBNull.Value);
            using var rd = c.ExecuteReader();
            bool sets = false;
            do
            {
                if (rd.FieldCount > 0) { WriteResult(rd, ctx.DoneToken); sets = true; }
            } while (rd.NextResult());
            if (!sets)
            {
                lastCount = Math.Max(rd.RecordsAffected, 0);
                Done(ctx.DoneToken, (ushort)(Tds.DoneMore | (cmd != 0 ? Tds.DoneCount : 0)), cmd, lastCount);
            }
            return true;
        }
        catch (Exception ex) { Fail(ex, ctx.DoneToken); return false; }
    }

    void WriteResult(MySqlDataReader rd, byte doneToken)
    {
        var cols = rd.GetColumnSchema();
        var rows = new List<object[]>();
        while (rd.Read())
        {
            var v = new object[rd.FieldCount];
            rd.GetValues(v);
            rows.Add(v);
        }
        var types = new TdsType[cols.Count];
        w.Byte(Tds.ColMetadata); w.UShort((ushort)cols.Count);
        for (int i = 0; i < cols.Count; i++)
        {
            types[i] = ColumnType((MySqlDbColumn)cols[i], rows, i);
            w.Int(0);
            // always nullable: SqlClient reads a NOT NULL column as the fixed-length type (INT4, not INTN)
            w.UShort((ushort)(1 | (cols[i].IsAutoIncrement == true ? 0x10 : 0) | 0x08));
            types[i].Write(w);
            string name = cols[i].ColumnName ?? "";
            w.BVarChar(name.Length > 128 ? name[..128] : name);
        }
        foreach (var row in rows)
        {
            w.Byte(Tds.Row);
            for (int i = 0; i < types.Length; i++) types[i].WriteValue(w, row[i]);
        }
        lastCount = rows.Count;
        Done(doneToken, Tds.DoneMore | Tds.DoneCount, Tds.CmdSelect, rows.Count);
    }

    /// <summary>The SQL Server type a MariaDB result column is sent as.</summary>
    static TdsType ColumnType(MySqlDbColumn c, List<object[]> rows, int i)
    {
        var t = c.DataType;
        if (t == typeof(bool)) return TdsType.Of(TdsType.BitN, 1);
        if (t == typeof(byte)) return TdsType.Of(TdsType.IntN, 1);
        if (t == typeof(sbyte) || t == typeof(short)) return TdsType.Of(TdsType.IntN, 2);
        if (t == typeof(int) || t == typeof(ushort)) return TdsType.Of(TdsType.IntN, 4);
        if (t == typeof(long) || t == typeof(uint) || t == typeof(ulong))
        {
            // an expression (COUNT(*), CONVERT(Int, ...)) is BIGINT in MariaDB and int in SQL Server
            bool narrow = string.IsNullOrEmpty(c.BaseTableName)
                && rows.All(r => r[i] is DBNull || Convert.ToDecimal(r[i]) is >= int.MinValue and <= int.MaxValue);
            return TdsType.Of(TdsType.IntN, narrow ? 4 : 8);
        }
        if (t == typeof(decimal))
        {
            int p = Math.Clamp(c.NumericPrecision ?? 18, 1, 38), s = Math.Clamp(c.NumericScale ?? 0, 0, p);
            return TdsType.Of(TdsType.DecimalN, 17, (byte)p, (byte)s);
        }
        if (t == typeof(double)) return TdsType.Of(TdsType.FltN, 8);
        if (t == typeof(float)) return TdsType.Of(TdsType.FltN, 4);
        if (t == typeof(DateTime) || t == typeof(DateOnly)) return TdsType.Of(TdsType.DateTimeN, 8);
        if (t == typeof(TimeSpan)) return TdsType.Of(TdsType.TimeN, 0, 0, 7);
        if (t == typeof(Guid)) return TdsType.Of(TdsType.Guid, 16);
        int size = c.ColumnSize ?? 0;
        if (t == typeof(byte[])) return TdsType.Of(TdsType.BigVarBinary, size is > 0 and <= 8000 ? size : 0xFFFF);
        if (size > 4000 || c.ProviderType is MySqlDbType.TinyText or MySqlDbType.Text or MySqlDbType.MediumText or MySqlDbType.LongText or MySqlDbType.JSON)
            return TdsType.Of(TdsType.BigVarChar, 0xFFFF);
        if (c.ProviderType == MySqlDbType.String)
        {
            var ch = TdsType.Of(TdsType.BigChar, Math.Clamp(size * 2, 1, 8000));
            ch.PadTo = size;   // char(n) comes back padded with spaces to n bytes, as from SQL Server
            return ch;
        }
        return TdsType.Of(TdsType.BigVarChar, Math.Clamp(size * 2, 1, 8000));
    }

    // ---- routines ----

    /// <summary>EXEC [@rv =] name args: a routine call inside a batch or sp_executesql.</summary>
    bool ExecStatement(List<Tok> st, Ctx ctx)
    {
        var s = st.Where(t => t.Kind != K.Space).ToList();
        int k = 1;
        string target = null;
        if (k + 1 < s.Count && s[k].Kind == K.Word && s[k].Text.StartsWith('@') && s[k + 1].IsP("=")) { target = s[k].Text; k += 2; }
        var name = new StringBuilder(s[k].Ident);
        for (k++; k + 1 < s.Count && s[k].IsP("."); k += 2) name.Append('.').Append(s[k + 1].Ident);
        var args = new List<Arg>();
        if (k < s.Count)
        {
            foreach (var (a, e) in TSql.Args(s, k, s.Count))
            {
                var v = s.GetRange(a, e - a);
                string an = null;
                if (v.Count > 2 && v[0].Kind == K.Word && v[0].Text.StartsWith('@') && v[1].IsP("=")) { an = v[0].Text; v = v.Skip(2).ToList(); }
                bool output = v.Count > 1 && (v[^1].Is("OUTPUT") || v[^1].Is("OUT"));
                if (output) v = v.Take(v.Count - 1).ToList();
                if (v.Count == 1 && v[0].Is("DEFAULT")) continue;
                object val = null;
                string tgt = null;
                if (v.Count == 1 && v[0].Kind == K.Word && v[0].Text.StartsWith('@'))
                {
                    if (ctx.Params.TryGetValue(v[0].Text, out var p)) val = p.Value;
                    if (output) tgt = v[0].Text;
                }
                else if (v.Count == 1 && v[0].Kind == K.Str) val = v[0].Value;
                else if (v.Count >= 1 && !v[0].Is("NULL"))
                    val = decimal.Parse(TSql.Render(v).Replace(" ", ""), NumberStyles.Float, CultureInfo.InvariantCulture);
                args.Add(new Arg(an, val, tgt));
            }
        }
        if (!CallRoutine(name.ToString(), args, ctx, out int status)) return false;
        if (target != null)
        {
            if (ctx.Params.TryGetValue(target, out var p)) p.Value = status;
            else ctx.Params[target] = new Param { Name = target, Value = status, Type = TdsType.Of(TdsType.IntN, 4) };
        }
        return true;
    }

    /// <summary>Calls a MariaDB routine with the arguments mapped onto its own parameters by name (or position).
    /// A FUNCTION's result is the return status; a PROCEDURE returns 0 and its result sets.</summary>
    bool CallRoutine(string name, List<Arg> args, Ctx ctx, out int status)
    {
        status = 0;
        // Only the last part of a dotted name is kept and looked up in the current MariaDB
        // database, so a schema or database prefix has no effect, unlike in SQL Server.
        string rn = TSql.Tokenize(name).Last(t => t.Kind is K.Word or K.Name).Ident;
        string type = null;
        var pars = new List<(string name, string mode)>();
        try
        {
            using (var c = new MySqlCommand("SELECT ROUTINE_TYPE FROM information_schema.ROUTINES WHERE ROUTINE_SCHEMA = DATABASE() AND ROUTINE_NAME = @n", my))
            {
                c.Parameters.AddWithValue("@n", rn);
                type = c.ExecuteScalar() as string;
            }
            using (var c = new MySqlCommand("SELECT PARAMETER_NAME, PARAMETER_MODE FROM information_schema.PARAMETERS WHERE SPECIFIC_SCHEMA = DATABASE() AND SPECIFIC_NAME = @n AND ORDINAL_POSITION > 0 ORDER BY ORDINAL_POSITION", my))
            {
                c.Parameters.AddWithValue("@n", rn);
                using var rd = c.ExecuteReader();
                while (rd.Read()) pars.Add((rd.GetString(0), rd.IsDBNull(1) ? "IN" : rd.GetString(1)));
            }
        }
        catch (Exception ex) { Fail(ex, ctx.DoneToken); return false; }
        if (type == null)
        {
            Error(2812, 16, $"Could not find stored procedure '{name}'.");
            Done(ctx.DoneToken, Tds.DoneMore | Tds.DoneError, 0, 0);
            return false;
        }
        bool named = args.Any(a => a.Name != null);
        var call = new Ctx { DoneToken = ctx.DoneToken };
        var list = new List<string>();
        var outs = new List<(string var, Arg arg)>();
        for (int i = 0; i < pars.Count; i++)
        {
            string pn = pars[i].name.TrimStart('@');
            // An argument that matches no parameter, by name or by being beyond the parameter
            // count, is dropped, and a parameter with no argument gets NULL; SQL Server raises an
            // error in both cases unless the parameter has a default.
            var a = named
                ? args.FirstOrDefault(x => x.Name != null && (x.Name.TrimStart('@').Equals(pn, StringComparison.OrdinalIgnoreCase)
                                                             || ("p_" + x.Name.TrimStart('@')).Equals(pn, StringComparison.OrdinalIgnoreCase)))
                : i < args.Count ? args[i] : null;
            string pv = "@__a" + i;
            call.Params[pv] = new Param { Name = pv, Value = a?.Value };
            if (pars[i].mode == "IN") list.Add(pv);
            else { list.Add("@__o" + i); outs.Add(("@__o" + i, a)); }
        }
        Program.Log($"call {type} {rn}({string.Join(", ", list.Select(x => x + "=" + (call.Params.TryGetValue(x, out var p) ? p.Value ?? "NULL" : x)))})");
        try
        {
            if (type == "FUNCTION")
            {
                using var c = new MySqlCommand($"SELECT `{rn}`({string.Join(", ", list)})", my) { CommandTimeout = 0 };
                foreach (var p in call.Params.Values) c.Parameters.AddWithValue(p.Name, p.Value ?? DBNull.Value);
                var v = c.ExecuteScalar();
                try { status = v is null or DBNull ? 0 : Convert.ToInt32(v, CultureInfo.InvariantCulture); } catch (FormatException) { }
                return true;
            }
            foreach (var (var, _) in outs)
            {
                using var c = new MySqlCommand($"SET {var} = @__a{var[4..]}", my);
                c.Parameters.AddWithValue("@__a" + var[4..], call.Params["@__a" + var[4..]].Value ?? DBNull.Value);
                c.ExecuteNonQuery();
            }
        }
        catch (Exception ex) { Fail(ex, ctx.DoneToken); return false; }
        if (!Exec($"CALL `{rn}`({string.Join(", ", list)})", call, 0)) return false;
        if (outs.Count > 0)
        {
            try
            {
                using var c = new MySqlCommand("SELECT " + string.Join(", ", outs.Select(o => o.var)), my);
                using var rd = c.ExecuteReader();
                rd.Read();
                for (int i = 0; i < outs.Count; i++)
                    if (outs[i].arg?.Target is { } tg && ctx.Params.TryGetValue(tg, out var p)) p.Value = rd.GetValue(i);
            }
            catch (Exception ex) { Fail(ex, ctx.DoneToken); return false; }
        }
        return true;
    }

    // ---- tokens ----

    void Done(byte token, ushort status, ushort cmd, long count)
    {
        w.Byte(token);
        lastDone = w.Position;
        w.UShort(status); w.UShort(cmd); w.Long(count);
    }

    void Error(int number, byte cls, string msg)
    {
        int at = w.Begin(Tds.Error);
        // The state is always 1, the line number is always 1 and the server name is fixed, where
        // SQL Server reports the line in the batch and its own instance name.
        w.Int(number); w.Byte(1); w.Byte(cls); w.UsVarChar(msg); w.BVarChar("WELVITIA"); w.BVarChar(""); w.Int(1);
        w.End(at);
    }

    void Fail(Exception ex, byte doneToken)
    {
        Program.Log("error " + (ex is MySqlException ? ex.Message : ex.ToString()));
        // The number is MariaDB's own error code, not the SQL Server error number a client may
        // test for.
        Error(ex is MySqlException me ? me.Number : 50000, 16, ex.Message);
        Done(doneToken, Tds.DoneMore | Tds.DoneError, 0, 0);
    }
}
