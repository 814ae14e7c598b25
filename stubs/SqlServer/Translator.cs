// Stands in for Microsoft SQL Server (a test/dev stand-in, not the product): T-SQL to SQLite.
// Writes SQLite SQL for one statement parsed by ScriptDom, rewriting what SQLite lacks: TOP,
// string +, alias = expr, CONVERT/CAST and the date and string built-ins (tsql_* functions),
// [schema].table names (attached databases), UPDATE/DELETE with FROM, SELECT INTO, old *= joins,
// sysobjects/sysindexes. It also guesses the SQL Server type of each result column.
using Microsoft.SqlServer.TransactSql.ScriptDom;

namespace SqlServerStandIn;

// A result column as the translator sees it: its name, its type if known, or a * to expand.
class ColInfo
{
    public string Name;
    public SqlType Type;
    public bool Star;
    public string AssignTo;
}

class Translator
{
    class Source
    {
        public string Alias;
        public List<ColumnInfo> Columns;
    }

    class Scope
    {
        public Scope Parent;
        public List<Source> Sources = new List<Source>();
    }

    readonly Store store;
    readonly Session session;
    readonly string schema;
    readonly Func<string, SqlType> varType;
    readonly HashSet<int> outerMarks;
    Scope scope;
    int aliasCount;

    public readonly HashSet<string> Schemas = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
    public readonly HashSet<string> Params = new HashSet<string>();

    // defaultSchema: the schema of one-part names (the login's database, or a procedure's schema).
    public Translator(Store store, Session session, string defaultSchema, Func<string, SqlType> varType, HashSet<int> outerMarks)
    {
        this.store = store;
        this.session = session;
        schema = defaultSchema;
        this.varType = varType;
        this.outerMarks = outerMarks ?? new HashSet<int>();
    }

    public static string Q(string id) => "`" + id.Replace("`", "``") + "`";
    static string Lit(string s) => "'" + s.Replace("'", "''") + "'";

    static SqlError NotSupported(TSqlFragment f) =>
        new SqlError("The SQL Server stand-in does not support " + f.GetType().Name + " (line " + f.StartLine + ").", 40000);

    // ---- names ----

    public (string schema, string table) Resolve(SchemaObjectName n)
    {
        string table = n.BaseIdentifier.Value;
        if (table.StartsWith("#")) return ("temp", table);
        return (n.SchemaIdentifier?.Value ?? schema, table);
    }

    public string TableName(string schema, string table)
    {
        if (!store.Known(schema)) throw new SqlError("Invalid object name '" + schema + "." + table + "'.", 208);
        Schemas.Add(schema);
        return (schema == "temp" ? "temp" : Q(schema)) + "." + Q(table);
    }

    public static SqlType TypeOf(DataTypeReference d)
    {
        if (d is SqlDataTypeReference s)
        {
            var t = new SqlType { Name = s.SqlDataTypeOption.ToString().ToLowerInvariant() };
            var ps = s.Parameters.Select(p => p is MaxLiteral ? -1 : int.Parse(((Literal)p).Value)).ToList();
            if (t.IsDecimal || t.Name == "float")
            {
                t.Precision = ps.Count > 0 ? ps[0] : t.Name.EndsWith("money") ? 19 : t.Name == "float" ? 53 : 18;
                t.Scale = ps.Count > 1 ? ps[1] : t.Name.EndsWith("money") ? 4 : 0;
            }
            else if (ps.Count > 0) t.Length = ps[0];
            return t;
        }
        return SqlType.Parse(d.Name.BaseIdentifier.Value);
    }

    // ---- scope and static types ----

    void AddSource(string alias, List<ColumnInfo> cols) => scope?.Sources.Add(new Source { Alias = alias, Columns = cols });

    SqlType TypeOfColumn(ColumnReferenceExpression c)
    {
        var ids = c.MultiPartIdentifier?.Identifiers;
        if (ids == null || ids.Count == 0) return null;
        string col = ids[ids.Count - 1].Value, qual = ids.Count > 1 ? ids[ids.Count - 2].Value : null;
        for (var s = scope; s != null; s = s.Parent)
            foreach (var src in s.Sources)
            {
                if (src.Columns == null || (qual != null && !qual.Equals(src.Alias, StringComparison.OrdinalIgnoreCase))) continue;
                var ci = src.Columns.FirstOrDefault(x => x.Name.Equals(col, StringComparison.OrdinalIgnoreCase));
                if (ci != null) return ci.Type;
            }
        return null;
    }

    static int Rank(SqlType t) => t == null ? -1 : t.Name switch
    {
        "tinyint" => 1, "bit" => 1, "smallint" => 2, "int" => 3, "bigint" => 4,
        "smallmoney" => 5, "money" => 5, "decimal" => 6, "numeric" => 6, "real" => 7, "float" => 7,
        _ => t.IsDate ? 8 : 0,
    };

    public SqlType StaticType(ScalarExpression e)
    {
        switch (e)
        {
            case ColumnReferenceExpression c: return TypeOfColumn(c);
            case IntegerLiteral: return SqlType.Int;
            case StringLiteral: return SqlType.VarChar;
            case NumericLiteral n:
                int dot = n.Value.IndexOf('.');
                return new SqlType { Name = "numeric", Precision = Math.Max(n.Value.Length - 1, 1), Scale = dot < 0 ? 0 : n.Value.Length - dot - 1 };
            case RealLiteral: return SqlType.Float;
            case VariableReference v: return varType(v.Name);
            case GlobalVariableExpression g:
                return g.Name.ToLowerInvariant() == "@@identity" ? new SqlType { Name = "numeric", Precision = 38 } : SqlType.Int;
            case ParenthesisExpression p: return StaticType(p.Expression);
            case UnaryExpression u: return StaticType(u.Expression);
            case BinaryExpression b:
                SqlType x = StaticType(b.FirstExpression), y = StaticType(b.SecondExpression);
                if (b.BinaryExpressionType == BinaryExpressionType.Add && (x?.IsString == true || y?.IsString == true)) return SqlType.VarChar;
                if (x == null || y == null) return null;
                return Rank(x) >= Rank(y) ? x : y;
            case LeftFunctionCall:
            case RightFunctionCall:
                return SqlType.VarChar;
            case ConvertCall cv: return TypeOf(cv.DataType);
            case CastCall cc: return TypeOf(cc.DataType);
            case SearchedCaseExpression sc:
                return sc.WhenClauses.Select(w => StaticType(w.ThenExpression)).FirstOrDefault(t => t != null)
                    ?? (sc.ElseExpression == null ? null : StaticType(sc.ElseExpression));
            case SimpleCaseExpression sc:
                return sc.WhenClauses.Select(w => StaticType(w.ThenExpression)).FirstOrDefault(t => t != null)
                    ?? (sc.ElseExpression == null ? null : StaticType(sc.ElseExpression));
            case CoalesceExpression co: return co.Expressions.Select(StaticType).FirstOrDefault(t => t != null);
            case NullIfExpression ni: return StaticType(ni.FirstExpression);
            case IIfCall ii: return StaticType(ii.ThenExpression) ?? StaticType(ii.ElseExpression);
            case ParameterlessCall pc: return pc.ParameterlessCallType == ParameterlessCallType.CurrentTimestamp ? SqlType.DateTime : SqlType.VarChar;
            case FunctionCall f:
                var a = f.Parameters.Count > 0 ? f.Parameters[0] : null;
                switch (f.FunctionName.Value.ToLowerInvariant())
                {
                    case "count": case "len": case "charindex": case "datediff": case "datepart": case "year": case "month":
                    case "day": case "isdate": case "isnumeric": case "datalength": case "object_id": case "objectproperty":
                        return SqlType.Int;
                    case "count_big": return SqlType.BigInt;
                    case "getdate": case "getutcdate": case "sysdatetime": case "dateadd": return SqlType.DateTime;
                    case "max": case "min": case "abs": case "round": case "floor": case "ceiling": return a == null ? null : StaticType(a);
                    case "isnull": return StaticType(a) ?? StaticType(f.Parameters[1]);
                    case "sum": case "avg":
                        var t = a == null ? null : StaticType(a);
                        if (t == null) return null;
                        if (t.Name is "tinyint" or "smallint" or "bit") return SqlType.Int;
                        if (t.Name is "decimal" or "numeric") return new SqlType { Name = t.Name, Precision = 38, Scale = t.Scale };
                        return t;
                    case "scope_identity": case "ident_current": return new SqlType { Name = "numeric", Precision = 38 };
                    case "substring": case "replace": case "ltrim": case "rtrim": case "trim": case "upper": case "lower": case "str":
                    case "replicate": case "space": case "newid": case "db_name": case "user_name": case "suser_sname": case "left": case "right":
                        return SqlType.VarChar;
                }
                return null;
        }
        return null;
    }

    // ---- expressions ----

    string Param(string name)
    {
        Params.Add(name);
        return "@" + name;
    }

    public static string VarKey(string name) => name.TrimStart('@').ToLowerInvariant();

    string Args(IList<ScalarExpression> ps) => string.Join(", ", ps.Select(Expr));

    static string DatePartName(ScalarExpression e) => e switch
    {
        ColumnReferenceExpression c => c.MultiPartIdentifier.Identifiers.Last().Value,
        IdentifierLiteral i => i.Value,
        StringLiteral s => s.Value,
        _ => throw NotSupported(e),
    };

    public string Expr(ScalarExpression e)
    {
        switch (e)
        {
            case ColumnReferenceExpression c:
                if (c.ColumnType == ColumnType.Wildcard) return "*";
                var ids = c.MultiPartIdentifier.Identifiers.Select(i => i.Value).ToList();
                if (ids.Count > 3) ids = ids.Skip(ids.Count - 3).ToList();
                return string.Join(".", ids.Select(Q));
            case IntegerLiteral i: return i.Value;
            case NumericLiteral n: return n.Value;
            case RealLiteral r: return r.Value;
            case MoneyLiteral m: return m.Value;
            case StringLiteral s: return Lit(s.Value);
            case NullLiteral: return "NULL";
            case BinaryLiteral b: return "X'" + b.Value.Substring(2) + "'";
            case VariableReference v: return Param("v_" + VarKey(v.Name));
            case GlobalVariableExpression g:
                switch (g.Name.ToLowerInvariant())
                {
                    case "@@identity": return Param("g_identity");
                    case "@@rowcount": return Param("g_rowcount");
                    // @@ERROR and @@TRANCOUNT always read as 0 here, whereas SQL Server gives the
                    // error number of the last statement and the count of open transactions.
                    case "@@error": case "@@trancount": return "0";
                    // Every session reports SPID 51 here, whereas SQL Server gives each connection
                    // its own session id.
                    case "@@spid": return "51";
                    // Always the fixed name STANDIN here, whereas SQL Server returns the name of
                    // the server instance.
                    case "@@servername": return Lit("STANDIN");
                    // Always a fixed text here, whereas SQL Server returns its own build and
                    // edition string.
                    case "@@version": return Lit("Microsoft SQL Server stand-in (SQLite)");
                }
                throw NotSupported(g);
            case ParenthesisExpression p: return "(" + Expr(p.Expression) + ")";
            case UnaryExpression u:
                return u.UnaryExpressionType switch
                {
                    UnaryExpressionType.Negative => "(-" + Expr(u.Expression) + ")",
                    UnaryExpressionType.BitwiseNot => "(~" + Expr(u.Expression) + ")",
                    _ => Expr(u.Expression),
                };
            case BinaryExpression b:
                string x = Expr(b.FirstExpression), y = Expr(b.SecondExpression);
                return b.BinaryExpressionType switch
                {
                    BinaryExpressionType.Add => "tsql_add(" + x + ", " + y + ")",
                    BinaryExpressionType.Subtract => "(" + x + " - " + y + ")",
                    BinaryExpressionType.Multiply => "(" + x + " * " + y + ")",
                    BinaryExpressionType.Divide => "(" + x + " / " + y + ")",
                    BinaryExpressionType.Modulo => "(" + x + " % " + y + ")",
                    BinaryExpressionType.BitwiseAnd => "(" + x + " & " + y + ")",
                    BinaryExpressionType.BitwiseOr => "(" + x + " | " + y + ")",
                    _ => throw NotSupported(b),
                };
            case FunctionCall f: return Function(f);
            case LeftFunctionCall l: return "tsql_left(" + Args(l.Parameters) + ")";
            case RightFunctionCall r: return "tsql_right(" + Args(r.Parameters) + ")";
            case ConvertCall cv:
                return Convert(TypeOf(cv.DataType), cv.Parameter, cv.Style is IntegerLiteral st ? long.Parse(st.Value) : -1);
            case CastCall cc: return Convert(TypeOf(cc.DataType), cc.Parameter, -1);
            case SearchedCaseExpression sc:
                return "CASE" + string.Concat(sc.WhenClauses.Select(w => " WHEN " + Bool(w.WhenExpression) + " THEN " + Expr(w.ThenExpression)))
                    + (sc.ElseExpression != null ? " ELSE " + Expr(sc.ElseExpression) : "") + " END";
            case SimpleCaseExpression sc:
                return "CASE " + Expr(sc.InputExpression) + string.Concat(sc.WhenClauses.Select(w => " WHEN " + Expr(w.WhenExpression) + " THEN " + Expr(w.ThenExpression)))
                    + (sc.ElseExpression != null ? " ELSE " + Expr(sc.ElseExpression) : "") + " END";
            case CoalesceExpression co: return "coalesce(" + Args(co.Expressions) + ")";
            case NullIfExpression ni: return "nullif(" + Expr(ni.FirstExpression) + ", " + Expr(ni.SecondExpression) + ")";
            case IIfCall ii: return "CASE WHEN " + Bool(ii.Predicate) + " THEN " + Expr(ii.ThenExpression) + " ELSE " + Expr(ii.ElseExpression) + " END";
            case ScalarSubquery sq: return "(" + Query(sq.QueryExpression, out _) + ")";
            case ParameterlessCall pc:
                return pc.ParameterlessCallType == ParameterlessCallType.CurrentTimestamp ? "tsql_getdate()" : Lit(session.User);
        }
        throw NotSupported(e);
    }

    string Convert(SqlType t, ScalarExpression x, long style)
    {
        SqlType src = StaticType(x);
        string v = Expr(x);
        if (t.IsString)
        {
            long srcScale = src == null ? -1 : src.IsDate ? -2 : src.IsDecimal ? src.Scale : -1;
            return "tsql_convert('s', " + (t.Length == 0 ? 30 : t.Length) + ", " + v + ", " + style + ", " + srcScale + ")";
        }
        if (t.IsInt) return "tsql_convert('i', 0, " + v + ", -1, -1)";
        if (t.Name == "bit") return "tsql_convert('b', 0, " + v + ", -1, -1)";
        if (t.IsDecimal) return "tsql_convert('d', " + t.Scale + ", " + v + ", -1, -1)";
        if (t.Name is "float" or "real") return "tsql_convert('f', 0, " + v + ", -1, -1)";
        if (t.Name == "date") return "tsql_convert('D', 0, " + v + ", " + style + ", -1)";
        if (t.IsDate) return "tsql_convert('t', 0, " + v + ", " + style + ", -1)";
        return v;
    }

    string Function(FunctionCall f)
    {
        if (f.CallTarget != null || f.OverClause != null) throw NotSupported(f);
        string name = f.FunctionName.Value.ToLowerInvariant();
        var ps = f.Parameters;
        string distinct = f.UniqueRowFilter == UniqueRowFilter.Distinct ? "DISTINCT " : "";
        switch (name)
        {
            case "count": case "count_big": return "count(" + distinct + Args(ps) + ")";
            case "sum": case "max": case "min": return name + "(" + distinct + Args(ps) + ")";
            case "avg":
                string avg = "avg(" + distinct + Args(ps) + ")";
                return StaticType(ps[0])?.IsInt == true ? "CAST(" + avg + " AS INTEGER)" : avg;
            case "getdate": case "sysdatetime": case "current_timestamp": return "tsql_getdate()";
            case "getutcdate": return "tsql_getutcdate()";
            case "isnull": return "ifnull(" + Args(ps) + ")";
            case "len": return "length(rtrim(" + Expr(ps[0]) + "))";
            case "datalength": return "length(" + Expr(ps[0]) + ")";
            case "charindex": return "tsql_charindex(" + Args(ps) + ")";
            case "substring": return "tsql_substring(" + Args(ps) + ")";
            case "left": return "tsql_left(" + Args(ps) + ")";
            case "right": return "tsql_right(" + Args(ps) + ")";
            case "replace": case "ltrim": case "rtrim": case "trim": case "upper": case "lower": case "abs": case "floor":
            case "sign": case "power": case "sqrt":
                return name + "(" + Args(ps) + ")";
            case "ceiling": return "ceil(" + Args(ps) + ")";
            case "round": return "round(" + Expr(ps[0]) + (ps.Count > 1 ? ", " + Expr(ps[1]) : "") + ")";
            case "datediff": return "tsql_datediff(" + Lit(DatePartName(ps[0])) + ", " + Expr(ps[1]) + ", " + Expr(ps[2]) + ")";
            case "dateadd": return "tsql_dateadd(" + Lit(DatePartName(ps[0])) + ", " + Expr(ps[1]) + ", " + Expr(ps[2]) + ")";
            case "datepart": return "tsql_datepart(" + Lit(DatePartName(ps[0])) + ", " + Expr(ps[1]) + ")";
            case "year": case "month": case "day": return "tsql_datepart(" + Lit(name) + ", " + Expr(ps[0]) + ")";
            case "isdate": return "tsql_isdate(" + Expr(ps[0]) + ")";
            case "isnumeric": return "tsql_isnumeric(" + Expr(ps[0]) + ")";
            case "str": return "tsql_str(" + Args(ps) + ")";
            case "newid": return "tsql_newid()";
            case "replicate": return "tsql_replicate(" + Args(ps) + ")";
            case "space": return "tsql_replicate(' ', " + Expr(ps[0]) + ")";
            // SCOPE_IDENTITY and IDENT_CURRENT both read the one g_identity parameter, and
            // IDENT_CURRENT's table argument is ignored. In SQL Server, SCOPE_IDENTITY is limited
            // to the current scope, and IDENT_CURRENT returns the last identity generated for the
            // named table in any session.
            case "scope_identity": case "ident_current": return Param("g_identity");
            // Any argument is ignored and the default schema's name is always returned, unlike SQL
            // Server's DB_NAME(id), which names the database with that id.
            case "db_name": return Lit(schema);
            case "user_name": case "suser_sname": case "suser_name": return Lit(session.User);
            case "object_id":
                if (ps[0] is not StringLiteral on) throw NotSupported(f);
                var parts = on.Value.Split('.').Select(p => p.Trim('[', ']', ' ')).Where(p => p.Length > 0).ToList();
                string tn = parts[parts.Count - 1], sn = parts.Count > 1 ? parts[parts.Count - 2] : schema;
                return store.Known(sn) && store.GetTable(sn, tn) != null ? Functions.ObjectId(sn, tn).ToString() : "NULL";
            // Only whether the object id is NULL counts: the property name is ignored and any
            // existing object gives 1, whereas SQL Server evaluates the property that is asked
            // for.
            case "objectproperty": return "CASE WHEN " + Expr(ps[0]) + " IS NULL THEN NULL ELSE 1 END";
        }
        throw new SqlError("'" + f.FunctionName.Value + "' is not a recognized built-in function name.", 195);
    }

    // ---- conditions ----

    bool IsOuterMark(BooleanComparisonExpression b) =>
        outerMarks.Any(m => m >= b.FirstExpression.StartOffset + b.FirstExpression.FragmentLength && m < b.SecondExpression.StartOffset);

    public string Bool(BooleanExpression b)
    {
        switch (b)
        {
            case BooleanComparisonExpression c:
                string op = c.ComparisonType switch
                {
                    BooleanComparisonType.Equals => "=",
                    BooleanComparisonType.NotEqualToBrackets => "<>",
                    BooleanComparisonType.NotEqualToExclamation => "<>",
                    BooleanComparisonType.GreaterThan => ">",
                    BooleanComparisonType.LessThan => "<",
                    BooleanComparisonType.GreaterThanOrEqualTo => ">=",
                    BooleanComparisonType.LessThanOrEqualTo => "<=",
                    BooleanComparisonType.NotLessThan => ">=",
                    BooleanComparisonType.NotGreaterThan => "<=",
                    _ => throw NotSupported(c),
                };
                return Expr(c.FirstExpression) + " " + op + " " + Expr(c.SecondExpression);
            case BooleanBinaryExpression bb:
                return "(" + Bool(bb.FirstExpression) + (bb.BinaryExpressionType == BooleanBinaryExpressionType.And ? " AND " : " OR ") + Bool(bb.SecondExpression) + ")";
            case BooleanNotExpression n: return "NOT (" + Bool(n.Expression) + ")";
            case BooleanParenthesisExpression p: return "(" + Bool(p.Expression) + ")";
            case BooleanIsNullExpression isn: return Expr(isn.Expression) + (isn.IsNot ? " IS NOT NULL" : " IS NULL");
            case InPredicate ip:
                string list = ip.Subquery != null ? Query(ip.Subquery.QueryExpression, out _) : Args(ip.Values);
                return Expr(ip.Expression) + (ip.NotDefined ? " NOT IN (" : " IN (") + list + ")";
            case LikePredicate lp:
                return Expr(lp.FirstExpression) + (lp.NotDefined ? " NOT LIKE " : " LIKE ") + Expr(lp.SecondExpression)
                    + (lp.EscapeExpression != null ? " ESCAPE " + Expr(lp.EscapeExpression) : "");
            case ExistsPredicate ep: return "EXISTS (" + Query(ep.Subquery.QueryExpression, out _) + ")";
            case BooleanTernaryExpression bt:
                return Expr(bt.FirstExpression) + (bt.TernaryExpressionType == BooleanTernaryExpressionType.NotBetween ? " NOT BETWEEN " : " BETWEEN ")
                    + Expr(bt.SecondExpression) + " AND " + Expr(bt.ThirdExpression);
        }
        throw NotSupported(b);
    }

    static void Conjuncts(BooleanExpression b, List<BooleanExpression> list)
    {
        if (b is BooleanBinaryExpression bb && bb.BinaryExpressionType == BooleanBinaryExpressionType.And)
        {
            Conjuncts(bb.FirstExpression, list);
            Conjuncts(bb.SecondExpression, list);
        }
        else if (b is BooleanParenthesisExpression p && p.Expression is BooleanBinaryExpression pb && pb.BinaryExpressionType == BooleanBinaryExpressionType.And)
            Conjuncts(p.Expression, list);
        else list.Add(b);
    }

    class ColumnCollector : TSqlFragmentVisitor
    {
        public readonly List<ColumnReferenceExpression> Columns = new List<ColumnReferenceExpression>();
        public bool Subquery;
        public override void Visit(ColumnReferenceExpression node) => Columns.Add(node);
        public override void Visit(ScalarSubquery node) => Subquery = true;
    }

    static string Qualifier(ColumnReferenceExpression c)
    {
        var ids = c.MultiPartIdentifier?.Identifiers;
        return ids != null && ids.Count > 1 ? ids[ids.Count - 2].Value : null;
    }

    // ---- queries ----

    public string Query(QueryExpression q, out List<ColInfo> cols, bool member = false)
    {
        switch (q)
        {
            case QuerySpecification qs:
                string spec = Spec(qs, out cols);
                return member && (qs.TopRowFilter != null || qs.OrderByClause != null) ? "SELECT * FROM (" + spec + ")" : spec;
            case BinaryQueryExpression bq:
                string first = Query(bq.FirstQueryExpression, out cols, true);
                string second = Query(bq.SecondQueryExpression, out var cols2, true);
                string op = bq.BinaryQueryExpressionType switch
                {
                    BinaryQueryExpressionType.Union => bq.All ? " UNION ALL " : " UNION ",
                    BinaryQueryExpressionType.Except => " EXCEPT ",
                    _ => " INTERSECT ",
                };
                string sql = first + op + second;
                // SQL Server gives a column the type of higher precedence: a text literal ('-') over an int
                // column becomes int ('-' and '' convert to 0). SQLite keeps the text, so cast those columns.
                var outCols = cols;
                var toInt = outCols.Count == cols2.Count && !outCols.Any(c => c.Star) && !cols2.Any(c => c.Star)
                    ? Enumerable.Range(0, outCols.Count).Where(i => outCols[i].Type?.IsInt != true && cols2[i].Type?.IsInt == true).ToList() : new List<int>();
                if (toInt.Count > 0)
                {
                    sql = "SELECT " + string.Join(", ", outCols.Select((c, i) => toInt.Contains(i) ? "CAST(\"" + c.Name + "\" AS INTEGER) AS \"" + c.Name + "\"" : "\"" + c.Name + "\"")) + " FROM (" + sql + ")";
                    cols = outCols.Select((c, i) => toInt.Contains(i) ? new ColInfo { Name = c.Name, Type = SqlType.Int } : c).ToList();
                }
                sql += OrderBy(bq.OrderByClause);
                return member ? "SELECT * FROM (" + sql + ")" : sql;
            case QueryParenthesisExpression qp:
                string inner = Query(qp.QueryExpression, out cols);
                return member ? "SELECT * FROM (" + inner + ")" : inner;
        }
        throw NotSupported(q);
    }

    string OrderBy(OrderByClause o) => o == null ? "" :
        " ORDER BY " + string.Join(", ", o.OrderByElements.Select(e => Expr(e.Expression) + (e.SortOrder == SortOrder.Descending ? " DESC" : "")));

    string Spec(QuerySpecification qs, out List<ColInfo> cols)
    {
        var saved = scope;
        scope = new Scope { Parent = saved };
        try
        {
            var sb = new System.Text.StringBuilder("SELECT ");
            if (qs.UniqueRowFilter == UniqueRowFilter.Distinct) sb.Append("DISTINCT ");
            var cond = qs.WhereClause?.SearchCondition;
            string from = qs.FromClause != null ? " FROM " + From(qs.FromClause.TableReferences, ref cond) : "";
            string where = cond != null ? Bool(cond) : null;
            cols = new List<ColInfo>();
            var items = new List<string>();
            foreach (var el in qs.SelectElements)
            {
                int i = items.Count;
                switch (el)
                {
                    case SelectStarExpression st:
                        items.Add(st.Qualifier == null ? "*" : string.Join(".", st.Qualifier.Identifiers.Select(x => Q(x.Value))) + ".*");
                        cols.Add(new ColInfo { Star = true });
                        break;
                    case SelectScalarExpression se:
                        string name = se.ColumnName?.Value ?? (se.Expression is ColumnReferenceExpression cr && cr.ColumnType == ColumnType.Regular
                            ? cr.MultiPartIdentifier.Identifiers.Last().Value : "");
                        items.Add(Expr(se.Expression) + " AS " + Q(name.Length > 0 ? name : "_c" + i));
                        cols.Add(new ColInfo { Name = name, Type = StaticType(se.Expression) });
                        break;
                    case SelectSetVariable sv:
                        if (sv.AssignmentKind != AssignmentKind.Equals) throw NotSupported(sv);
                        items.Add(Expr(sv.Expression) + " AS " + Q("_v" + i));
                        cols.Add(new ColInfo { Name = sv.Variable.Name, AssignTo = sv.Variable.Name, Type = StaticType(sv.Expression) });
                        break;
                    default: throw NotSupported(el);
                }
            }
            sb.Append(string.Join(", ", items)).Append(from);
            if (where != null) sb.Append(" WHERE ").Append(where);
            if (qs.GroupByClause != null)
                sb.Append(" GROUP BY ").Append(string.Join(", ", qs.GroupByClause.GroupingSpecifications.Select(g =>
                    g is ExpressionGroupingSpecification eg ? Expr(eg.Expression) : throw NotSupported(g))));
            if (qs.HavingClause != null) sb.Append(" HAVING ").Append(Bool(qs.HavingClause.SearchCondition));
            sb.Append(OrderBy(qs.OrderByClause));
            if (qs.TopRowFilter != null)
            {
                // TOP ... PERCENT is rejected here, and OFFSET/FETCH below is too, although SQL
                // Server accepts both.
                if (qs.TopRowFilter.Percent) throw NotSupported(qs.TopRowFilter);
                sb.Append(" LIMIT ").Append(Expr(qs.TopRowFilter.Expression));
            }
            if (qs.OffsetClause != null) throw NotSupported(qs.OffsetClause);
            return sb.ToString();
        }
        finally { scope = saved; }
    }

    // The FROM list. Old-style outer joins (a.x *= b.x in WHERE) become LEFT JOINs: the *=
    // conditions and the WHERE conditions on the inner table alone go into the ON clause.
    string From(IList<TableReference> refs, ref BooleanExpression whereCond)
    {
        var texts = refs.Select(TableRef).ToList();
        if (outerMarks.Count == 0 || whereCond == null) return string.Join(", ", texts);
        var conj = new List<BooleanExpression>();
        Conjuncts(whereCond, conj);
        var inner = new Dictionary<string, List<BooleanExpression>>(StringComparer.OrdinalIgnoreCase);
        foreach (var c in conj)
            if (c is BooleanComparisonExpression bc && bc.ComparisonType == BooleanComparisonType.Equals && IsOuterMark(bc)
                && bc.SecondExpression is ColumnReferenceExpression right && Qualifier(right) != null)
            {
                string q = Qualifier(right);
                if (!inner.ContainsKey(q)) inner[q] = new List<BooleanExpression>();
                inner[q].Add(c);
            }
        if (inner.Count == 0) return string.Join(", ", texts);
        var rest = new List<BooleanExpression>();
        foreach (var c in conj)
        {
            if (inner.Values.Any(l => l.Contains(c))) continue;
            var cc = new ColumnCollector();
            c.Accept(cc);
            var quals = cc.Columns.Select(Qualifier).Distinct(StringComparer.OrdinalIgnoreCase).ToList();
            if (!cc.Subquery && quals.Count == 1 && quals[0] != null && inner.ContainsKey(quals[0])) inner[quals[0]].Add(c);
            else rest.Add(c);
        }
        var outer = new List<string>();
        var joins = new List<string>();
        for (int i = 0; i < refs.Count; i++)
        {
            string alias = refs[i] switch
            {
                NamedTableReference nt => nt.Alias?.Value ?? nt.SchemaObject.BaseIdentifier.Value,
                QueryDerivedTable dt => dt.Alias?.Value,
                _ => null,
            };
            if (alias != null && inner.TryGetValue(alias, out var on))
                joins.Add(" LEFT JOIN " + texts[i] + " ON " + string.Join(" AND ", on.Select(Bool)));
            else outer.Add(texts[i]);
        }
        whereCond = rest.Count == 0 ? null : rest.Aggregate((x, y) => new BooleanBinaryExpression
        {
            BinaryExpressionType = BooleanBinaryExpressionType.And, FirstExpression = x, SecondExpression = y,
        });
        return string.Join(", ", outer) + string.Concat(joins);
    }

    string TableRef(TableReference t)
    {
        switch (t)
        {
            case NamedTableReference nt:
                string alias = nt.Alias?.Value;
                string view = CatalogView(nt.SchemaObject);
                if (view != null)
                {
                    AddSource(alias ?? nt.SchemaObject.BaseIdentifier.Value, null);
                    return view + " AS " + Q(alias ?? nt.SchemaObject.BaseIdentifier.Value);
                }
                var (schema, table) = Resolve(nt.SchemaObject);
                string name = TableName(schema, table);
                AddSource(alias ?? table, store.GetTable(schema, table)?.Columns);
                return name + (alias != null ? " AS " + Q(alias) : "");
            case QualifiedJoin qj:
                string a = TableRef(qj.FirstTableReference), b = TableRef(qj.SecondTableReference);
                string kind = qj.QualifiedJoinType switch
                {
                    QualifiedJoinType.Inner => " INNER JOIN ",
                    QualifiedJoinType.LeftOuter => " LEFT JOIN ",
                    QualifiedJoinType.RightOuter => " RIGHT JOIN ",
                    _ => " FULL JOIN ",
                };
                return a + kind + b + " ON " + Bool(qj.SearchCondition);
            case UnqualifiedJoin uj when uj.UnqualifiedJoinType == UnqualifiedJoinType.CrossJoin:
                return TableRef(uj.FirstTableReference) + " CROSS JOIN " + TableRef(uj.SecondTableReference);
            case QueryDerivedTable dt:
                string sql = Query(dt.QueryExpression, out var cols);
                string da = dt.Alias?.Value ?? "_d" + aliasCount++;
                AddSource(da, cols.Any(c => c.Star) ? null : cols.Select(c => new ColumnInfo { Name = c.Name, Type = c.Type }).ToList());
                return "(" + sql + ") AS " + Q(da);
            case JoinParenthesisTableReference jp:
                return "(" + TableRef(jp.Join) + ")";
        }
        throw NotSupported(t);
    }

    // sysobjects, sysindexes and the database lists, over the tables of the default schema.
    string CatalogView(SchemaObjectName n)
    {
        string b = n.BaseIdentifier.Value.ToLowerInvariant(), s = n.SchemaIdentifier?.Value.ToLowerInvariant();
        string def = schema;
        // sysobjects, sys.objects and sys.tables all give the same rows here: only the user tables
        // of the default schema, each typed 'U'. SQL Server's sysobjects and sys.objects also list
        // views, procedures, constraints and system objects.
        if (b == "sysobjects" || (s == "sys" && b is "objects" or "tables"))
        {
            TableName(def, "sqlite_master");
            return "(SELECT name AS name, tsql_objid(" + Lit(def) + ", name) AS id, tsql_objid(" + Lit(def) + ", name) AS object_id, 'U' AS xtype, 'U' AS type FROM "
                + Q(def) + ".sqlite_master WHERE type = 'table' AND name NOT LIKE 'sqlite%')";
        }
        if (b == "sysindexes")
        {
            // Each table of the default schema gets exactly one row, with indid 1 and a live
            // count(*). SQL Server's sysindexes instead has a row for each index, with indid 0 for
            // a heap.
            var parts = store.TableNames(def).Select(t => "SELECT " + Functions.ObjectId(def, t) + " AS id, 1 AS indid, (SELECT count(*) FROM "
                + TableName(def, t) + ") AS `rows`, " + Lit(t) + " AS name").ToList();
            return "(" + (parts.Count == 0 ? "SELECT NULL AS id, NULL AS indid, NULL AS `rows`, NULL AS name WHERE 0" : string.Join(" UNION ALL ", parts)) + ")";
        }
        if (b == "sysdatabases" || (s == "sys" && b == "databases"))
            return "(" + string.Join(" UNION ALL ", store.Schemas.Select(x => "SELECT " + Lit(x) + " AS name")) + ")";
        return null;
    }

    // ---- statements ----

    public string Select(QueryExpression q, out List<ColInfo> cols) => Query(q, out cols);

    public string Insert(InsertSpecification spec)
    {
        if (spec.Target is not NamedTableReference nt || spec.TopRowFilter != null || spec.OutputClause != null) throw NotSupported(spec);
        var (schema, table) = Resolve(nt.SchemaObject);
        string name = TableName(schema, table);
        var info = store.GetTable(schema, table) ?? throw new SqlError("Invalid object name '" + schema + "." + table + "'.", 208);
        var cols = spec.Columns.Count > 0
            ? spec.Columns.Select(c => c.MultiPartIdentifier.Identifiers.Last().Value).ToList()
            : info.Columns.Where(c => !c.Identity).Select(c => c.Name).ToList();
        string source;
        switch (spec.InsertSource)
        {
            case ValuesInsertSource v when v.IsDefaultValues: return "INSERT INTO " + name + " DEFAULT VALUES";
            case ValuesInsertSource v:
                var types = cols.Select(c => info.Columns.FirstOrDefault(x => x.Name.Equals(c, StringComparison.OrdinalIgnoreCase))?.Type).ToList();
                source = "VALUES " + string.Join(", ", v.RowValues.Select(r => "(" + string.Join(", ", r.ColumnValues.Select((x, i) => Typed(i < types.Count ? types[i] : null, x))) + ")"));
                break;
            case SelectInsertSource s: source = Query(s.Select, out _); break;
            default: throw NotSupported(spec.InsertSource);
        }
        return "INSERT INTO " + name + " (" + string.Join(", ", cols.Select(Q)) + ") " + source;
    }

    static IEnumerable<NamedTableReference> Tables(TableReference t) => t switch
    {
        NamedTableReference n => new[] { n },
        JoinTableReference j => Tables(j.FirstTableReference).Concat(Tables(j.SecondTableReference)),
        JoinParenthesisTableReference p => Tables(p.Join),
        _ => Enumerable.Empty<NamedTableReference>(),
    };

    // The FROM instance that an UPDATE or DELETE target names: by alias, else by table.
    NamedTableReference Instance(NamedTableReference target, IList<TableReference> refs, out string schema, out string table)
    {
        var all = refs.SelectMany(Tables).ToList();
        var tn = target.SchemaObject;
        NamedTableReference inst = tn.SchemaIdentifier == null
            ? all.FirstOrDefault(r => r.Alias != null && r.Alias.Value.Equals(tn.BaseIdentifier.Value, StringComparison.OrdinalIgnoreCase))
            : null;
        if (inst != null) (schema, table) = Resolve(inst.SchemaObject);
        else
        {
            (schema, table) = Resolve(tn);
            string s = schema, t = table;
            inst = all.FirstOrDefault(r => { var x = Resolve(r.SchemaObject); return x.schema.Equals(s, StringComparison.OrdinalIgnoreCase) && x.table.Equals(t, StringComparison.OrdinalIgnoreCase); });
        }
        return inst;
    }

    static bool Contains(TableReference t, TableReference x) => t == x || Tables(t).Contains(x);

    // Takes the target instance out of a tree of inner joins; its ON conditions go to WHERE.
    static TableReference Remove(TableReference t, NamedTableReference inst, List<BooleanExpression> conds)
    {
        if (t is JoinParenthesisTableReference p) return Remove(p.Join, inst, conds);
        if (t is not QualifiedJoin j || j.QualifiedJoinType != QualifiedJoinType.Inner) return null;
        if (j.FirstTableReference == inst || j.SecondTableReference == inst)
        {
            conds.Add(j.SearchCondition);
            return j.FirstTableReference == inst ? j.SecondTableReference : j.FirstTableReference;
        }
        bool inFirst = Contains(j.FirstTableReference, inst);
        var r = Remove(inFirst ? j.FirstTableReference : j.SecondTableReference, inst, conds);
        if (r == null) return null;
        if (inFirst) j.FirstTableReference = r; else j.SecondTableReference = r;
        return j;
    }

    // A value written to a number, bit or date column takes the column's type, as SQL Server converts it:
    // one that doesn't convert fails the statement (245).
    string Typed(SqlType t, ScalarExpression x) =>
        t != null && !t.IsString && x is not DefaultLiteral and not NullLiteral
            ? Convert(t, x, -1) : Expr(x);

    string Sets(IList<SetClause> sets, List<ColumnInfo> types) => string.Join(", ", sets.Select(s =>
    {
        if (s is not AssignmentSetClause a || a.Column == null || a.Variable != null) throw NotSupported(s);
        string name = a.Column.MultiPartIdentifier.Identifiers.Last().Value, col = Q(name);
        string v = Typed(types?.FirstOrDefault(x => x.Name.Equals(name, StringComparison.OrdinalIgnoreCase))?.Type, a.NewValue);
        return a.AssignmentKind switch
        {
            AssignmentKind.Equals => col + " = " + v,
            AssignmentKind.AddEquals => col + " = tsql_add(" + col + ", " + v + ")",
            AssignmentKind.SubtractEquals => col + " = " + col + " - " + v,
            _ => throw NotSupported(s),
        };
    }));

    public string Update(UpdateSpecification spec)
    {
        if (spec.Target is not NamedTableReference target || spec.TopRowFilter != null || spec.OutputClause != null) throw NotSupported(spec);
        string where = null;
        scope = new Scope();
        if (spec.FromClause == null)
        {
            var (schema, table) = Resolve(target.SchemaObject);
            string name = TableName(schema, table);
            var cols = store.GetTable(schema, table)?.Columns;
            AddSource(table, cols);
            string sets = Sets(spec.SetClauses, cols);
            if (spec.WhereClause != null) where = Bool(spec.WhereClause.SearchCondition);
            return "UPDATE " + name + " SET " + sets + (where != null ? " WHERE " + where : "");
        }
        var refs = spec.FromClause.TableReferences.ToList();
        var inst = Instance(target, refs, out string s, out string t)
            ?? throw new SqlError("The stand-in cannot find the UPDATE target in its FROM clause.", 40000);
        string tname = TableName(s, t), alias = inst.Alias?.Value ?? t;
        var conds = new List<BooleanExpression>();
        int at = refs.FindIndex(r => Contains(r, inst));
        TableReference left = refs[at] == inst ? null : Remove(refs[at], inst, conds);
        if (refs[at] == inst || left != null)
        {
            if (left == null) refs.RemoveAt(at); else refs[at] = left;
            AddSource(alias, store.GetTable(s, t)?.Columns);
            string from = refs.Count > 0 ? " FROM " + string.Join(", ", refs.Select(TableRef)) : "";
            if (spec.WhereClause != null) conds.Add(spec.WhereClause.SearchCondition);
            string sets = Sets(spec.SetClauses, store.GetTable(s, t)?.Columns);
            return "UPDATE " + tname + " AS " + Q(alias) + " SET " + sets + from
                + (conds.Count > 0 ? " WHERE " + string.Join(" AND ", conds.Select(c => "(" + Bool(c) + ")")) : "");
        }
        string all = string.Join(", ", refs.Select(TableRef));
        if (spec.WhereClause != null) where = Bool(spec.WhereClause.SearchCondition);
        return "UPDATE " + tname + " AS `__t` SET " + Sets(spec.SetClauses, store.GetTable(s, t)?.Columns) + " FROM " + all
            + " WHERE `__t`.rowid = " + Q(alias) + ".rowid" + (where != null ? " AND (" + where + ")" : "");
    }

    public string Delete(DeleteSpecification spec)
    {
        if (spec.Target is not NamedTableReference target || spec.TopRowFilter != null || spec.OutputClause != null) throw NotSupported(spec);
        scope = new Scope();
        string where = null;
        if (spec.FromClause == null)
        {
            var (schema, table) = Resolve(target.SchemaObject);
            string name = TableName(schema, table);
            AddSource(table, store.GetTable(schema, table)?.Columns);
            if (spec.WhereClause != null) where = Bool(spec.WhereClause.SearchCondition);
            return "DELETE FROM " + name + (where != null ? " WHERE " + where : "");
        }
        var refs = spec.FromClause.TableReferences;
        var inst = Instance(target, refs, out string s, out string t)
            ?? throw new SqlError("The stand-in cannot find the DELETE target in its FROM clause.", 40000);
        string tname = TableName(s, t);
        string from = string.Join(", ", refs.Select(TableRef));
        if (spec.WhereClause != null) where = Bool(spec.WhereClause.SearchCondition);
        return "DELETE FROM " + tname + " WHERE rowid IN (SELECT " + Q(inst.Alias?.Value ?? t) + ".rowid FROM " + from + (where != null ? " WHERE " + where : "") + ")";
    }

    static string ColumnDecl(string name, SqlType type) =>
        Q(name) + " " + type.ToDecl() + (type.IsString ? " COLLATE TSQL" : "");

    public string CreateTable(CreateTableStatement s, out long seed)
    {
        var (schema, table) = Resolve(s.SchemaObjectName);
        string name = TableName(schema, table);
        var def = s.Definition;
        seed = 1;
        string identity = def.ColumnDefinitions.FirstOrDefault(c => c.IdentityOptions != null)?.ColumnIdentifier.Value;
        var defaults = def.TableConstraints.OfType<DefaultConstraintDefinition>().Where(d => d.Column != null)
            .ToDictionary(d => d.Column.Value, d => d.Expression, StringComparer.OrdinalIgnoreCase);
        var parts = new List<string>();
        foreach (var c in def.ColumnDefinitions)
        {
            string col = c.ColumnIdentifier.Value;
            if (c.IdentityOptions != null)
            {
                // Only an integer-literal seed is read, and the identity increment is never looked
                // at, whereas SQL Server steps identity values by the declared increment.
                if (c.IdentityOptions.IdentitySeed is IntegerLiteral sl) seed = long.Parse(sl.Value);
                parts.Add(Q(col) + " INTEGER PRIMARY KEY AUTOINCREMENT");
                continue;
            }
            if (c.ComputedColumnExpression != null) throw NotSupported(c);
            var text = ColumnDecl(col, TypeOf(c.DataType));
            if (c.Constraints.OfType<NullableConstraintDefinition>().Any(n => !n.Nullable)) text += " NOT NULL";
            var dflt = c.DefaultConstraint?.Expression ?? (defaults.TryGetValue(col, out var de) ? de : null);
            if (dflt != null) text += " DEFAULT (" + Expr(dflt) + ")";
            foreach (var u in c.Constraints.OfType<UniqueConstraintDefinition>())
                text += u.IsPrimaryKey && identity == null ? " PRIMARY KEY" : " UNIQUE";
            parts.Add(text);
        }
        foreach (var u in def.TableConstraints.OfType<UniqueConstraintDefinition>())
        {
            var cols = u.Columns.Select(c => c.Column.MultiPartIdentifier.Identifiers.Last().Value).ToList();
            if (identity != null && cols.Count == 1 && cols[0].Equals(identity, StringComparison.OrdinalIgnoreCase)) continue;
            parts.Add((u.IsPrimaryKey && identity == null ? "PRIMARY KEY (" : "UNIQUE (") + string.Join(", ", cols.Select(Q)) + ")");
        }
        return "CREATE TABLE " + name + " (" + string.Join(", ", parts) + ")";
    }

    public string CreateTableFrom(string schema, string table, List<(string name, SqlType type)> cols) =>
        "CREATE TABLE " + TableName(schema, table) + " (" + string.Join(", ", cols.Select(c => ColumnDecl(c.name, c.type))) + ")";

    public string AddColumns(AlterTableAddTableElementStatement s)
    {
        if (s.Definition.TableConstraints.Count > 0)
            throw new SqlError("The stand-in takes constraints (DEFAULT, PRIMARY KEY...) only inside CREATE TABLE.", 40000);
        var (schema, table) = Resolve(s.SchemaObjectName);
        string name = TableName(schema, table);
        return string.Join("; ", s.Definition.ColumnDefinitions.Select(c =>
        {
            // Only the type and a DEFAULT are carried over for an added column. NOT NULL and other
            // column constraints in its definition are dropped, whereas SQL Server enforces them.
            string text = "ALTER TABLE " + name + " ADD COLUMN " + ColumnDecl(c.ColumnIdentifier.Value, TypeOf(c.DataType));
            if (c.DefaultConstraint != null) text += " DEFAULT (" + Expr(c.DefaultConstraint.Expression) + ")";
            return text;
        }));
    }
}
