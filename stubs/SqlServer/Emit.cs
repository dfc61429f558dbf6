// SQL Server stand-in: rewrites one T-SQL statement (ScriptDom tokens) into SQLite SQL; also cursors.
using System.Text;
using Microsoft.SqlServer.TransactSql.ScriptDom;

partial class Session
{
    public static bool IsSpecial(TSqlFragment f) => Special(f);
    public static Dictionary<int, List<TSqlFragment>> Specials(IList<TSqlParserToken> t) => Index.TryGetValue(t, out var d) ? d : null;
    public object EvalX(ScalarExpression e, Frame f) => Eval(e, f);
    public void RunBody(IList<TSqlStatement> l, Frame f) { Depth++; try { RunList(l, f); } finally { Depth--; } }
    public void NewTable(string t, TableDefinition d, Frame f) => CreateTable(t, true, d, f);

    // cursors: the SELECT runs at OPEN, FETCH walks its rows
    class Cursor { public SelectStatement Sel; public List<object[]> Rows; public int Pos; }
    readonly Dictionary<string, Cursor> cursors = new(StringComparer.OrdinalIgnoreCase);
    public long FetchStatus = -1;
    void ResetCursors() => cursors.Clear();

    bool Extra(TSqlStatement s, Frame f)
    {
        switch (s)
        {
            case DeclareCursorStatement dc: cursors[dc.Name.Value] = new Cursor { Sel = dc.CursorDefinition.Select }; return true;
            case OpenCursorStatement oc:
                {
                    var c = Cur(oc.Cursor.Name.Value);
                    var em = new Emitter(this, f);
                    em.Emit(c.Sel);
                    // The rows are read once at OPEN and the options given in DECLARE are ignored,
                    // so later changes to the tables are not seen, unlike a SQL Server cursor that
                    // is not declared STATIC or INSENSITIVE.
                    Exec(em, r => c.Rows = ReadAll(r, out _, out _));
                    c.Pos = 0;
                    return true;
                }
            case FetchCursorStatement fc:
                {
                    var c = Cur(fc.Cursor.Name.Value);
                    if (c.Rows == null) throw new SqlErr("The cursor is not open.", 16917);
                    if (c.Pos >= c.Rows.Count) { FetchStatus = -1; return true; }
                    var row = c.Rows[c.Pos++];
                    FetchStatus = 0;
                    // The INTO variables are not counted against the columns. Extra columns are
                    // dropped and extra variables fail with an index error, where SQL Server
                    // raises an error whenever the counts differ.
                    for (int i = 0; i < fc.IntoVariables.Count; i++) Set(GetVar(f, fc.IntoVariables[i].Name), row[i]);
                    return true;
                }
            case CloseCursorStatement cc: Cur(cc.Cursor.Name.Value).Rows = null; return true;
            case DeallocateCursorStatement da: cursors.Remove(da.Cursor.Name.Value); return true;
            case KillStatement k:
                {
                    var id = Convert.ToInt32(Funcs.Num(Eval(k.Parameter, f)));
                    // Killing the caller's own session or an unknown session id does nothing here,
                    // where SQL Server raises an error.
                    if (id != Spid && Srv.Sessions.TryGetValue(id, out var o)) o.Out?.Kill();
                    return true;
                }
            case BackupDatabaseStatement b:
                {
                    var file = Convert.ToString(Eval(b.Devices[0].PhysicalDevice, f));
                    var db = b.DatabaseName.Value;
                    var tmp = new Microsoft.Data.Sqlite.SqliteConnection("Data Source=" + Srv.DbFile(db) + ";Pooling=False");
                    tmp.Open(); Funcs.Register(tmp, this);
                    using (var c = tmp.CreateCommand()) { c.CommandText = "PRAGMA wal_checkpoint(FULL)"; c.ExecuteNonQuery(); }
                    // An existing file is always replaced and only the first device is used,
                    // whereas SQL Server appends to a backup file unless WITH INIT is given.
                    if (File.Exists(file)) File.Delete(file);
                    using (var c = tmp.CreateCommand()) { c.CommandText = "VACUUM INTO $f"; c.Parameters.AddWithValue("$f", file); c.ExecuteNonQuery(); }
                    tmp.Dispose();
                    return true;
                }
            case RestoreStatement rs:
                {
                    var file = Convert.ToString(Eval(rs.Devices[0].PhysicalDevice, f));
                    var db = rs.DatabaseName.Value;
                    if (!File.Exists(file)) throw new SqlErr($"Cannot open backup device '{file}'. Operating system error 2(The system cannot find the file specified.).", 3201);
                    foreach (var o in Srv.Sessions.Values)
                        if (o != this && db.Equals(o.DbName, StringComparison.OrdinalIgnoreCase)) throw new SqlErr("Exclusive access could not be obtained because the database is in use.", 3101);
                    Microsoft.Data.Sqlite.SqliteConnection.ClearAllPools();
                    var target = Srv.DbFile(db);
                    foreach (var x in new[] { "-wal", "-shm" }) if (File.Exists(target + x)) File.Delete(target + x);
                    File.Copy(file, target, true);
                    foreach (var k in Srv.Objs.Keys.Where(k => k.StartsWith(db.ToLowerInvariant() + "|"))) Srv.Objs.TryRemove(k, out _);
                    return true;
                }
        }
        return false;
    }

    // sysobjects / sysprocesses / sysdatabases as temp tables filled when a statement names them
    public string SysTable(string n)
    {
        var t = "sys_" + n;
        Sql($"DROP TABLE IF EXISTS temp.\"{t}\"");
        switch (n)
        {
            case "sysprocesses":
                Sql($"CREATE TEMP TABLE \"{t}\"(spid int, dbid int, loginame varchar, status varchar)");
                foreach (var o in Srv.Sessions.Values)
                    Sql($"INSERT INTO temp.\"{t}\" VALUES($s,$d,$l,'sleeping')", ("$s", (long)o.Spid), ("$d", o.DbName == null ? 0L : Srv.DbId(o.DbName)), ("$l", Srv.User));
                break;
            case "sysdatabases" or "databases":
                // Only two fixed rows are listed, where SQL Server lists every database, including
                // tempdb, model and msdb.
                Sql($"CREATE TEMP TABLE \"{t}\" AS SELECT 'master' AS name, 1 AS dbid, 1 AS database_id UNION ALL SELECT 'tzdb', 5, 5");
                break;
            default:
                Sql($"CREATE TEMP TABLE \"{t}\" AS SELECT name, CASE type WHEN 'table' THEN 'U' WHEN 'view' THEN 'V' ELSE 'X' END AS xtype, CASE type WHEN 'table' THEN 'U' WHEN 'view' THEN 'V' ELSE 'X' END AS type, rowid AS id, rowid AS object_id FROM main.sqlite_master WHERE type IN ('table','view') UNION ALL SELECT name, kind, kind, rowid+1000000, rowid+1000000 FROM __objects");
                break;
        }
        return t;
    }

    // the columns an INSERT with no column list fills: all but the identity column (null when there is none)
    public string NonIdentity(string t)
    {
        var schema = t.StartsWith('#') || t.StartsWith('@') ? "temp" : "main";
        using var c = Db.CreateCommand();
        c.CommandText = $"SELECT sql FROM {schema}.sqlite_master WHERE type='table' AND name=$n";
        c.Parameters.AddWithValue("$n", t);
        if (c.ExecuteScalar() is not string sql || !sql.Contains("AUTOINCREMENT")) return null;
        c.CommandText = $"SELECT name FROM pragma_table_info($n, '{schema}') WHERE NOT (pk=1 AND type='INTEGER')";
        var cols = new List<string>();
        using (var r = c.ExecuteReader()) while (r.Read()) cols.Add("\"" + r.GetString(0) + "\"");
        return string.Join(",", cols);
    }

    Cursor Cur(string n) => cursors.TryGetValue(n, out var c) ? c : throw new SqlErr($"A cursor with the name '{n}' does not exist.", 16916);
}

// one statement's SQLite text, with the variables it reads
class Emitter
{
    public StringBuilder Sb = new();
    public HashSet<string> Used = new();
    public Session S; public Frame F;
    public Dictionary<TSqlFragment, (int, int)> Cuts = new();
    Dictionary<string, string> subst;
    readonly HashSet<TSqlFragment> active = new();

    public Emitter(Session s, Frame f) { S = s; F = f; }

    public void Emit(TSqlFragment f)
    {
        if (Session.IsSpecial(f)) Spec(f);
        else Range(f.ScriptTokenStream, f.FirstTokenIndex, f.LastTokenIndex, null, null);
    }

    void Range(IList<TSqlParserToken> toks, int a, int b, TSqlFragment excl, List<(int, int)> cuts)
    {
        var idx = Session.Specials(toks);
        for (int i = a; i <= b; i++)
        {
            if (cuts != null && cuts.Any(c => i >= c.Item1 && i <= c.Item2)) continue;
            if (idx != null && idx.TryGetValue(i, out var l))
            {
                TSqlFragment best = null;
                foreach (var n in l) if (n != excl && !active.Contains(n) && n.LastTokenIndex <= b && (best == null || n.LastTokenIndex > best.LastTokenIndex)) best = n;
                if (best != null) { Spec(best); i = best.LastTokenIndex; continue; }
            }
            i = Tok(toks, i, b);
        }
    }

    static int Next(IList<TSqlParserToken> t, int i, int b)
    {
        for (i++; i <= b; i++)
            if (t[i].TokenType is not (TSqlTokenType.WhiteSpace or TSqlTokenType.SingleLineComment or TSqlTokenType.MultilineComment)) return i;
        return -1;
    }

    void Sp() { if (Sb.Length > 0 && (char.IsLetterOrDigit(Sb[^1]) || Sb[^1] is '_' or '"' or '\'' or ')')) Sb.Append(' '); }

    int Tok(IList<TSqlParserToken> toks, int i, int b)
    {
        var t = toks[i]; var x = t.Text;
        int n;
        switch (t.TokenType)
        {
            case TSqlTokenType.WhiteSpace or TSqlTokenType.SingleLineComment or TSqlTokenType.MultilineComment:
                if (Sb.Length > 0 && Sb[^1] != ' ') Sb.Append(' ');
                return i;
            case TSqlTokenType.Variable:
                if (x.StartsWith("@@")) { Sp(); Sb.Append(Global(x)); return i; }
                if (subst != null && subst.TryGetValue(x, out var s)) { Sb.Append(s); return i; }
                if (F.Vars.TryGetValue(x, out var v) && v.Table != null) { Sb.Append("temp.\"" + v.Table + "\""); return i; }
                Used.Add(x.Substring(1).ToLowerInvariant());
                Sb.Append('@').Append(x.Substring(1).ToLowerInvariant());
                return i;
            case TSqlTokenType.Identifier:
                n = Next(toks, i, b);
                var lx = x.ToLowerInvariant();
                if (lx is "dbo" or "sys" && n > 0 && toks[n].TokenType == TSqlTokenType.Dot) return n;
                if (n > 0 && toks[n].TokenType == TSqlTokenType.LeftParenthesis)
                    x = lx switch { "isnull" => "ifnull", "scope_identity" => "last_insert_rowid", "ident_current" => "last_insert_rowid", _ => x };
                if (x.StartsWith('#')) x = "temp.\"" + x + "\"";
                Sb.Append(x);
                return i;
            case TSqlTokenType.QuotedIdentifier:
                Sb.Append('"').Append(x.Substring(1, x.Length - 2).Replace("\"", "\"\"")).Append('"');
                return i;
            case TSqlTokenType.UnicodeStringLiteral:
                Sb.Append(x.Substring(1));
                return i;
            case TSqlTokenType.Insert:
                Sb.Append(x);
                n = Next(toks, i, b);
                if (n > 0 && toks[n].TokenType != TSqlTokenType.Into) Sb.Append(" INTO");
                return i;
            case TSqlTokenType.CurrentTimestamp:
                Sp(); Sb.Append("getdate()");
                return i;
            default:
                Sb.Append(x);
                return i;
        }
    }

    string Global(string x) => x.ToLowerInvariant() switch
    {
        "@@rowcount" => S.RowCount.ToString(),
        "@@identity" => "last_insert_rowid()",
        "@@error" => "0",
        "@@trancount" => S.Tran.ToString(),
        "@@fetch_status" => S.FetchStatus.ToString(),
        "@@spid" => S.Spid.ToString(),
        "@@servername" => "'localhost'",
        "@@version" => "'SQL Server stand-in'",
        _ => throw new SqlErr("Unknown global variable " + x)
    };

    string Text(TSqlFragment f) => string.Concat(f.ScriptTokenStream.Skip(f.FirstTokenIndex).Take(f.LastTokenIndex - f.FirstTokenIndex + 1).Select(t => t.Text)).Trim();

    void Left(TSqlFragment whole, TSqlFragment first)
    {
        Range(whole.ScriptTokenStream, whole.FirstTokenIndex, first.LastTokenIndex, whole, null);
        Sb.Append(" COLLATE TS ");
        Range(whole.ScriptTokenStream, first.LastTokenIndex + 1, whole.LastTokenIndex, whole, null);
    }

    static string Q(string n) => n.StartsWith('#') ? "temp.\"" + n + "\"" : "\"" + n + "\"";

    void Spec(TSqlFragment f)
    {
        if (!active.Add(f) || active.Count > 400) throw new SqlErr("statement too deeply nested for the stand-in");
        try { Spec1(f); } finally { active.Remove(f); }
    }

    void Spec1(TSqlFragment f)
    {
        Sp();
        switch (f)
        {
            case BinaryExpression be:
                Sb.Append("tadd("); Emit(be.FirstExpression); Sb.Append(", "); Emit(be.SecondExpression); Sb.Append(')');
                break;
            case QuerySpecification q:
                {
                    var cuts = new List<(int, int)>();
                    if (Cuts.TryGetValue(q, out var c)) cuts.Add(c);
                    var top = q.TopRowFilter;
                    if (top != null) cuts.Add((top.FirstTokenIndex, top.LastTokenIndex));
                    Range(q.ScriptTokenStream, q.FirstTokenIndex, q.LastTokenIndex, q, cuts);
                    // A PERCENT top is cut out with no LIMIT added, so all rows come back, and
                    // WITH TIES is ignored, unlike SQL Server.
                    if (top != null && !top.Percent) { Sb.Append(" LIMIT "); Emit(top.Expression); }
                    break;
                }
            case SelectScalarExpression se:
                Emit(se.Expression);
                Sb.Append(" AS \"").Append(se.ColumnName.Value ?? se.ColumnName.Identifier.Value).Append('"');
                break;
            case SelectSetVariable sv: Emit(sv.Expression); break;
            case FunctionCall fc:
                Sb.Append(fc.FunctionName.Value.ToLowerInvariant()).Append("('").Append(Text(fc.Parameters[0])).Append('\'');
                foreach (var p in fc.Parameters.Skip(1)) { Sb.Append(", "); Emit(p); }
                Sb.Append(')');
                break;
            case ConvertCall cc: Conv(cc.DataType, cc.Parameter, cc.Style); break;
            case TryConvertCall tc: Conv(tc.DataType, tc.Parameter, tc.Style); break;
            case CastCall ca: Conv(ca.DataType, ca.Parameter, null); break;
            case TryCastCall tca: Conv(tca.DataType, tca.Parameter, null); break;
            // The seed and increment of IDENTITY(type, seed, increment) are ignored and rows are
            // numbered 1, 2, 3…, which SQL Server does only for a seed and increment of 1.
            case IdentityFunctionCall: Sb.Append("row_number() over ()"); break;
            case NamedTableReference nt:
                {
                    var name = nt.SchemaObject.BaseIdentifier.Value;
                    if (nt.SchemaObject.SchemaIdentifier?.Value.ToLowerInvariant() == "sys" || name.ToLowerInvariant() is "sysobjects" or "sysprocesses" or "sysdatabases")
                        name = S.SysTable(name.ToLowerInvariant());
                    Sb.Append(Q(name));
                    if (nt.Alias != null) Sb.Append(" AS \"").Append(nt.Alias.Value).Append('"');
                    break;
                }
            case VariableTableReference vt:
                {
                    var v = F.Vars.TryGetValue(vt.Variable.Name, out var x) && x.Table != null ? x : throw new SqlErr($"Must declare the table variable \"{vt.Variable.Name}\".", 1087);
                    Sb.Append("temp.\"" + v.Table + "\"");
                    if (vt.Alias != null) Sb.Append(" AS \"").Append(vt.Alias.Value).Append('"');
                    break;
                }
            case SchemaObjectFunctionTableReference fr: Tvf(fr); break;
            case BooleanComparisonExpression bc: Left(bc, bc.FirstExpression); break;
            case BooleanTernaryExpression bt: Left(bt, bt.FirstExpression); break;
            case InPredicate ip: Left(ip, ip.Expression); break;
            case AssignmentSetClause a:
                // SQL Server accepts SET @v = column = value and compound operators such as +=.
                // Both are refused here, as is DELETE with a FROM join below.
                if (a.Variable != null || a.Column == null) throw new SqlErr("SET @v = column = ... is not supported");
                Sb.Append('"').Append(a.Column.MultiPartIdentifier.Identifiers.Last().Value).Append("\" = ");
                if (a.AssignmentKind != AssignmentKind.Equals) throw new SqlErr("compound assignment in UPDATE is not supported");
                Emit(a.NewValue);
                break;
            case DeleteSpecification d:
                if (d.FromClause != null) throw new SqlErr("DELETE ... FROM ... join is not supported");
                Sb.Append("DELETE FROM "); Emit(d.Target);
                if (d.WhereClause != null) { Sb.Append(' '); Emit(d.WhereClause); }
                break;
            case InsertSpecification ins:
                {
                    var nt = (NamedTableReference)ins.Target;
                    var cols = S.NonIdentity(nt.SchemaObject.BaseIdentifier.Value);
                    if (cols == null) { Range(f.ScriptTokenStream, f.FirstTokenIndex, f.LastTokenIndex, f, null); break; }
                    Sb.Append("INSERT INTO "); Emit(nt); Sb.Append('(').Append(cols).Append(") ");
                    Emit(ins.InsertSource);
                    break;
                }
            default: throw new SqlErr("cannot rewrite " + f.GetType().Name);
        }
    }

    void Conv(DataTypeReference dt, ScalarExpression e, ScalarExpression style)
    {
        var v = Session.NewVar(dt, true);
        Sb.Append("tconvert('").Append(v.Type).Append("', ").Append(v.Len == 0 && !v.Type.Contains("char") ? "NULL" : v.Len.ToString())
          .Append(", ").Append(v.Type is "decimal" or "numeric" or "money" ? v.Scale.ToString() : SrcScale(e, v.Type)).Append(", ");
        Emit(e);
        Sb.Append(", ");
        if (style != null) Emit(style); else Sb.Append("NULL");
        Sb.Append(')');
    }

    // a decimal variable turned into text keeps its scale, as SQL Server writes 100.50
    string SrcScale(ScalarExpression e, string to) =>
        to.Contains("char") && e is VariableReference r && F.Vars.TryGetValue(r.Name, out var x) && x.Type is "decimal" or "numeric" or "money" ? x.Scale.ToString() : "NULL";

    // table-valued functions: an inline one becomes a subquery; a multi-statement one runs first into a temp table
    void Tvf(SchemaObjectFunctionTableReference fr)
    {
        var name = fr.SchemaObject.BaseIdentifier.Value;
        if (S.GetObj(name) is not FunctionStatementBody fn) throw new SqlErr($"Invalid object name '{name}'.", 208);
        var alias = " AS \"" + (fr.Alias?.Value ?? name) + "\"";
        if (fn.ReturnType is SelectFunctionReturnType sr)
        {
            var map = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            for (int i = 0; i < fn.Parameters.Count; i++)
            {
                var keep = Sb; Sb = new StringBuilder();
                // A missing argument becomes NULL here, while SQL Server raises an error when a
                // function gets fewer arguments than it has parameters.
                if (i < fr.Parameters.Count) Emit(fr.Parameters[i]); else Sb.Append("NULL");
                map[fn.Parameters[i].VariableName.Value] = "(" + Sb + ")";
                Sb = keep;
            }
            var old = subst; subst = map;
            Sb.Append('('); Emit(sr.SelectStatement); Sb.Append(')');
            subst = old;
            Sb.Append(alias);
            return;
        }
        if (fn.ReturnType is not TableValuedFunctionReturnType tv) throw new SqlErr($"'{name}' is not a table-valued function.");
        var f = new Frame();
        // Missing arguments become NULL here too.
        for (int i = 0; i < fn.Parameters.Count; i++)
        {
            var v = Session.NewVar(fn.Parameters[i].DataType);
            Session.Set(v, i < fr.Parameters.Count ? S.EvalX(fr.Parameters[i], F) : null);
            f.Vars[fn.Parameters[i].VariableName.Value] = v;
        }
        var t = "@" + name + "_" + Guid.NewGuid().ToString("N")[..8];
        S.NewTable(t, tv.DeclareTableVariableBody.Definition, f);
        F.Tables.Add(t);
        f.Vars[tv.DeclareTableVariableBody.VariableName.Value] = new Var { Type = "table", Table = t };
        S.RunBody(fn.StatementList.Statements, f);
        Sb.Append("temp.\"" + t + "\"").Append(alias);
    }
}
