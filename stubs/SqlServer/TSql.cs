// Stand-in for Microsoft SQL Server, not part of the product: splits T-SQL batches into statements and
// rewrites the T-SQL that LINQ to SQL and SqlCommand text produce into MariaDB SQL.
using System.Globalization;
using System.Text;

namespace SqlServerStandIn;

/// <summary>
/// Turns T-SQL text into MariaDB SQL in three steps. Tokenize splits the text into tokens of kind
/// K, and Split groups those tokens into statements at top-level semicolons or at keywords that
/// begin a new statement. Rewrite then drops dbo qualifiers and adds FROM after a bare DELETE.
/// Next, Rw walks each parenthesized group recursively, moving TOP to a trailing LIMIT, rewriting
/// CONVERT and CAST types through MapType, and renaming the functions listed in Functions.
/// </summary>
enum K { Space, Word, Name, Str, Num, Punct }

/// <summary>A token. Text is how it is written for MariaDB; Value is the bare name or the string's content.</summary>
sealed record Tok(K Kind, string Text, string Value = null)
{
    public bool Is(string word) => Kind == K.Word && string.Equals(Text, word, StringComparison.OrdinalIgnoreCase);
    public bool IsP(string p) => Kind == K.Punct && Text == p;
    public string Upper => Kind == K.Word ? Text.ToUpperInvariant() : null;
    public string Ident => Kind == K.Name ? Value : Kind == K.Word ? Text : null;
}

static class TSql
{
    public static List<Tok> Tokenize(string s)
    {
        var list = new List<Tok>();
        int i = 0;
        while (i < s.Length)
        {
            char c = s[i];
            int st = i;
            if (char.IsWhiteSpace(c))
            {
                while (i < s.Length && char.IsWhiteSpace(s[i])) i++;
                list.Add(new Tok(K.Space, s[st..i]));
            }
            else if (c == '-' && i + 1 < s.Length && s[i + 1] == '-')
            {
                while (i < s.Length && s[i] != '\n') i++;
                list.Add(new Tok(K.Space, " "));
            }
            else if (c == '/' && i + 1 < s.Length && s[i + 1] == '*')
            {
                // A block comment ends at the first closing mark, so a nested block comment ends
                // early here, unlike SQL Server, which allows block comments to nest.
                int e = s.IndexOf("*/", i + 2, StringComparison.Ordinal);
                i = e < 0 ? s.Length : e + 2;
                list.Add(new Tok(K.Space, " "));
            }
            else if (c == '\'' || (c is 'N' or 'n') && i + 1 < s.Length && s[i + 1] == '\'' && (i == 0 || !IsWordChar(s[i - 1])))
            {
                if (c != '\'') i++;
                var sb = new StringBuilder();
                i++;
                while (i < s.Length)
                {
                    if (s[i] == '\'') { if (i + 1 < s.Length && s[i + 1] == '\'') { sb.Append('\''); i += 2; continue; } i++; break; }
                    sb.Append(s[i++]);
                }
                list.Add(Str(sb.ToString()));
            }
            else if (c == '[' || c == '"')
            {
                char close = c == '[' ? ']' : '"';
                var sb = new StringBuilder();
                i++;
                while (i < s.Length)
                {
                    if (s[i] == close) { if (i + 1 < s.Length && s[i + 1] == close) { sb.Append(close); i += 2; continue; } i++; break; }
                    sb.Append(s[i++]);
                }
                list.Add(Name(sb.ToString()));
            }
            else if (char.IsDigit(c) || c == '.' && i + 1 < s.Length && char.IsDigit(s[i + 1]))
            {
                while (i < s.Length && (char.IsDigit(s[i]) || s[i] == '.')) i++;
                if (i < s.Length && (s[i] is 'e' or 'E') && i + 1 < s.Length && (char.IsDigit(s[i + 1]) || s[i + 1] is '+' or '-'))
                    for (i += 2; i < s.Length && char.IsDigit(s[i]);) i++;
                list.Add(new Tok(K.Num, s[st..i]));
            }
            else if (IsWordChar(c))
            {
                while (i < s.Length && IsWordChar(s[i])) i++;
                list.Add(new Tok(K.Word, s[st..i]));
            }
            else
            {
                i++;
                list.Add(new Tok(K.Punct, c.ToString()));
            }
        }
        return list;
    }

    static bool IsWordChar(char c) => char.IsLetterOrDigit(c) || c is '_' or '@' or '#' or '$';

    public static Tok Str(string v) => new(K.Str, "'" + v.Replace("\\", "\\\\").Replace("'", "''") + "'", v);
    public static Tok Name(string v) => new(K.Name, "`" + v.Replace("`", "``") + "`", v);
    static Tok Raw(string s) => new(K.Word, s);

    public static string Render(IEnumerable<Tok> toks) => string.Concat(toks.Select(t => t.Text));

    public static Tok FirstWord(List<Tok> st) => st.FirstOrDefault(t => t.Kind != K.Space);

    /// <summary>Splits a batch into statements: at ';' and where a new statement keyword begins (T-SQL needs no ';').</summary>
    public static List<List<Tok>> Split(List<Tok> toks)
    {
        var res = new List<List<Tok>>();
        var cur = new List<Tok>();
        string kind = null;
        bool sawValues = false;
        Tok prev = null;
        int depth = 0;
        void Flush()
        {
            if (cur.Any(t => t.Kind != K.Space)) res.Add(cur);
            cur = new List<Tok>(); kind = null; sawValues = false; prev = null;
        }
        foreach (var t in toks)
        {
            if (depth == 0 && t.IsP(";")) { Flush(); continue; }
            if (t.IsP("(")) depth++;
            else if (t.IsP(")")) depth--;
            else if (depth == 0 && t.Kind == K.Word)
            {
                string u = t.Upper;
                bool starts = kind != null && u switch
                {
                    "SELECT" => !(prev != null && (prev.Is("UNION") || prev.Is("ALL") || prev.Is("EXCEPT") || prev.Is("INTERSECT")))
                                && !(kind == "INSERT" && !sawValues) && kind != "WITH",
                    "INSERT" or "DELETE" or "UPDATE" or "EXEC" or "EXECUTE" or "DECLARE" => true,
                    "SET" => kind != "UPDATE",
                    _ => false,
                };
                if (starts) Flush();
                kind ??= u;
                if (u == "VALUES") sawValues = true;
            }
            cur.Add(t);
            if (t.Kind != K.Space) prev = t;
        }
        Flush();
        return res;
    }

    static readonly Dictionary<string, string> Functions = new(StringComparer.OrdinalIgnoreCase)
    {
        ["GETDATE"] = "NOW", ["GETUTCDATE"] = "UTC_TIMESTAMP", ["ISNULL"] = "IFNULL", ["LEN"] = "CHAR_LENGTH",
        ["SCOPE_IDENTITY"] = "LAST_INSERT_ID", ["CHARINDEX"] = "LOCATE", ["NEWID"] = "UUID", ["COUNT_BIG"] = "COUNT",
    };

    /// <summary>Rewrites one T-SQL statement into MariaDB SQL. rowCount stands for @@ROWCOUNT.</summary>
    public static string Rewrite(List<Tok> st, long rowCount)
    {
        var toks = new List<Tok>();
        for (int i = 0; i < st.Count; i++)   // drop the schema: dbo.X, [dbo].[X], db.dbo.X
        {
            if (st[i].Ident is { } id && id.Equals("dbo", StringComparison.OrdinalIgnoreCase) && i + 1 < st.Count && st[i + 1].IsP("."))
            { i++; continue; }
            toks.Add(st[i]);
        }
        var sig = toks.Where(x => x.Kind != K.Space).Take(2).ToList();
        if (sig.Count == 2 && sig[0].Is("DELETE") && !sig[1].Is("FROM"))   // T-SQL's DELETE T WHERE ...
            toks.Insert(toks.IndexOf(sig[1]), Raw("FROM "));
        return Render(Rw(toks, 0, toks.Count, rowCount));
    }

    static int Next(List<Tok> t, int i, int e) { while (i < e && t[i].Kind == K.Space) i++; return i; }

    static int Match(List<Tok> t, int open)
    {
        int d = 0;
        for (int i = open; i < t.Count; i++)
        {
            if (t[i].IsP("(")) d++;
            else if (t[i].IsP(")") && --d == 0) return i;
        }
        throw new FormatException("unbalanced parentheses");
    }

    static List<Tok> Rw(List<Tok> t, int s, int e, long rowCount)
    {
        var o = new List<Tok>();
        string limit = null;
        Tok LastSig() => o.LastOrDefault(x => x.Kind != K.Space);
        for (int i = s; i < e; i++)
        {
            var k = t[i];
            if (k.IsP("("))
            {
                int j = Match(t, i);
                o.Add(k); o.AddRange(Rw(t, i + 1, j, rowCount)); o.Add(t[j]);
                i = j;
                continue;
            }
            if (k.Kind == K.Word)
            {
                string u = k.Upper;
                int n = Next(t, i + 1, e);
                bool call = n < e && t[n].IsP("(");
                if (u == "TOP" && LastSig() is { } ls && (ls.Is("SELECT") || ls.Is("DISTINCT")))
                {
                    if (call) { int j = Match(t, n); limit = Render(Rw(t, n + 1, j, rowCount)); i = j; }
                    else { limit = t[n].Text; i = n; }
                    int p = Next(t, i + 1, e);
                    // PERCENT is dropped, so TOP 10 PERCENT gives LIMIT 10 rows, unlike SQL
                    // Server, which returns that percentage of the rows.
                    if (p < e && t[p].Is("PERCENT")) i = p;
                    continue;
                }
                // Only the first two arguments are used, so a third style argument is ignored,
                // unlike SQL Server, where it picks the date or number format of the result.
                if (u == "CONVERT" && call && Args(t, n + 1, Match(t, n)) is { Count: >= 2 } args)
                {
                    int j = Match(t, n);
                    o.Add(Raw("CAST("));
                    o.AddRange(Rw(t, args[1].s, args[1].e, rowCount));
                    o.Add(Raw(" AS " + MapType(Render(t.GetRange(args[0].s, args[0].e - args[0].s)))));
                    o.Add(new Tok(K.Punct, ")"));
                    i = j;
                    continue;
                }
                if (u == "CAST" && call)
                {
                    int j = Match(t, n), a = -1, d = 0;
                    for (int x = n + 1; x < j; x++)
                    {
                        if (t[x].IsP("(")) d++; else if (t[x].IsP(")")) d--;
                        else if (d == 0 && t[x].Is("AS")) a = x;
                    }
                    if (a > 0)
                    {
                        o.Add(Raw("CAST("));
                        o.AddRange(Rw(t, n + 1, a, rowCount));
                        o.Add(Raw(" AS " + MapType(Render(t.GetRange(a + 1, j - a - 1)))));
                        o.Add(new Tok(K.Punct, ")"));
                        i = j;
                        continue;
                    }
                }
                if (call && Functions.TryGetValue(u, out var f)) { o.Add(Raw(f)); continue; }
                if (u == "@@IDENTITY") { o.Add(Raw("LAST_INSERT_ID()")); continue; }
                if (u == "@@ROWCOUNT") { o.Add(Raw(rowCount.ToString(CultureInfo.InvariantCulture))); continue; }
            }
            o.Add(k);
        }
        if (limit != null) o.Add(Raw(" LIMIT " + limit));
        return o;
    }

    /// <summary>The top-level comma-separated argument ranges between s and e.</summary>
    public static List<(int s, int e)> Args(List<Tok> t, int s, int e)
    {
        var res = new List<(int, int)>();
        int d = 0, st = s;
        for (int i = s; i < e; i++)
        {
            if (t[i].IsP("(")) d++;
            else if (t[i].IsP(")")) d--;
            else if (d == 0 && t[i].IsP(",")) { res.Add((st, i)); st = i + 1; }
        }
        res.Add((st, e));
        return res;
    }

    /// <summary>A T-SQL type name (as in CONVERT/CAST) in MariaDB's CAST spelling.</summary>
    static string MapType(string type)
    {
        string s = type.Replace("`", "").Replace(" ", "").Trim().ToLowerInvariant();
        string args = s.Contains('(') ? s[s.IndexOf('(')..] : "";
        string name = s.Contains('(') ? s[..s.IndexOf('(')] : s;
        switch (name)
        {
            // bit maps to SIGNED, so CONVERT(bit, 5) gives 5 here, unlike SQL Server, which gives
            // 1 for any nonzero value.
            case "int": case "integer": case "bigint": case "smallint": case "tinyint": case "bit": return "SIGNED";
            case "decimal": case "numeric": return "DECIMAL" + (args == "" ? "(18,0)" : args);
            case "money": case "smallmoney": return "DECIMAL(19,4)";
            case "float": case "real": return "DOUBLE";
            case "datetime": case "smalldatetime": return "DATETIME";
            case "datetime2": return "DATETIME(6)";
            case "date": return "DATE";
            case "time": return "TIME";
            case "varchar": case "nvarchar": case "char": case "nchar": case "text": case "ntext": case "uniqueidentifier":
                return args == "" || args == "(max)" ? "CHAR" : "CHAR" + args;
            case "varbinary": case "binary": case "image": return args == "" || args == "(max)" ? "BINARY" : "BINARY" + args;
            default: return type;
        }
    }
}
