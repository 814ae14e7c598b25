// Stands in for Microsoft SQL Server (a test/dev stand-in, not the product): the interpreter.
// Runs T-SQL batches, sp_executesql and stored procedures statement by statement: variables,
// IF/ELSE, WHILE, BEGIN/END, RETURN, EXEC, TRY/CATCH, and the DML, queries and DDL it hands to
// SQLite through the Translator. Results are written as TDS tokens into a Response.
using System.Globalization;
using Microsoft.Data.Sqlite;
using Microsoft.SqlServer.TransactSql.ScriptDom;

namespace SqlServerStandIn;

class Session
{
    public string User = "";
    public string DefaultSchema = "dbo";
    public bool NoCount;
    public object Identity;
    public long RowCount;

    public void Reset(string database)
    {
        DefaultSchema = database;
        NoCount = false;
    }
}

class Variable
{
    public SqlType Type;
    public object Value;
}

enum Flow { Normal, Return, Break, Continue }

class Frame
{
    public Session Session;
    public string Schema;
    public bool InProc;
    public HashSet<int> Marks = new HashSet<int>();
    public string Text = "";
    public Dictionary<string, Variable> Vars = new Dictionary<string, Variable>();
    public Flow Flow;
    public int ReturnValue;
}

class ProcDef
{
    public string Name;
    public string Schema;
    public IList<ProcedureParameter> Params;
    public IList<TSqlStatement> Body;
    public HashSet<int> Marks;
}

class QueryResult
{
    public List<string> Names = new List<string>();
    public List<string> Decls = new List<string>();
    public List<object[]> Rows = new List<object[]>();
}

class Engine
{
    static readonly CultureInfo Inv = CultureInfo.InvariantCulture;
    /// <summary>
    /// These statements are accepted and do nothing, unlike SQL Server: BEGIN/COMMIT/ROLLBACK
    /// TRANSACTION open no transaction, so a rollback undoes nothing, PRINT sends no message, SET
    /// ROWCOUNT does not limit rows, and CREATE INDEX builds no index.
    /// </summary>
    static readonly HashSet<string> Ignored = new HashSet<string>
    {
        "SetIdentityInsertStatement", "SetTransactionIsolationLevelStatement", "SetRowCountStatement",
        "SetStatisticsStatement", "SetTextSizeStatement", "SetCommandStatement",
        "BeginTransactionStatement", "CommitTransactionStatement", "RollbackTransactionStatement", "SaveTransactionStatement",
        "PrintStatement", "CreateIndexStatement", "DropIndexStatement",
    };

    readonly Store store;
    readonly Dictionary<string, ProcDef> procs = new Dictionary<string, ProcDef>();

    public Engine(Store store)
    {
        this.store = store;
        var saved = new List<(string key, string body)>();
        using (var cmd = store.Db.CreateCommand())
        {
            cmd.CommandText = "SELECT name, body FROM main.procs";
            using var r = cmd.ExecuteReader();
            while (r.Read()) saved.Add((r.GetString(0), r.GetString(1)));
        }
        foreach (var (key, body) in saved)
        {
            var script = Parse(body, out var marks);
            foreach (var st in script.Batches.SelectMany(b => b.Statements).OfType<ProcedureStatementBody>())
                Register(st, body, marks, key.Substring(0, key.IndexOf('.')), false);
        }
    }

    // ---- requests ----

    public byte[] Batch(Session s, string sql)
    {
        var r = new Response();
        // Every request runs under one lock on the store, so sessions are served one at a time,
        // unlike SQL Server, which runs sessions concurrently.
        lock (store)
        {
            try
            {
                // Any error ends the whole batch; SQL Server, with XACT_ABORT off, goes on to the
                // next statement after statement-level errors such as a constraint violation.
                RunText(sql, new Frame { Session = s }, r);
                if (!r.EndsWith(Response.TokDone)) r.Done(Response.TokDone, 0, 0, 0);
            }
            catch (Exception e) { Fail(r, e, Response.TokDone); }
        }
        return r.Finish();
    }

    public byte[] Rpc(Session s, string name, List<RpcParam> ps)
    {
        var r = new Response();
        lock (store)
        {
            try
            {
                int status = 0;
                if (IsExecuteSql(name)) ExecuteSql(ps, s, r);
                else status = CallProc(name, ps, s, s.DefaultSchema, r).ReturnValue;
                // Only the return status is sent back, unlike SQL Server, which also returns each
                // OUTPUT parameter of an RPC call to the client.
                r.ReturnStatus(status);
                r.Done(Response.TokDoneProc, 0, 0, 0);
            }
            catch (Exception e) { Fail(r, e, Response.TokDoneProc); }
        }
        return r.Finish();
    }

    static void Fail(Response r, Exception e, byte token)
    {
        var err = Error(e);
        if (err.Number == 40000 || err.Number == 50001) Console.Error.WriteLine("stand-in: " + err.Message);
        r.ErrorToken(err.Message, err.Number);
        r.Done(token, Response.Error, 0, 0);
    }

    static SqlError Error(Exception e)
    {
        switch (e)
        {
            case SqlError se: return se;
            case SqliteException sq when Functions.LastError != null && sq.Message.Contains(Functions.LastError.Message): return Functions.LastError;
            case SqliteException sq:
                string m = sq.Message;
                int a = m.IndexOf('\''), b = m.LastIndexOf('\'');
                // Every SQLite constraint failure (code 19) becomes 2627, whereas SQL Server
                // reports NOT NULL violations as 515 and foreign key violations as 547.
                return new SqlError(a >= 0 && b > a ? m.Substring(a + 1, b - a - 1) : m, sq.SqliteErrorCode == 19 ? 2627 : 50000);
            default: return new SqlError("Stand-in internal error: " + e.Message, 50001);
        }
    }

    // Schema files: CREATE PROCEDURE is taken at every start, the rest runs on a new folder only.
    public void LoadSchemaFiles(IEnumerable<string> files, bool runAll)
    {
        var s = new Session { User = "dbo" };
        foreach (var file in files)
        {
            string text = File.ReadAllText(file);
            TSqlScript script;
            HashSet<int> marks;
            try { script = Parse(text, out marks); }
            catch (SqlError e) { Console.Error.WriteLine(file + ": " + e.Message); continue; }
            var f = new Frame { Session = s, Marks = marks, Text = text };
            foreach (var st in script.Batches.SelectMany(b => b.Statements))
            {
                if (st is ProcedureStatementBody p) { Register(p, text, marks, s.DefaultSchema, true); continue; }
                if (!runAll && st is not UseStatement) continue;
                try { Run(st, f, new Response()); }
                catch (Exception e) { Console.Error.WriteLine(file + " line " + st.StartLine + ": " + Error(e).Message); }
            }
        }
    }

    // ---- parsing and procedures ----

    // Old outer joins (*=) do not parse: the * becomes a space and its place is remembered.
    static TSqlScript Parse(string sql, out HashSet<int> marks)
    {
        marks = new HashSet<int>();
        if (sql.Contains("*="))
        {
            var chars = sql.ToCharArray();
            foreach (var t in new TSql160Parser(true).GetTokenStream(new StringReader(sql), out _))
                if (t.TokenType == TSqlTokenType.MultiplyEquals)
                {
                    chars[t.Offset] = ' ';
                    marks.Add(t.Offset + 1);
                }
            sql = new string(chars);
        }
        var script = new TSql160Parser(true).Parse(new StringReader(sql), out var errors);
        if (errors.Count > 0) throw new SqlError("Incorrect syntax (line " + errors[0].Line + "): " + errors[0].Message, 102);
        return (TSqlScript)script;
    }

    static string[] SplitName(string name) =>
        name.Split('.').Select(p => p.Trim().Trim('[', ']')).Where(p => p.Length > 0).ToArray();

    static bool IsExecuteSql(string name) => SplitName(name).LastOrDefault()?.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase) == true;

    void Register(ProcedureStatementBody p, string text, HashSet<int> marks, string defaultSchema, bool persist)
    {
        var n = p.ProcedureReference.Name;
        string schema = n.SchemaIdentifier?.Value ?? defaultSchema;
        string key = (schema + "." + n.BaseIdentifier.Value).ToLowerInvariant();
        procs[key] = new ProcDef
        {
            Name = schema + "." + n.BaseIdentifier.Value,
            Schema = schema,
            Params = p.Parameters,
            Body = p.StatementList?.Statements ?? new List<TSqlStatement>(),
            Marks = marks,
        };
        if (!persist) return;
        using var cmd = store.Db.CreateCommand();
        cmd.CommandText = "INSERT OR REPLACE INTO main.procs (name, body) VALUES (@n, @b)";
        cmd.Parameters.AddWithValue("@n", key);
        cmd.Parameters.AddWithValue("@b", text.Substring(p.StartOffset, p.FragmentLength));
        cmd.ExecuteNonQuery();
    }

    ProcDef FindProc(string name, string schema)
    {
        var parts = SplitName(name);
        string baseName = parts[parts.Length - 1].ToLowerInvariant();
        if (parts.Length > 1) return procs.GetValueOrDefault(parts[parts.Length - 2].ToLowerInvariant() + "." + baseName);
        var p = procs.GetValueOrDefault(schema.ToLowerInvariant() + "." + baseName) ?? procs.GetValueOrDefault("dbo." + baseName);
        if (p != null) return p;
        // Falls back to a procedure in any schema when exactly one schema has that name; SQL
        // Server searches only sys, the caller's default schema and dbo.
        var any = procs.Where(x => x.Key.EndsWith("." + baseName)).ToList();
        return any.Count == 1 ? any[0].Value : null;
    }

    Frame CallProc(string name, List<RpcParam> args, Session s, string schema, Response r)
    {
        var p = FindProc(name, schema) ?? throw new SqlError("Could not find stored procedure '" + name + "'.", 2812);
        var f = new Frame { Session = s, Schema = p.Schema, InProc = true, Marks = p.Marks };
        foreach (var a in args.Where(a => !string.IsNullOrEmpty(a.Name)))
            if (!p.Params.Any(x => Key(x.VariableName.Value) == Key(a.Name)))
                throw new SqlError(a.Name + " is not a parameter for procedure " + p.Name + ".", 8145);
        for (int i = 0; i < p.Params.Count; i++)
        {
            var pp = p.Params[i];
            string key = Key(pp.VariableName.Value);
            var a = args.FirstOrDefault(x => !string.IsNullOrEmpty(x.Name) && Key(x.Name) == key)
                ?? (i < args.Count && string.IsNullOrEmpty(args[i].Name) ? args[i] : null);
            var type = Translator.TypeOf(pp.DataType);
            object v;
            if (a != null) v = a.Value;
            else if (pp.Value != null) v = Eval(pp.Value, f);
            else throw new SqlError("Procedure or function '" + p.Name + "' expects parameter '" + pp.VariableName.Value + "', which was not supplied.", 201);
            f.Vars[key] = new Variable { Type = type, Value = Coerce(v, type) };
        }
        bool noCount = s.NoCount;
        try { Run(p.Body, f, r); }
        finally { s.NoCount = noCount; }
        return f;
    }

    // sp_executesql: the statement, the declarations of its parameters, then their values.
    void ExecuteSql(List<RpcParam> ps, Session s, Response r)
    {
        if (ps.Count == 0) throw new SqlError("sp_executesql expects a statement.", 201);
        var f = new Frame { Session = s, InProc = true };
        var types = new Dictionary<string, SqlType>();
        string decl = ps.Count > 1 ? Functions.Str(ps[1].Value) ?? "" : "";
        int depth = 0, start = 0;
        for (int i = 0; i <= decl.Length; i++)
        {
            if (i < decl.Length && decl[i] == '(') depth++;
            else if (i < decl.Length && decl[i] == ')') depth--;
            else if (i == decl.Length || (decl[i] == ',' && depth == 0))
            {
                var words = decl.Substring(start, i - start).Trim().Split((char[])null, 2, StringSplitOptions.RemoveEmptyEntries);
                if (words.Length == 2)
                {
                    string type = System.Text.RegularExpressions.Regex.Replace(words[1], @"\s+(output|out|readonly)\s*$", "", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
                    types[Key(words[0])] = SqlType.Parse(type);
                }
                start = i + 1;
            }
        }
        foreach (var p in ps.Skip(2))
        {
            types.TryGetValue(Key(p.Name), out var type);
            f.Vars[Key(p.Name)] = new Variable { Type = type, Value = Coerce(p.Value, type) };
        }
        RunText(Functions.Str(ps[0].Value), f, r);
    }

    void RunText(string sql, Frame f, Response r)
    {
        var script = Parse(sql, out var marks);
        f.Marks = marks;
        f.Text = sql;
        foreach (var batch in script.Batches)
        {
            Run(batch.Statements, f, r);
            if (f.Flow == Flow.Return) break;
        }
    }

    // ---- statements ----

    static string Key(string name) => Translator.VarKey(name);

    Translator NewTranslator(Frame f) =>
        new Translator(store, f.Session, f.Schema ?? f.Session.DefaultSchema, n => f.Vars.TryGetValue(Key(n), out var v) ? v.Type : null, f.Marks);

    static void Done(Frame f, Response r, ushort curCmd, long count, bool counted)
    {
        ushort status = counted && !f.Session.NoCount ? Response.Count : (ushort)0;
        r.Done(f.InProc ? Response.TokDoneInProc : Response.TokDone, status, curCmd, counted ? count : 0);
    }

    void Run(IList<TSqlStatement> list, Frame f, Response r)
    {
        foreach (var st in list)
        {
            Run(st, f, r);
            if (f.Flow != Flow.Normal) break;
        }
    }

    void Run(TSqlStatement st, Frame f, Response r)
    {
        switch (st)
        {
            case SelectStatement s: RunSelect(s, f, r); break;
            case InsertStatement s: Dml(f, r, t => t.Insert(s.InsertSpecification), 0xC3); break;
            case UpdateStatement s: Dml(f, r, t => t.Update(s.UpdateSpecification), 0xC5); break;
            case DeleteStatement s: Dml(f, r, t => t.Delete(s.DeleteSpecification), 0xC4); break;
            case IfStatement s:
                if (Cond(s.Predicate, f)) Run(s.ThenStatement, f, r);
                else if (s.ElseStatement != null) Run(s.ElseStatement, f, r);
                break;
            case WhileStatement s:
                while (f.Flow == Flow.Normal && Cond(s.Predicate, f))
                {
                    Run(s.Statement, f, r);
                    if (f.Flow == Flow.Break) { f.Flow = Flow.Normal; break; }
                    if (f.Flow == Flow.Continue) f.Flow = Flow.Normal;
                }
                break;
            case BreakStatement: f.Flow = Flow.Break; break;
            case ContinueStatement: f.Flow = Flow.Continue; break;
            case BeginEndBlockStatement s: Run(s.StatementList.Statements, f, r); break;
            case DeclareVariableStatement s:
                foreach (var d in s.Declarations)
                {
                    var type = Translator.TypeOf(d.DataType);
                    f.Vars[Key(d.VariableName.Value)] = new Variable { Type = type, Value = d.Value == null ? null : Coerce(Eval(d.Value, f), type) };
                }
                break;
            case SetVariableStatement s:
                if (!f.Vars.TryGetValue(Key(s.Variable.Name), out var sv)) throw new SqlError("Must declare the scalar variable \"" + s.Variable.Name + "\".", 137);
                object val = Eval(s.Expression, f);
                // Only = and += are handled; SQL Server also accepts -=, *=, /=, %=, &=, |= and
                // ^=, which raise error 40000 here.
                if (s.AssignmentKind == AssignmentKind.AddEquals)
                    val = sv.Value == null || val == null ? null
                        : sv.Type?.IsString ?? sv.Value is string ? Functions.Str(sv.Value) + Functions.Str(val)
                        : Convert.ToDouble(sv.Value, Inv) + Convert.ToDouble(val, Inv);
                else if (s.AssignmentKind != AssignmentKind.Equals) throw new SqlError("The stand-in supports only = and += in SET.", 40000);
                sv.Value = Coerce(val, sv.Type);
                break;
            case ReturnStatement s:
                f.ReturnValue = s.Expression == null ? 0 : (int)Convert.ToInt64(Eval(s.Expression, f) ?? 0L, Inv);
                f.Flow = Flow.Return;
                break;
            case ExecuteStatement s: RunExec(s.ExecuteSpecification, f, r); break;
            case PredicateSetStatement s:
                if ((s.Options & SetOptions.NoCount) != 0) f.Session.NoCount = s.IsOn;
                break;
            // USE only changes the default schema, because database names map to schemas here,
            // unlike SQL Server, which switches the database.
            case UseStatement s: f.Session.DefaultSchema = s.DatabaseName.Value; break;
            case CreateSchemaStatement s: store.CreateSchema(s.Name.Value); break;
            case CreateTableStatement s:
                {
                    var t = NewTranslator(f);
                    string sql = t.CreateTable(s, out long seed);
                    Exec(sql, t, f);
                    store.Invalidate();
                    if (seed != 1)
                    {
                        var (schema, table) = t.Resolve(s.SchemaObjectName);
                        Exec("INSERT INTO " + (schema == "temp" ? "temp" : Translator.Q(schema)) + ".sqlite_sequence (name, seq) VALUES ('" + table.Replace("'", "''") + "', " + (seed - 1) + ")", t, f);
                    }
                    Done(f, r, 0, 0, false);
                    break;
                }
            case AlterTableAddTableElementStatement s:
                {
                    var t = NewTranslator(f);
                    foreach (var sql in t.AddColumns(s).Split("; ")) Exec(sql, t, f);
                    store.Invalidate();
                    Done(f, r, 0, 0, false);
                    break;
                }
            case DropTableStatement s:
                foreach (var o in s.Objects)
                {
                    var t = NewTranslator(f);
                    var (schema, table) = t.Resolve(o);
                    Exec("DROP TABLE " + (s.IsIfExists ? "IF EXISTS " : "") + t.TableName(schema, table), t, f);
                }
                store.Invalidate();
                Done(f, r, 0, 0, false);
                break;
            case TruncateTableStatement s:
                {
                    var t = NewTranslator(f);
                    var (schema, table) = t.Resolve(s.TableName);
                    Exec("DELETE FROM " + t.TableName(schema, table), t, f);
                    try { Exec("DELETE FROM " + (schema == "temp" ? "temp" : Translator.Q(schema)) + ".sqlite_sequence WHERE name = '" + table.Replace("'", "''") + "'", t, f); }
                    catch (SqlError) { }
                    Done(f, r, 0, 0, false);
                    break;
                }
            case ProcedureStatementBody p: Register(p, f.Text, f.Marks, f.Schema ?? f.Session.DefaultSchema, true); break;
            case DropProcedureStatement s:
                foreach (var o in s.Objects)
                {
                    // Dropping a procedure that does not exist passes silently here; SQL Server
                    // raises error 3701.
                    string key = ((o.SchemaIdentifier?.Value ?? f.Schema ?? f.Session.DefaultSchema) + "." + o.BaseIdentifier.Value).ToLowerInvariant();
                    procs.Remove(key);
                    using var cmd = store.Db.CreateCommand();
                    cmd.CommandText = "DELETE FROM main.procs WHERE name = @n";
                    cmd.Parameters.AddWithValue("@n", key);
                    cmd.ExecuteNonQuery();
                }
                break;
            case RaiseErrorStatement s:
                // RAISERROR always throws error 50000 with the unformatted first argument,
                // ignoring severity and substitution arguments; in SQL Server, severity 10 or
                // lower only sends a message and does not enter CATCH.
                throw new SqlError(Functions.Str(Eval(s.FirstParameter, f)) ?? "", 50000);
            case ThrowStatement s:
                // THROW with no arguments raises a new 50000 error here; in SQL Server it rethrows
                // the error caught by the enclosing CATCH block.
                throw new SqlError(s.Message == null ? "THROW without arguments" : Functions.Str(Eval(s.Message, f)), s.ErrorNumber == null ? 50000 : (int)Convert.ToInt64(Eval(s.ErrorNumber, f), Inv));
            case TryCatchStatement s:
                try { Run(s.TryStatements.Statements, f, r); }
                catch (Exception e) when (e is SqlError or SqliteException) { Run(s.CatchStatements.Statements, f, r); }
                break;
            case BackupStatement s:
                // BACKUP DATABASE/LOG copies the schema's data to the named file under <data folder>/disk.
                store.Backup(s.DatabaseName.Identifier?.Value ?? Functions.Str(Eval(s.DatabaseName.ValueExpression, f)),
                    Functions.Str(Eval(s.Devices[0].PhysicalDevice, f)));
                break;
            case RestoreStatement s when s.Kind == RestoreStatementKind.VerifyOnly:
                // RESTORE VERIFYONLY only checks that the file exists, while SQL Server reads and
                // checks the backup set; other RESTORE forms reach the default case and fail.
                if (!File.Exists(store.DiskPath(Functions.Str(Eval(s.Devices[0].PhysicalDevice, f)))))
                    throw new SqlError("Cannot open backup device '" + Functions.Str(Eval(s.Devices[0].PhysicalDevice, f)) + "'. Operating system error 2.", 3201);
                break;
            default:
                if (Ignored.Contains(st.GetType().Name)) break;
                throw new SqlError("The SQL Server stand-in does not support " + st.GetType().Name + " (line " + st.StartLine + ").", 40000);
        }
    }

    void RunExec(ExecuteSpecification spec, Frame f, Response r)
    {
        if (spec.ExecutableEntity is ExecutableStringList sl)
        {
            string sql = string.Concat(sl.Strings.Select(x => Functions.Str(Eval(x, f))));
            RunText(sql, new Frame { Session = f.Session, Schema = f.Schema, InProc = f.InProc }, r);
            return;
        }
        if (spec.ExecutableEntity is not ExecutableProcedureReference pr || pr.ProcedureReference.ProcedureReference == null)
            throw new SqlError("The stand-in supports EXEC of a procedure by name or of a string only.", 40000);
        var n = pr.ProcedureReference.ProcedureReference.Name;
        string name = (n.SchemaIdentifier != null ? n.SchemaIdentifier.Value + "." : "") + n.BaseIdentifier.Value;
        var args = pr.Parameters.Select(p => new RpcParam { Name = p.Variable?.Name, Value = Eval(p.ParameterValue, f), Output = p.IsOutput }).ToList();
        if (IsExecuteSql(name)) { ExecuteSql(args, f.Session, r); return; }
        string schema = f.Schema ?? f.Session.DefaultSchema;
        var callee = CallProc(name, args, f.Session, schema, r);
        var pars = FindProc(name, schema).Params;
        for (int i = 0; i < args.Count; i++)
        {
            if (!args[i].Output || pr.Parameters[i].ParameterValue is not VariableReference target) continue;
            string key = args[i].Name != null ? Key(args[i].Name) : i < pars.Count ? Key(pars[i].VariableName.Value) : null;
            if (key != null && callee.Vars.TryGetValue(key, out var outVar) && f.Vars.TryGetValue(Key(target.Name), out var mine))
                mine.Value = Coerce(outVar.Value, mine.Type);
        }
        if (spec.Variable != null && f.Vars.TryGetValue(Key(spec.Variable.Name), out var rv)) rv.Value = (long)callee.ReturnValue;
    }

    void RunSelect(SelectStatement s, Frame f, Response r)
    {
        // Common table expressions are rejected here, although SQL Server supports them.
        if (s.WithCtesAndXmlNamespaces != null) throw new SqlError("The SQL Server stand-in does not support WITH (common table expressions).", 40000);
        var t = NewTranslator(f);
        string sql = t.Select(s.QueryExpression, out var cols);
        if (cols.Any(c => c.AssignTo != null))
        {
            var q = Query(sql, t, f);
            if (q.Rows.Count > 0)
                for (int i = 0; i < cols.Count; i++)
                {
                    if (!f.Vars.TryGetValue(Key(cols[i].AssignTo), out var v)) throw new SqlError("Must declare the scalar variable \"" + cols[i].AssignTo + "\".", 137);
                    v.Value = Coerce(q.Rows[q.Rows.Count - 1][i], v.Type);
                }
            f.Session.RowCount = q.Rows.Count;
            return;
        }
        if (s.Into != null)
        {
            SelectInto(s.Into, sql, t, cols, f, r);
            return;
        }
        var res = Query(sql, t, f);
        var outCols = Describe(cols, res, out _);
        r.Columns(outCols);
        foreach (var row in res.Rows) r.Row(outCols, row);
        f.Session.RowCount = res.Rows.Count;
        Done(f, r, 0xC1, res.Rows.Count, true);
    }

    void SelectInto(SchemaObjectName into, string sql, Translator t, List<ColInfo> cols, Frame f, Response r)
    {
        var res = Query(sql, t, f);
        Describe(cols, res, out var types);
        var (schema, table) = t.Resolve(into);
        if (store.GetTable(schema, table) != null) throw new SqlError("There is already an object named '" + table + "' in the database.", 2714);
        var defs = new List<(string, SqlType)>();
        for (int i = 0; i < types.Count; i++)
        {
            string name = cols.Any(c => c.Star) ? res.Names[i] : cols[i].Name;
            if (string.IsNullOrEmpty(name)) throw new SqlError("No column name was specified for column " + (i + 1) + ".", 1038);
            defs.Add((name, types[i]));
        }
        Exec(t.CreateTableFrom(schema, table, defs), t, f);
        store.Invalidate();
        long n = Exec("INSERT INTO " + t.TableName(schema, table) + " " + sql, t, f);
        f.Session.RowCount = n;
        Done(f, r, 0xC3, n, true);
    }

    void Dml(Frame f, Response r, Func<Translator, string> make, ushort curCmd)
    {
        var t = NewTranslator(f);
        long n = Exec(make(t), t, f);
        if (curCmd == 0xC3 && n > 0) f.Session.Identity = Scalar("SELECT last_insert_rowid()", t, f);
        f.Session.RowCount = n;
        Done(f, r, curCmd, n, true);
    }

    // ---- running SQL on SQLite ----

    object Eval(ScalarExpression e, Frame f)
    {
        switch (e)
        {
            case NullLiteral: return null;
            case IntegerLiteral i: return long.Parse(i.Value, Inv);
            case StringLiteral s: return s.Value;
        }
        var t = NewTranslator(f);
        return Scalar("SELECT " + t.Expr(e), t, f);
    }

    bool Cond(BooleanExpression b, Frame f)
    {
        var t = NewTranslator(f);
        return Convert.ToInt64(Scalar("SELECT CASE WHEN " + t.Bool(b) + " THEN 1 ELSE 0 END", t, f), Inv) == 1;
    }

    SqliteCommand Command(string sql, Translator t, Frame f)
    {
        store.Use(t.Schemas);
        var cmd = store.Db.CreateCommand();
        cmd.CommandText = sql;
        foreach (var p in t.Params)
        {
            object v;
            if (p == "g_identity") v = f.Session.Identity;
            else if (p == "g_rowcount") v = f.Session.RowCount;
            else if (f.Vars.TryGetValue(p.Substring(2), out var var)) v = var.Value;
            else throw new SqlError("Must declare the scalar variable \"@" + p.Substring(2) + "\".", 137);
            cmd.Parameters.AddWithValue("@" + p, v switch
            {
                null => DBNull.Value,
                decimal d => (double)d,
                DateTime d => Functions.DateText(d),
                bool b => b ? 1L : 0L,
                Guid g => g.ToString().ToUpperInvariant(),
                _ => v,
            });
        }
        return cmd;
    }

    object Scalar(string sql, Translator t, Frame f)
    {
        using var cmd = Command(sql, t, f);
        object v = cmd.ExecuteScalar();
        return v is DBNull ? null : v;
    }

    long Exec(string sql, Translator t, Frame f)
    {
        using var cmd = Command(sql, t, f);
        return cmd.ExecuteNonQuery();
    }

    QueryResult Query(string sql, Translator t, Frame f)
    {
        var q = new QueryResult();
        using var cmd = Command(sql, t, f);
        using var rd = cmd.ExecuteReader();
        for (int i = 0; i < rd.FieldCount; i++)
        {
            q.Names.Add(rd.GetName(i));
            string decl;
            try { decl = rd.GetDataTypeName(i); } catch (Exception) { decl = null; }
            q.Decls.Add(decl is null or "INTEGER" or "REAL" or "TEXT" or "BLOB" or "NULL" ? null : decl);
        }
        while (rd.Read())
        {
            var row = new object[rd.FieldCount];
            for (int i = 0; i < row.Length; i++) row[i] = rd.IsDBNull(i) ? null : rd.GetValue(i);
            q.Rows.Add(row);
        }
        return q;
    }

    // ---- types and values ----

    // The SQL Server type of each column: declared in a table, else guessed from the statement,
    // else from the values. The rows' values are converted for the client on the way.
    static List<OutColumn> Describe(List<ColInfo> cols, QueryResult q, out List<SqlType> types)
    {
        bool star = cols.Any(c => c.Star) || cols.Count != q.Names.Count;
        var list = new List<OutColumn>();
        types = new List<SqlType>();
        for (int i = 0; i < q.Names.Count; i++)
        {
            var type = SqlType.Parse(q.Decls[i]) ?? (star ? null : cols[i].Type) ?? Runtime(q.Rows, i);
            types.Add(type);
            var c = new OutColumn { Name = star ? q.Names[i] : cols[i].Name };
            // Decimal columns always report precision 38, whatever the declared type; SQL Server
            // reports the declared precision.
            if (type.IsInt) { c.Kind = 'i'; c.Size = type.Name switch { "bigint" => 8, "smallint" => 2, "tinyint" => 1, _ => 4 }; }
            else if (type.Name == "bit") c.Kind = 'b';
            else if (type.IsDecimal) { c.Kind = 'd'; c.Precision = 38; c.Scale = (byte)type.Scale; }
            else if (type.Name is "float" or "real") c.Kind = 'f';
            else if (type.IsDate) c.Kind = 't';
            else c.Kind = type.Name is "text" or "ntext" or "xml" || type.Length < 0 ? 'm' : 's';
            foreach (var row in q.Rows)
            {
                row[i] = Out(c.Kind, row[i]);
                if (c.Kind == 's' && row[i] is string s && s.Length > 4000) c.Kind = 'm';
                if (c.Kind == 'i' && row[i] is long l && c.Size < 8 && (l < (c.Size == 1 ? 0 : c.Size == 2 ? short.MinValue : int.MinValue)
                    || l > (c.Size == 1 ? 255 : c.Size == 2 ? short.MaxValue : int.MaxValue))) c.Size = 8;
            }
            list.Add(c);
        }
        return list;
    }

    static SqlType Runtime(List<object[]> rows, int i)
    {
        bool any = false, allLong = true, allNum = true;
        foreach (var row in rows)
        {
            if (row[i] == null) continue;
            any = true;
            if (row[i] is not long) allLong = false;
            if (row[i] is not long and not double) allNum = false;
        }
        return !any ? SqlType.VarChar : allLong ? SqlType.Int : allNum ? SqlType.Float : SqlType.VarChar;
    }

    static object Out(char kind, object v)
    {
        if (v == null) return null;
        if (kind is 'i' or 'b' or 'd' or 'f' && v is string blank && blank.Trim().Length == 0) v = 0L;
        try
        {
            switch (kind)
            {
                case 'i':
                    return v switch { long l => l, double d => (long)Math.Truncate(d), _ => (long)Math.Truncate(decimal.Parse(Functions.Str(v).Trim(), Inv)) };
                case 'b':
                    return v switch { long l => l != 0, double d => d != 0, _ => Functions.Str(v).Trim() is "1" or "true" or "True" };
                case 'd':
                    return v switch { long l => (decimal)l, double d => (decimal)d, _ => decimal.Parse(Functions.Str(v).Trim(), NumberStyles.Float, Inv) };
                case 'f':
                    return v switch { long l => (double)l, double d => d, _ => double.Parse(Functions.Str(v).Trim(), Inv) };
                case 't':
                    return Functions.TryDate(v, out var dt) ? dt : null;
                default:
                    return Functions.Str(v);
            }
        }
        catch (Exception e) when (e is FormatException or OverflowException)
        {
            throw new SqlError("Conversion failed when converting the value '" + Functions.Str(v) + "' for a result column.", 245);
        }
    }

    // A value given to a variable takes the variable's type, as SQL Server converts it.
    static object Coerce(object v, SqlType t)
    {
        if (v == null || t == null) return v;
        try
        {
            if (t.IsInt || t.Name == "bit")
            {
                long l = v switch
                {
                    long x => x,
                    int x => x,
                    bool b => b ? 1 : 0,
                    double d => (long)Math.Truncate(d),
                    decimal m => (long)Math.Truncate(m),
                    string s => s.Trim().Length == 0 ? 0 : long.Parse(s.Trim(), Inv),
                    _ => Convert.ToInt64(v, Inv),
                };
                return t.Name == "bit" ? (l != 0 ? 1L : 0L) : l;
            }
            if (t.IsDecimal)
                return Math.Round(v is string s ? decimal.Parse(s.Trim(), NumberStyles.Float, Inv) : Convert.ToDecimal(v, Inv), t.Scale, MidpointRounding.AwayFromZero);
            if (t.Name is "float" or "real") return v is string s2 ? double.Parse(s2.Trim(), Inv) : Convert.ToDouble(v, Inv);
            if (t.IsDate) return Functions.Date(v);
            if (t.IsString)
            {
                string s = Functions.Str(v);
                int len = t.Name is "varchar" or "nvarchar" or "char" or "nchar" ? (t.Length == 0 ? 1 : t.Length) : -1;
                return len > 0 && s.Length > len ? s.Substring(0, len) : s;
            }
        }
        catch (Exception e) when (e is FormatException or OverflowException or InvalidCastException)
        {
            throw new SqlError("Conversion failed when converting the value '" + Functions.Str(v) + "' to data type " + t.Name + ".", 245);
        }
        return v;
    }
}
