// SQL Server stand-in: a T-SQL interpreter. ScriptDom parses; control flow, variables and procedures run here;
// each query or DML statement is rewritten into SQLite SQL and run by SQLite (one connection per session).
using System.Collections.Concurrent;
using System.Globalization;
using System.Runtime.CompilerServices;
using System.Text;
using Microsoft.Data.Sqlite;
using Microsoft.SqlServer.TransactSql.ScriptDom;

/// <summary>
/// Each statement is parsed with ScriptDom, and control flow, variables, procedures and scalar
/// functions are run here in Frame objects. Queries and DML are rewritten by Emitter into SQLite
/// SQL and run on the session's own connection. Procedure and function source is kept in each
/// database's __objects table and cached once parsed in Server.Objs, keyed by database and name.
/// Results and DONE tokens go back through the session's Tds. Nesting is tracked in Depth, and a
/// transaction count is kept in Tran.
/// </summary>
class SqlErr : Exception { public int Num; public SqlErr(string m, int n = 50000) : base(m) { Num = n; } }

class Var { public string Type = "sql_variant"; public long Len, Scale; public object Value; public string Table; }

class Frame
{
    public Dictionary<string, Var> Vars = new(StringComparer.OrdinalIgnoreCase);
    public bool Ret, Brk, Cont; public object RetVal; public List<string> Tables = new();
}

class Server
{
    public string Dir, User, Pwd;
    public ConcurrentDictionary<string, TSqlStatement> Objs = new();
    public ConcurrentDictionary<int, Session> Sessions = new();
    public long DbId(string n) => n.ToLowerInvariant() switch { "master" => 1L, "tzdb" => 5L, _ => File.Exists(DbFile(n)) ? 6L : -1L };
    public string DbFile(string n) => Path.Combine(Dir, n.ToLowerInvariant() + ".sqlite");
}

partial class Session
{
    public Server Srv; public SqliteConnection Db; public string DbName; public Tds Out; public int Spid;
    public int Depth; public long RowCount; public bool NoCount; public int Tran;
    int tmpN;
    static readonly CultureInfo Inv = CultureInfo.InvariantCulture;

    public Session(Server s) { Srv = s; }

    public void Open(string db)
    {
        var file = Srv.DbFile(db);
        if (Srv.DbId(db) < 0) throw new SqlErr($"Cannot open database \"{db}\" requested by the login. The login failed.", 4060);
        Db?.Dispose();
        Db = new SqliteConnection("Data Source=" + file + ";Pooling=False");
        Db.Open();
        DbName = db.ToLowerInvariant();
        Funcs.Register(Db, this);
        Sql("PRAGMA journal_mode=WAL"); Sql("PRAGMA busy_timeout=10000");
        Sql("CREATE TABLE IF NOT EXISTS __objects(name TEXT PRIMARY KEY COLLATE NOCASE, kind TEXT, src TEXT)");
        Tran = 0;
        var fs = new List<string>();
        using (var c = Db.CreateCommand())
        {
            c.CommandText = "SELECT name FROM __objects WHERE kind='S'";
            using var r = c.ExecuteReader();
            while (r.Read()) fs.Add(r.GetString(0));
        }
        foreach (var n in fs) Scalar(n);
    }

    // a scalar function: SQLite calls back into the interpreter
    void Scalar(string name)
    {
        Db.CreateFunction<object>(name, args =>
        {
            var fn = (FunctionStatementBody)GetObj(name);
            var f = new Frame();
            for (int i = 0; i < fn.Parameters.Count; i++)
            {
                var v = NewVar(fn.Parameters[i].DataType);
                Set(v, i < args.Length && args[i] is not DBNull ? args[i] : null);
                f.Vars[fn.Parameters[i].VariableName.Value] = v;
            }
            RunBody(fn.StatementList.Statements, f);
            return Coerce(NewVar(((ScalarFunctionReturnType)fn.ReturnType).DataType), f.RetVal);
        });
    }

    long Sql(string sql, params (string, object)[] ps)
    {
        using var c = Db.CreateCommand();
        c.CommandText = sql;
        foreach (var (n, v) in ps) c.Parameters.AddWithValue(n, v ?? DBNull.Value);
        return c.ExecuteNonQuery();
    }

    public object ObjectId(string name)
    {
        name = Bare(name);
        using var c = Db.CreateCommand();
        c.CommandText = name.StartsWith('#') ? "select rowid from sqlite_temp_master where name=$n and type='table'"
            : "select rowid from sqlite_master where name=$n collate nocase and type in ('table','view') union all select rowid+1000000 from __objects where name=$n";
        c.Parameters.AddWithValue("$n", name);
        return c.ExecuteScalar();
    }

    static string Bare(string n)
    {
        n = n.Trim();
        var i = n.LastIndexOf('.');
        if (i >= 0) n = n[(i + 1)..];
        return n.Trim('[', ']', '"');
    }

    // ---------- parsing ----------
    static readonly ConditionalWeakTable<IList<TSqlParserToken>, Dictionary<int, List<TSqlFragment>>> Index = new();

    public static TSqlScript Parse(string sql)
    {
        var p = new TSql160Parser(true);
        var f = p.Parse(new StringReader(sql), out var errs);
        if (errs.Count > 0) throw new SqlErr($"Incorrect syntax near line {errs[0].Line}: {errs[0].Message}", 102);
        var idx = new Dictionary<int, List<TSqlFragment>>();
        f.Accept(new Collect(idx));
        Index.AddOrUpdate(f.ScriptTokenStream, idx);
        return (TSqlScript)f;
    }

    class Collect : TSqlFragmentVisitor
    {
        readonly Dictionary<int, List<TSqlFragment>> idx;
        public Collect(Dictionary<int, List<TSqlFragment>> i) { idx = i; }
        public override void Visit(TSqlFragment n)
        {
            if (n.FirstTokenIndex < 0 || !Special(n)) return;
            if (!idx.TryGetValue(n.FirstTokenIndex, out var l)) idx[n.FirstTokenIndex] = l = new();
            l.Add(n);
        }
    }

    static bool Special(TSqlFragment n) => n switch
    {
        BinaryExpression b => b.BinaryExpressionType == BinaryExpressionType.Add,
        QuerySpecification or SelectSetVariable or ConvertCall or CastCall or TryConvertCall or TryCastCall or IdentityFunctionCall => true,
        SelectScalarExpression s => s.ColumnName != null,
        FunctionCall fc => fc.FunctionName.Value.ToLowerInvariant() is "datediff" or "dateadd" or "datepart" or "datename",
        NamedTableReference or SchemaObjectFunctionTableReference or BooleanComparisonExpression or BooleanTernaryExpression or InPredicate => true,
        AssignmentSetClause or DeleteSpecification or VariableTableReference => true,
        InsertSpecification i => i.Columns.Count == 0 && i.Target is NamedTableReference,
        _ => false
    };

    // ---------- batches ----------
    public void Batch(string sql, Frame f = null)
    {
        var script = Parse(sql);
        f ??= new Frame();
        try
        {
            // Any error ends the whole request here. SQL Server goes on with the next statement
            // after many statement-level errors.
            foreach (var b in script.Batches) { RunList(b.Statements, f); if (f.Ret) break; }
        }
        finally { DropFrame(f); }
    }

    void DropFrame(Frame f)
    {
        foreach (var t in f.Tables) try { Sql($"DROP TABLE IF EXISTS temp.\"{t}\""); } catch { }
    }

    public void RunScript(string text)
    {
        var parts = System.Text.RegularExpressions.Regex.Split(text, @"^\s*GO\s*$", System.Text.RegularExpressions.RegexOptions.Multiline | System.Text.RegularExpressions.RegexOptions.IgnoreCase);
        foreach (var p in parts)
        {
            if (p.Trim().Length == 0) continue;
            try { Batch(p); }
            catch (Exception e) { Console.Error.WriteLine("script: " + e.Message + "\n  in: " + p.Trim().Split('\n')[0]); }
        }
    }

    void RunList(IEnumerable<TSqlStatement> list, Frame f)
    {
        foreach (var s in list)
        {
            Run(s, f);
            if (f.Ret || f.Brk || f.Cont) return;
        }
    }

    void Run(TSqlStatement s, Frame f)
    {
        switch (s)
        {
            case BeginEndBlockStatement b: RunList(b.StatementList.Statements, f); break;
            case IfStatement i:
                if (Cond(i.Predicate, f)) Run(i.ThenStatement, f);
                else if (i.ElseStatement != null) Run(i.ElseStatement, f);
                break;
            case WhileStatement w:
                for (int n = 0; !f.Ret && Cond(w.Predicate, f); n++)
                {
                    // A loop is stopped with an error after a million passes. SQL Server sets no
                    // such limit.
                    if (n > 1000000) throw new SqlErr("WHILE loop runs away");
                    Run(w.Statement, f);
                    f.Cont = false;
                    if (f.Brk) { f.Brk = false; break; }
                }
                break;
            case BreakStatement: f.Brk = true; break;
            case ContinueStatement: f.Cont = true; break;
            case ReturnStatement r: if (r.Expression != null) f.RetVal = Eval(r.Expression, f); f.Ret = true; break;
            case DeclareVariableStatement d:
                foreach (var e in d.Declarations)
                {
                    // A DECLARE inside a loop resets the variable to null on every pass. In SQL
                    // Server, a declaration without a value keeps the previous value across
                    // iterations.
                    var v = NewVar(e.DataType);
                    f.Vars[e.VariableName.Value] = v;
                    if (e.Value != null) Set(v, Eval(e.Value, f));
                }
                break;
            case DeclareTableVariableStatement dt:
                {
                    var name = dt.Body.VariableName.Value;
                    var t = "@" + name.TrimStart('@') + "_" + (++tmpN);
                    CreateTable(t, true, dt.Body.Definition, f);
                    f.Vars[name] = new Var { Type = "table", Table = t };
                    f.Tables.Add(t);
                    break;
                }
            case SetVariableStatement sv:
                {
                    var v = GetVar(f, sv.Variable.Name);
                    if (sv.CursorDefinition != null) throw new SqlErr("cursor variables are not supported");
                    Assign(v, sv.AssignmentKind, Eval(sv.Expression, f));
                    break;
                }
            case SelectStatement sel: Select(sel, f); break;
            case UpdateStatement us: Update(us.UpdateSpecification, f); break;
            case DeleteStatement ds when ds.DeleteSpecification.FromClause != null: DeleteJoin(ds.DeleteSpecification, f); break;
            // SET ROWCOUNT has no effect here. In SQL Server it limits the rows that later
            // statements return or change.
            case SetRowCountStatement: break;
            case InsertStatement or DeleteStatement:
                {
                    if (s is InsertStatement ins && ins.InsertSpecification.InsertSource is ExecuteInsertSource) throw new SqlErr("INSERT ... EXEC is not supported");
                    var em = new Emitter(this, f);
                    em.Emit(s);
                    var n = Exec(em, null);
                    RowCount = n;
                    Done(s is InsertStatement ? 0xC3 : s is UpdateStatement ? 0xC5 : 0xC4, n);
                    break;
                }
            case ExecuteStatement ex: ExecStmt(ex.ExecuteSpecification, f); break;
            case CreateTableStatement ct:
                {
                    var name = ct.SchemaObjectName.BaseIdentifier.Value;
                    CreateTable(name, name.StartsWith('#'), ct.Definition, f);
                    if (name.StartsWith('#') && Depth > 0) f.Tables.Add(name);   // a procedure's temp tables end with it
                    break;
                }
            case DropTableStatement dr:
                foreach (var o in dr.Objects)
                {
                    var n = o.BaseIdentifier.Value;
                    if (!dr.IsIfExists && ObjectId(n) == null) throw new SqlErr($"Cannot drop the table '{n}', because it does not exist or you do not have permission.", 3701);
                    Sql($"DROP TABLE IF EXISTS {(n.StartsWith('#') ? "temp." : "")}\"{n}\"");
                }
                break;
            // A view that does not exist is dropped silently. SQL Server raises an error unless IF
            // EXISTS is given.
            case DropViewStatement dv: foreach (var o in dv.Objects) Sql($"DROP VIEW IF EXISTS \"{o.BaseIdentifier.Value}\""); break;
            case CreateViewStatement cv:
                {
                    var em = new Emitter(this, f);
                    em.Emit(cv.SelectStatement);
                    Sql($"CREATE VIEW \"{cv.SchemaObjectName.BaseIdentifier.Value}\" AS " + em.Sb);
                    break;
                }
            case ProcedureStatementBody pb: Store(pb.ProcedureReference.Name.BaseIdentifier.Value, "P", s, pb is CreateProcedureStatement); break;
            case FunctionStatementBody fb:
                Store(fb.Name.BaseIdentifier.Value, fb.ReturnType is ScalarFunctionReturnType ? "S" : "F", s, fb is CreateFunctionStatement);
                if (fb.ReturnType is ScalarFunctionReturnType) Scalar(fb.Name.BaseIdentifier.Value);
                break;
            case DropProcedureStatement or DropFunctionStatement:
                foreach (var o in ((DropObjectsStatement)s).Objects)
                {
                    Sql("DELETE FROM __objects WHERE name=$n", ("$n", o.BaseIdentifier.Value));
                    Srv.Objs.TryRemove(DbName + "|" + o.BaseIdentifier.Value.ToLowerInvariant(), out _);
                }
                break;
            case CreateIndexStatement ci:
                // An index whose name already exists is kept without an error, and sort order and
                // included columns are ignored. SQL Server raises an error for a duplicate index
                // name.
                Sql($"CREATE {(ci.Unique ? "UNIQUE " : "")}INDEX IF NOT EXISTS \"{ci.Name.Value}\" ON \"{ci.OnName.BaseIdentifier.Value}\"(" +
                    string.Join(",", ci.Columns.Select(c => "\"" + c.Column.MultiPartIdentifier.Identifiers.Last().Value + "\"")) + ")");
                break;
            case PredicateSetStatement ps: if ((ps.Options & SetOptions.NoCount) != 0) NoCount = ps.IsOn; break;
            // PRINT sends nothing and CREATE DATABASE creates nothing, so a later USE of that
            // database fails. SQL Server returns PRINT text as an informational message and
            // creates the database.
            case SetOnOffStatement or SetTransactionIsolationLevelStatement or PrintStatement or CreateDatabaseStatement or SetCommandStatement: break;
            case UseStatement u: if (!u.DatabaseName.Value.Equals(DbName, StringComparison.OrdinalIgnoreCase)) { Open(u.DatabaseName.Value); Out?.EnvDb(DbName); } break;
            case BeginTransactionStatement: Begin(); break;
            case CommitTransactionStatement: Commit(); break;
            case RollbackTransactionStatement: Rollback(); break;
            case RaiseErrorStatement re:
                {
                    // The message is used as given, with no substitution of its arguments. A
                    // message number is also treated as text, where SQL Server formats the text or
                    // looks up the number.
                    var msg = Convert.ToString(Eval(re.FirstParameter, f), Inv);
                    var sev = Convert.ToInt64(Funcs.Num(Eval(re.SecondParameter, f)) ?? 16L);
                    // Severity 10 or below sends nothing here, and 11 or above ends the batch or
                    // jumps to CATCH. SQL Server sends low severities as messages and continues
                    // the batch after an error outside TRY.
                    if (sev > 10) throw new SqlErr(msg);
                    break;
                }
            // The error number given to THROW is ignored, so every error raised here is 50000. A
            // bare THROW yields the text "error" instead of re-raising the caught error as SQL
            // Server does.
            case ThrowStatement th: throw new SqlErr(th.Message == null ? "error" : Convert.ToString(Eval(th.Message, f), Inv));
            case TryCatchStatement tc:
                try { RunList(tc.TryStatements.Statements, f); }
                catch (SqlErr) { RunList(tc.CatchStatements.Statements, f); }
                break;
            default: if (!Extra(s, f)) throw new SqlErr("Statement not supported by the stand-in: " + s.GetType().Name); break;
        }
    }

    public void Done(int cmd, long n) => Out?.Done(Depth > 0 ? (byte)0xFF : (byte)0xFD, (ushort)(NoCount ? 0x01 : 0x11), (ushort)cmd, n);

    // ---------- variables ----------
    static Var GetVar(Frame f, string name) => f.Vars.TryGetValue(name, out var v) ? v : throw new SqlErr($"Must declare the scalar variable \"{name}\".", 137);

    public static Var NewVar(DataTypeReference dt, bool cast = false)
    {
        var v = new Var();
        if (dt is SqlDataTypeReference sd)
        {
            v.Type = sd.SqlDataTypeOption.ToString().ToLowerInvariant();
            if (sd.Parameters.Count > 0) v.Len = sd.Parameters[0] is MaxLiteral ? -1 : long.Parse(sd.Parameters[0].Value, Inv);
            else if (v.Type is "char" or "nchar" or "binary") v.Len = 1;
            else if (v.Type is "varchar" or "nvarchar") v.Len = cast ? 30 : 1;
            else if (v.Type is "decimal" or "numeric") v.Len = 18;
            if (sd.Parameters.Count > 1) v.Scale = long.Parse(sd.Parameters[1].Value, Inv);
            if (v.Type == "money") { v.Len = 19; v.Scale = 4; }
        }
        else if (dt != null) v.Type = dt.Name.BaseIdentifier.Value.ToLowerInvariant();
        return v;
    }

    public static void Set(Var v, object x) => v.Value = Coerce(v, x);

    public static object Coerce(Var v, object x)
    {
        if (x == null || x is DBNull) return null;
        var t = v.Type;
        if (t == "sql_variant") return x;
        if (x is decimal m) x = (double)m;
        if (x is bool bo) x = bo ? 1L : 0L;
        if (x is DateTime dt) x = Funcs.DtText(dt);
        if (t.Contains("char") || t.Contains("text"))
        {
            var s = x is double d ? d.ToString(Inv) : Convert.ToString(x, Inv);
            if (v.Len > 0 && s.Length > v.Len) s = s.Substring(0, (int)v.Len);
            return s;
        }
        if (t.Contains("date")) return Funcs.Convert_("datetime", null, null, x, null);
        if (t.Contains("int") || t == "bit") return Funcs.Convert_("int", null, null, x, null);
        if (t is "float" or "real") return Funcs.Convert_("float", null, null, x, null);
        if (t is "decimal" or "numeric" or "money" or "smallmoney") return Funcs.Convert_("decimal", null, v.Scale, x, null);
        return x;
    }

    static void Assign(Var v, AssignmentKind k, object x)
    {
        if (k == AssignmentKind.Equals) { Set(v, x); return; }
        var a = Funcs.Num(v.Value); var b = Funcs.Num(x);
        if (k == AssignmentKind.AddEquals) { Set(v, Funcs.Add(v.Value, x)); return; }
        if (a == null || b == null) { v.Value = null; return; }
        // These compound assignments are computed in double before being coerced back. SQL Server
        // computes them in the operands' own types, for example integer division for int.
        double p = Convert.ToDouble(a, Inv), q = Convert.ToDouble(b, Inv);
        Set(v, k switch { AssignmentKind.SubtractEquals => p - q, AssignmentKind.MultiplyEquals => p * q, AssignmentKind.DivideEquals => p / q, _ => p % q });
    }

    // ---------- running SQL ----------
    SqliteCommand Cmd(Emitter em)
    {
        var c = Db.CreateCommand();
        c.CommandText = em.Sb.ToString();
        foreach (var n in em.Used)
        {
            var v = GetVar(em.F, "@" + n);
            c.Parameters.AddWithValue("@" + n, v.Value ?? DBNull.Value);
        }
        return c;
    }

    long Exec(Emitter em, Action<SqliteDataReader> read)
    {
        try
        {
            using var c = Cmd(em);
            if (read == null) return c.ExecuteNonQuery();
            using var r = c.ExecuteReader();
            read(r);
            return 0;
        }
        catch (SqliteException e)
        {
            Console.Error.WriteLine("sqlite: " + e.Message + "\n  in: " + em.Sb);
            var m = System.Text.RegularExpressions.Regex.Match(e.Message, @"no such (table|column): ([^'\s]+)");
            if (m.Success) throw m.Groups[1].Value == "table" ? new SqlErr($"Invalid object name '{m.Groups[2].Value.Replace("temp.", "")}'.", 208) : new SqlErr($"Invalid column name '{m.Groups[2].Value.Split('.').Last()}'.", 207);
            throw new SqlErr(e.Message.Replace("SQLite Error ", "Error "), 8180);
        }
    }

    // UPDATE as SQL Server runs it: every new value is computed from the rows as they were, then written
    void Update(UpdateSpecification u, Frame f)
    {
        if (u.Target is not NamedTableReference nt) throw new SqlErr("UPDATE target not supported");
        var name = nt.SchemaObject.BaseIdentifier.Value;
        var table = name;
        if (u.FromClause != null)
            foreach (var tr in u.FromClause.TableReferences.SelectMany(Tables))
                if (tr.Alias?.Value.Equals(name, StringComparison.OrdinalIgnoreCase) == true) table = tr.SchemaObject.BaseIdentifier.Value;
        var sets = u.SetClauses.Cast<AssignmentSetClause>().ToList();
        var em = new Emitter(this, f);
        var q = "\"" + name + "\"";
        em.Sb.Append($"SELECT {q}.rowid");
        foreach (var c in sets)
        {
            if (c.Column == null) throw new SqlErr("SET @v = ... in UPDATE is not supported");
            em.Sb.Append(", ");
            if (c.AssignmentKind == AssignmentKind.Equals) em.Emit(c.NewValue);
            else { em.Sb.Append("tadd("); em.Emit(c.Column); em.Sb.Append(", "); em.Emit(c.NewValue); em.Sb.Append(')'); }
        }
        em.Sb.Append(' ');
        if (u.FromClause != null) em.Emit(u.FromClause); else { em.Sb.Append("FROM "); em.Emit(nt); }
        if (u.WhereClause != null) { em.Sb.Append(' '); em.Emit(u.WhereClause); }
        if (u.TopRowFilter != null) { em.Sb.Append(" LIMIT "); em.Emit(u.TopRowFilter.Expression); }
        List<object[]> rows = null;
        Exec(em, r => rows = ReadAll(r, out _, out _));
        using var c2 = Db.CreateCommand();
        c2.CommandText = $"UPDATE {(table.StartsWith('#') ? "temp." : "")}\"{table}\" SET " + string.Join(",", sets.Select((c, i) => $"\"{c.Column.MultiPartIdentifier.Identifiers.Last().Value}\"=$p{i}")) + " WHERE rowid=$id";
        var ps = sets.Select((c, i) => c2.Parameters.AddWithValue("$p" + i, DBNull.Value)).ToList();
        var id = c2.Parameters.AddWithValue("$id", 0L);
        var seen = new HashSet<long>();
        try
        {
            foreach (var r in rows)
            {
                if (!seen.Add((long)r[0])) continue;
                id.Value = r[0];
                for (int i = 0; i < ps.Count; i++) ps[i].Value = r[i + 1] ?? DBNull.Value;
                c2.ExecuteNonQuery();
            }
        }
        catch (SqliteException e) { throw new SqlErr(e.Message.Replace("SQLite Error ", "Error "), 8180); }
        RowCount = seen.Count;
        Done(0xC5, seen.Count);
    }

    // DELETE t FROM t join ...: the rows are found first, then deleted by rowid
    void DeleteJoin(DeleteSpecification d, Frame f)
    {
        if (d.Target is not NamedTableReference nt) throw new SqlErr("DELETE target not supported");
        var name = nt.SchemaObject.BaseIdentifier.Value; var table = name;
        foreach (var tr in d.FromClause.TableReferences.SelectMany(Tables))
            if (tr.Alias?.Value.Equals(name, StringComparison.OrdinalIgnoreCase) == true) table = tr.SchemaObject.BaseIdentifier.Value;
        var em = new Emitter(this, f);
        em.Sb.Append($"SELECT DISTINCT \"{name}\".rowid ");
        em.Emit(d.FromClause);
        if (d.WhereClause != null) { em.Sb.Append(' '); em.Emit(d.WhereClause); }
        List<object[]> rows = null;
        Exec(em, r => rows = ReadAll(r, out _, out _));
        foreach (var r in rows) Sql($"DELETE FROM {(table.StartsWith('#') ? "temp." : "")}\"{table}\" WHERE rowid=$id", ("$id", r[0]));
        RowCount = rows.Count;
        Done(0xC4, rows.Count);
    }

    static IEnumerable<NamedTableReference> Tables(TableReference t) => t switch
    {
        NamedTableReference n => new[] { n },
        JoinTableReference j => Tables(j.FirstTableReference).Concat(Tables(j.SecondTableReference)),
        JoinParenthesisTableReference p => Tables(p.Join),
        _ => Array.Empty<NamedTableReference>()
    };

    object Eval(ScalarExpression e, Frame f)
    {
        if (e is IntegerLiteral il) return long.Parse(il.Value, Inv);
        if (e is StringLiteral sl) return sl.Value;
        if (e is NullLiteral) return null;
        if (e is VariableReference vr) return GetVar(f, vr.Name).Value;
        var em = new Emitter(this, f);
        em.Sb.Append("SELECT ");
        em.Emit(e);
        object res = null;
        Exec(em, r => { if (r.Read()) res = r.IsDBNull(0) ? null : r.GetValue(0); });
        return res;
    }

    bool Cond(BooleanExpression b, Frame f)
    {
        var em = new Emitter(this, f);
        em.Sb.Append("SELECT CASE WHEN ");
        if (b is ExistsPredicate && b.ScriptTokenStream[b.FirstTokenIndex].TokenType != TSqlTokenType.Exists) em.Sb.Append("EXISTS ");
        em.Emit(b);
        em.Sb.Append(" THEN 1 ELSE 0 END");
        long res = 0;
        Exec(em, r => { r.Read(); res = r.GetInt64(0); });
        return res == 1;
    }

    public static List<object[]> ReadAll(SqliteDataReader r, out List<string> names, out List<string> decls)
    {
        names = new(); decls = new();
        for (int i = 0; i < r.FieldCount; i++)
        {
            names.Add(r.GetName(i));
            string d = null;
            try { d = r.GetDataTypeName(i); } catch { }
            decls.Add(d);
        }
        var rows = new List<object[]>();
        while (r.Read())
        {
            var row = new object[r.FieldCount];
            for (int i = 0; i < row.Length; i++) row[i] = r.IsDBNull(i) ? null : r.GetValue(i);
            rows.Add(row);
        }
        // with no declared type the reader names the first row's storage class (BLOB when there is no row)
        for (int i = 0; i < decls.Count; i++)
            if (decls[i] is "BLOB" || rows.Count > 0 && decls[i] is "INTEGER" or "REAL" or "TEXT") decls[i] = null;
        return rows;
    }

    void Select(SelectStatement sel, Frame f)
    {
        var qs = First(sel.QueryExpression);
        var em = new Emitter(this, f);
        if (qs != null && qs.SelectElements.Any(e => e is SelectSetVariable))
        {
            em.Emit(sel);
            object[] last = null;
            long n = 0;
            Exec(em, r => { while (r.Read()) { n++; last = new object[r.FieldCount]; for (int i = 0; i < last.Length; i++) last[i] = r.IsDBNull(i) ? null : r.GetValue(i); } });
            RowCount = n;
            if (last != null)
            {
                int k = 0;
                foreach (SelectSetVariable sv in qs.SelectElements) Assign(GetVar(f, sv.Variable.Name), sv.AssignmentKind, last[k++]);
            }
            return;
        }
        if (sel.Into != null)
        {
            var toks = sel.ScriptTokenStream;
            int kw = sel.Into.FirstTokenIndex - 1;
            while (toks[kw].TokenType != TSqlTokenType.Into) kw--;
            em.Cuts[qs] = (kw, sel.Into.LastTokenIndex);
            em.Emit(sel);
            List<object[]> rows = null; List<string> names = null, decls = null;
            Exec(em, r => rows = ReadAll(r, out names, out decls));
            var t = sel.Into.BaseIdentifier.Value;
            bool tmp = t.StartsWith('#');
            var cols = new List<string>();
            for (int i = 0; i < names.Count; i++)
            {
                var d = decls[i] ?? Infer(rows, i);
                cols.Add($"\"{names[i]}\" {d}{Collation(d)}");
            }
            Sql($"CREATE {(tmp ? "TEMP " : "")}TABLE \"{t}\"({string.Join(",", cols)})");
            if (tmp && Depth > 0) f.Tables.Add(t);
            Triggers(t, tmp, names.Where((n, i) => (decls[i] ?? Infer(rows, i)) == "datetime"));
            InsertRows(t, names.Count, rows);
            RowCount = rows.Count;
            Done(0xC3, rows.Count);
            return;
        }
        em.Emit(sel);
        Exec(em, r =>
        {
            var rows = ReadAll(r, out var names, out var decls);
            RowCount = rows.Count;
            for (int i = 0; i < decls.Count; i++)
                if (decls[i] == null && rows.All(x => x[i] == null)) decls[i] = Hint(sel.QueryExpression, i);
            Out?.Result(names, decls, rows);
            Done(0xC1, rows.Count);
        });
    }

    void InsertRows(string t, int n, List<object[]> rows)
    {
        if (rows.Count == 0) return;
        using var c = Db.CreateCommand();
        c.CommandText = $"INSERT INTO \"{t}\" VALUES({string.Join(",", Enumerable.Range(0, n).Select(i => "$p" + i))})";
        var ps = Enumerable.Range(0, n).Select(i => c.Parameters.AddWithValue("$p" + i, DBNull.Value)).ToArray();
        foreach (var row in rows)
        {
            for (int i = 0; i < n; i++) ps[i].Value = row[i] ?? DBNull.Value;
            c.ExecuteNonQuery();
        }
    }

    static string Infer(List<object[]> rows, int i)
    {
        var vals = rows.Select(r => r[i]).Where(v => v != null).ToList();
        if (vals.Count == 0) return "varchar";
        if (vals.All(v => v is long)) return "int";
        if (vals.All(v => v is long or double)) return $"dec_38_{Funcs.Scale(vals)}_real";
        if (vals.All(v => v is string s && Funcs.IsDtText(s))) return "datetime";
        return "varchar";
    }

    // the type of a column that came back with no value at all, guessed from its expression (SQL Server knows it)
    static string Hint(QueryExpression q, int i)
    {
        if (q is BinaryQueryExpression b) return Hint(b.FirstQueryExpression, i) ?? Hint(b.SecondQueryExpression, i);
        if (q is QueryParenthesisExpression p) return Hint(p.QueryExpression, i);
        if (q is not QuerySpecification qs || qs.SelectElements.Any(e => e is SelectStarExpression) || i >= qs.SelectElements.Count) return null;
        return qs.SelectElements[i] is SelectScalarExpression se ? Hint(se.Expression, qs) : null;
    }

    static string Hint(ScalarExpression e, QuerySpecification qs)
    {
        const string num = "dec_38_2_real";
        switch (e)
        {
            case ParenthesisExpression p: return Hint(p.Expression, qs);
            case IntegerLiteral: return "int";
            case NumericLiteral or MoneyLiteral or UnaryExpression: return num;
            case BinaryExpression b: return b.BinaryExpressionType == BinaryExpressionType.Add ? Hint(b.FirstExpression, qs) ?? Hint(b.SecondExpression, qs) : num;
            case FunctionCall fc:
                var n = fc.FunctionName.Value.ToLowerInvariant();
                if (n == "count") return "int";
                if (n is "sum" or "avg") return num;
                return n is "isnull" or "max" or "min" or "coalesce" && fc.Parameters.Count > 0 ? Hint(fc.Parameters[0], qs) : null;
            case SearchedCaseExpression c: return c.WhenClauses.Select(w => Hint(w.ThenExpression, qs)).FirstOrDefault(h => h != null) ?? (c.ElseExpression == null ? null : Hint(c.ElseExpression, qs));
            case SimpleCaseExpression c: return c.WhenClauses.Select(w => Hint(w.ThenExpression, qs)).FirstOrDefault(h => h != null) ?? (c.ElseExpression == null ? null : Hint(c.ElseExpression, qs));
            case ScalarSubquery sq: return Hint(sq.QueryExpression, 0);
            case ConvertCall or CastCall:
                var t = NewVar(e is ConvertCall cc ? cc.DataType : ((CastCall)e).DataType).Type;
                return t.Contains("int") ? "int" : t is "decimal" or "numeric" or "money" or "float" or "real" ? num : null;
            case ColumnReferenceExpression cr when qs.FromClause != null:
                {
                    var ids = cr.MultiPartIdentifier.Identifiers;
                    foreach (var d in qs.FromClause.TableReferences.SelectMany(Derived))
                        if (ids.Count == 1 || d.Alias?.Value.Equals(ids[0].Value, StringComparison.OrdinalIgnoreCase) == true)
                        {
                            var inner = First(d.QueryExpression);
                            var k = inner?.SelectElements.ToList().FindIndex(x => x is SelectScalarExpression s2 &&
                                (s2.ColumnName?.Value ?? (s2.Expression as ColumnReferenceExpression)?.MultiPartIdentifier.Identifiers.Last().Value)?.Equals(ids.Last().Value, StringComparison.OrdinalIgnoreCase) == true) ?? -1;
                            if (k >= 0) return Hint(d.QueryExpression, k);
                        }
                    return null;
                }
        }
        return null;
    }

    static IEnumerable<QueryDerivedTable> Derived(TableReference t) => t switch
    {
        QueryDerivedTable d => new[] { d },
        JoinTableReference j => Derived(j.FirstTableReference).Concat(Derived(j.SecondTableReference)),
        JoinParenthesisTableReference p => Derived(p.Join),
        _ => Array.Empty<QueryDerivedTable>()
    };

    static QuerySpecification First(QueryExpression q) => q switch
    {
        QuerySpecification s => s,
        BinaryQueryExpression b => First(b.FirstQueryExpression),
        QueryParenthesisExpression p => First(p.QueryExpression),
        _ => null
    };

    // ---------- DDL ----------
    public static string SqlType(DataTypeReference dt, bool identity, out bool date)
    {
        var v = NewVar(dt);
        date = v.Type.Contains("date");
        // Any identity becomes an AUTOINCREMENT rowid, so its seed and increment are ignored. SQL
        // Server honours both.
        if (identity) return "INTEGER PRIMARY KEY AUTOINCREMENT";
        // Character types lose their length here, so overlong values are stored whole. SQL Server
        // rejects them with a truncation error.
        return v.Type switch
        {
            "decimal" or "numeric" or "money" or "smallmoney" => $"dec_{v.Len}_{v.Scale}_real",
            "int" or "bigint" or "smallint" or "tinyint" or "bit" or "float" or "real" => v.Type,
            "datetime" or "smalldatetime" or "date" or "datetime2" => "datetime",
            var t when t.Contains("char") || t.Contains("text") => "varchar",
            var t => t
        };
    }

    static string Collation(string decl) => decl is "varchar" or "datetime" ? " COLLATE TS" : "";

    void CreateTable(string name, bool tmp, TableDefinition def, Frame f)
    {
        var cols = new List<string>(); var dates = new List<string>();
        bool ident = def.ColumnDefinitions.Any(c => c.IdentityOptions != null);
        foreach (var c in def.ColumnDefinitions)
        {
            if (c.ComputedColumnExpression != null) throw new SqlErr("computed columns are not supported");
            var decl = SqlType(c.DataType, c.IdentityOptions != null, out var date);
            if (date) dates.Add(c.ColumnIdentifier.Value);
            var sb = new StringBuilder($"\"{c.ColumnIdentifier.Value}\" {decl}");
            if (!ident && c.Constraints.OfType<UniqueConstraintDefinition>().Any(u => u.IsPrimaryKey)) sb.Append(" PRIMARY KEY");
            if (c.Constraints.OfType<NullableConstraintDefinition>().Any(n => !n.Nullable) && c.IdentityOptions == null) sb.Append(" NOT NULL");
            if (c.DefaultConstraint != null)
            {
                var em = new Emitter(this, f);
                em.Emit(c.DefaultConstraint.Expression);
                sb.Append(" DEFAULT (").Append(em.Sb).Append(')');
            }
            sb.Append(Collation(decl));
            cols.Add(sb.ToString());
        }
        // If any column is an identity, all primary key and unique constraints are dropped.
        // Foreign key, check and other table constraints are never carried over, while SQL Server
        // enforces them.
        foreach (var tc in def.TableConstraints)
            if (!ident && tc is UniqueConstraintDefinition u)
                cols.Add((u.IsPrimaryKey ? "PRIMARY KEY(" : "UNIQUE(") + string.Join(",", u.Columns.Select(x => "\"" + x.Column.MultiPartIdentifier.Identifiers.Last().Value + "\"")) + ")");
        Sql($"CREATE {(tmp ? "TEMP " : "")}TABLE \"{name}\"({string.Join(",", cols)})");
        Triggers(name, tmp, dates);
    }

    // datetime columns keep one sortable text form: triggers rewrite what was stored
    void Triggers(string t, bool tmp, IEnumerable<string> dates)
    {
        var d = dates.ToList();
        if (d.Count == 0) return;
        var set = string.Join(",", d.Select(c => $"\"{c}\"=todt(\"{c}\")"));
        var tt = tmp ? "TEMP " : "";
        Sql($"CREATE {tt}TRIGGER \"{t}__i\" AFTER INSERT ON \"{t}\" BEGIN UPDATE \"{t}\" SET {set} WHERE rowid=new.rowid; END");
        Sql($"CREATE {tt}TRIGGER \"{t}__u\" AFTER UPDATE OF {string.Join(",", d.Select(c => $"\"{c}\""))} ON \"{t}\" BEGIN UPDATE \"{t}\" SET {set} WHERE rowid=new.rowid; END");
    }

    void Store(string name, string kind, TSqlStatement s, bool create)
    {
        var src = string.Concat(s.ScriptTokenStream.Skip(s.FirstTokenIndex).Take(s.LastTokenIndex - s.FirstTokenIndex + 1).Select(t => t.Text));
        if (create && ObjectId(name) != null) throw new SqlErr($"There is already an object named '{name}' in the database.", 2714);
        // ALTER of an object that does not exist simply creates it here. SQL Server raises an
        // error.
        Sql("INSERT OR REPLACE INTO __objects(name,kind,src) VALUES($n,$k,$s)", ("$n", name), ("$k", kind), ("$s", src));
        Srv.Objs.TryRemove(DbName + "|" + name.ToLowerInvariant(), out _);
    }

    public TSqlStatement GetObj(string name)
    {
        name = Bare(name);
        var key = DbName + "|" + name.ToLowerInvariant();
        if (Srv.Objs.TryGetValue(key, out var o)) return o;
        using var c = Db.CreateCommand();
        c.CommandText = "SELECT src FROM __objects WHERE name=$n";
        c.Parameters.AddWithValue("$n", name);
        if (c.ExecuteScalar() is not string src) return null;
        o = Parse(src).Batches[0].Statements[0];
        Srv.Objs[key] = o;
        return o;
    }

    // ---------- procedures ----------
    public record Arg(string Name, object Value, bool Output, Var Target);

    public (List<object> outs, object ret) Call(string name, List<Arg> args)
    {
        if (GetObj(name) is not ProcedureStatementBody p)
            throw new SqlErr($"Could not find stored procedure '{name.Trim()}'.", 2812);
        var f = new Frame();
        var ps = p.Parameters;
        var map = new Dictionary<int, ProcedureParameter>();
        for (int i = 0; i < ps.Count; i++)
        {
            var v = NewVar(ps[i].DataType);
            f.Vars[ps[i].VariableName.Value] = v;
        }
        var given = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
        for (int i = 0; i < args.Count; i++)
        {
            var a = args[i];
            var pp = a.Name != null ? ps.FirstOrDefault(x => x.VariableName.Value.Equals(a.Name, StringComparison.OrdinalIgnoreCase)) : i < ps.Count ? ps[i] : null;
            if (pp == null) throw new SqlErr($"Procedure or function {name.Trim()} has too many arguments specified, or no parameter {a.Name}.", 8144);
            Set(f.Vars[pp.VariableName.Value], a.Value);
            given.Add(pp.VariableName.Value);
            map[i] = pp;
        }
        foreach (var pp in ps)
            if (!given.Contains(pp.VariableName.Value))
            {
                if (pp.Value == null) throw new SqlErr($"Procedure or function '{name.Trim()}' expects parameter '{pp.VariableName.Value}', which was not supplied.", 201);
                Set(f.Vars[pp.VariableName.Value], Eval(pp.Value, f));
            }
        if (Depth > 32) throw new SqlErr("Maximum stored procedure, function, trigger, or view nesting level exceeded (limit 32).", 217);
        Depth++;
        try { RunList(p.StatementList?.Statements ?? new List<TSqlStatement>(), f); }
        finally { Depth--; DropFrame(f); }
        var outs = new List<object>();
        for (int i = 0; i < args.Count; i++) outs.Add(map.TryGetValue(i, out var pp) ? f.Vars[pp.VariableName.Value].Value : null);
        return (outs, f.RetVal);
    }

    void ExecStmt(ExecuteSpecification spec, Frame f)
    {
        if (spec.ExecutableEntity is ExecutableStringList sl)
        {
            var sb = new StringBuilder();
            foreach (var x in sl.Strings) sb.Append(Convert.ToString(Eval(x, f), Inv));
            Depth++;
            try { Batch(sb.ToString()); } finally { Depth--; }
            return;
        }
        var pr = (ExecutableProcedureReference)spec.ExecutableEntity;
        var name = pr.ProcedureReference.ProcedureReference?.Name.BaseIdentifier.Value
                   ?? Convert.ToString(GetVar(f, pr.ProcedureReference.ProcedureVariable.Name).Value, Inv);
        if (name.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase))
        {
            var vals = pr.Parameters.Select(p => Eval(p.ParameterValue, f)).ToList();
            var args = new List<Arg>();
            for (int i = 2; i < pr.Parameters.Count; i++) args.Add(new Arg(pr.Parameters[i].Variable?.Name, vals[i], false, null));
            // Values of OUTPUT parameters given to sp_executesql are not copied back into the
            // caller's variables. SQL Server copies them back.
            ExecuteSql(Convert.ToString(vals[0], Inv), vals.Count > 1 ? Convert.ToString(vals[1], Inv) : null, args);
            return;
        }
        var list = pr.Parameters.Select(p => new Arg(p.Variable?.Name, Eval(p.ParameterValue, f), p.IsOutput,
            p.IsOutput && p.ParameterValue is VariableReference vr ? GetVar(f, vr.Name) : null)).ToList();
        var (outs, ret) = Call(name, list);
        for (int i = 0; i < list.Count; i++) if (list[i].Target != null) Set(list[i].Target, outs[i]);
        if (spec.Variable != null) Set(GetVar(f, spec.Variable.Name), ret ?? 0L);
    }

    // sp_executesql: @stmt with the parameters declared in @params
    public List<object> ExecuteSql(string stmt, string decl, List<Arg> args)
    {
        var f = new Frame();
        var names = new List<string>();
        if (!string.IsNullOrWhiteSpace(decl))
        {
            var d = (DeclareVariableStatement)Parse("DECLARE " + System.Text.RegularExpressions.Regex.Replace(decl, @"\b(out|output)\b", "", System.Text.RegularExpressions.RegexOptions.IgnoreCase)).Batches[0].Statements[0];
            foreach (var e in d.Declarations) { f.Vars[e.VariableName.Value] = NewVar(e.DataType); names.Add(e.VariableName.Value); }
        }
        for (int i = 0; i < args.Count; i++)
        {
            var n = args[i].Name ?? (i < names.Count ? names[i] : null);
            if (n == null || !f.Vars.TryGetValue(n, out var v)) continue;
            Set(v, args[i].Value);
        }
        Depth++;
        try { Batch(stmt, f); } finally { Depth--; }
        return args.Select(a => a.Name != null && f.Vars.TryGetValue(a.Name, out var v) ? v.Value : null).ToList();
    }

    // ---------- transactions ----------
    public void Begin() { if (Tran++ == 0) Sql("BEGIN"); }
    public void Commit() { if (Tran > 0 && --Tran == 0) Sql("COMMIT"); }
    public void Rollback() { if (Tran > 0) { Tran = 0; try { Sql("ROLLBACK"); } catch { } } }

    public void Reset()
    {
        Rollback();
        NoCount = false;
        using var c = Db.CreateCommand();
        c.CommandText = "SELECT name FROM sqlite_temp_master WHERE type='table' AND name NOT LIKE 'sqlite%'";
        var ts = new List<string>();
        using (var r = c.ExecuteReader()) while (r.Read()) ts.Add(r.GetString(0));
        foreach (var t in ts) Sql($"DROP TABLE IF EXISTS temp.\"{t}\"");
        ResetCursors();
    }
}
