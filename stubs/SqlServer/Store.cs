// Stands in for Microsoft SQL Server (a test/dev stand-in, not the product): where the data lives.
// Each SQL Server schema is one SQLite file in the data folder, attached under the schema's name
// (at most 10 at a time, the least recently used one is detached). _catalog.sqlite keeps the
// stored procedures. T-SQL semantics that SQLite lacks are added as functions and a collation.
using System.Globalization;
using Microsoft.Data.Sqlite;

namespace SqlServerStandIn;

// An error that goes to the client as an ERROR token (a SqlException there).
class SqlError : Exception
{
    public readonly int Number;
    public SqlError(string message, int number = 50000) : base(message) { Number = number; }
}

// A SQL Server data type: name in lower case, length (-1 = max), precision and scale.
class SqlType
{
    public string Name;
    public int Length;
    public int Precision;
    public int Scale;

    public static readonly SqlType Int = new SqlType { Name = "int" };
    public static readonly SqlType BigInt = new SqlType { Name = "bigint" };
    public static readonly SqlType VarChar = new SqlType { Name = "varchar", Length = 8000 };
    public static readonly SqlType DateTime = new SqlType { Name = "datetime" };
    public static readonly SqlType Float = new SqlType { Name = "float" };

    public bool IsString => Name is "varchar" or "nvarchar" or "char" or "nchar" or "text" or "ntext" or "sysname" or "xml" or "uniqueidentifier";
    public bool IsDate => Name is "datetime" or "smalldatetime" or "date" or "datetime2" or "datetimeoffset";
    public bool IsInt => Name is "int" or "bigint" or "smallint" or "tinyint";
    public bool IsDecimal => Name is "decimal" or "numeric" or "money" or "smallmoney";

    // Reads "varchar(50)", "numeric(18, 2)", "varchar(max)" or the column form "varchar_50".
    public static SqlType Parse(string text)
    {
        if (string.IsNullOrWhiteSpace(text)) return null;
        var parts = text.Trim().ToLowerInvariant().Replace("[", "").Replace("]", "")
            .Split(new[] { '(', ')', ',', '_', ' ' }, StringSplitOptions.RemoveEmptyEntries);
        var t = new SqlType { Name = parts[0] == "integer" ? "int" : parts[0] == "sysname" ? "nvarchar" : parts[0] };
        if (parts[0] == "sysname") t.Length = 128;
        var nums = parts.Skip(1).Where(p => p != "text").ToList();
        if (nums.Count > 0) t.Length = nums[0] == "max" ? -1 : int.Parse(nums[0]);
        if (t.IsDecimal || t.Name is "float")
        {
            t.Precision = nums.Count > 0 ? t.Length : t.Name.EndsWith("money") ? 19 : 18;
            t.Scale = nums.Count > 1 ? int.Parse(nums[1]) : t.Name.EndsWith("money") ? 4 : 0;
            t.Length = 0;
        }
        return t;
    }

    // The column type as written into SQLite: no parentheses, so SQLite reports it whole, and
    // its affinity matches (dates get TEXT affinity).
    public string ToDecl()
    {
        if (IsDate) return Name + "_text";
        if (IsDecimal || Name == "float") return Precision > 0 ? Name + "_" + Precision + "_" + Scale : Name;
        if (Length != 0) return Name + "_" + (Length < 0 ? "max" : Length.ToString());
        return Name;
    }
}

class ColumnInfo
{
    public string Name;
    public SqlType Type;
    public bool Identity;
}

class TableInfo
{
    public string Schema;
    public string Name;
    public List<ColumnInfo> Columns = new List<ColumnInfo>();
}

class Store
{
    const int MaxAttached = 10;
    public static readonly string[] BuiltInSchemas =
    {
        "amseed", "obvedex", "amcafe", "amcafev2", "amcafe2", "amlove", "ammega", "ammynh", "amsave",
        "amgrace", "valnomexsoft", "renlefen", "dbo",
    };

    public readonly SqliteConnection Db;
    public readonly bool IsNew;
    readonly string folder;
    readonly HashSet<string> known = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
    readonly List<string> attached = new List<string>();
    readonly Dictionary<string, TableInfo> tables = new Dictionary<string, TableInfo>(StringComparer.OrdinalIgnoreCase);

    public Store(string folder)
    {
        this.folder = folder;
        Directory.CreateDirectory(folder);
        foreach (var f in Directory.GetFiles(folder, "*.sqlite"))
        {
            string name = Path.GetFileNameWithoutExtension(f);
            if (name != "_catalog") known.Add(name);
        }
        IsNew = known.Count == 0;
        foreach (var s in BuiltInSchemas) known.Add(s);
        Db = new SqliteConnection("Data Source=" + Path.Combine(folder, "_catalog.sqlite"));
        Db.Open();
        Functions.Register(Db);
        Exec("PRAGMA synchronous = OFF");
        Exec("CREATE TABLE IF NOT EXISTS procs (name TEXT PRIMARY KEY, body TEXT)");
    }

    public void Exec(string sql)
    {
        using var cmd = Db.CreateCommand();
        cmd.CommandText = sql;
        cmd.ExecuteNonQuery();
    }

    public bool Known(string schema) => schema.Equals("temp", StringComparison.OrdinalIgnoreCase) || known.Contains(schema);
    public IEnumerable<string> Schemas => known.OrderBy(s => s);

    public void CreateSchema(string schema)
    {
        known.Add(schema);
        Use(new[] { schema });
    }

    // Attaches the schemas a statement needs, detaching the least recently used others.
    public void Use(IEnumerable<string> schemas)
    {
        var need = schemas.Where(s => !s.Equals("temp", StringComparison.OrdinalIgnoreCase) && !s.Equals("main", StringComparison.OrdinalIgnoreCase))
            .Select(s => s.ToLowerInvariant()).Distinct().ToList();
        foreach (var s in need)
        {
            if (attached.Remove(s)) { attached.Add(s); continue; }
            if (!known.Contains(s)) throw new SqlError("Invalid schema name '" + s + "'.", 208);
            while (attached.Count >= MaxAttached)
            {
                string old = attached.First(a => !need.Contains(a));
                Exec("DETACH DATABASE `" + old + "`");
                attached.Remove(old);
            }
            using (var cmd = Db.CreateCommand())
            {
                cmd.CommandText = "ATTACH DATABASE @f AS `" + s + "`";
                cmd.Parameters.AddWithValue("@f", Path.Combine(folder, s + ".sqlite"));
                cmd.ExecuteNonQuery();
            }
            Exec("PRAGMA `" + s + "`.synchronous = OFF");
            attached.Add(s);
        }
    }

    // A Windows disk path such as D:\\x\\y.BAK, under <data folder>/disk/D/x/y.BAK.
    public string DiskPath(string windowsPath)
    {
        string file = Path.Combine(new[] { folder, "disk" }.Concat(windowsPath.Replace(":", "").Split('\\', '/')).ToArray());
        Directory.CreateDirectory(Path.GetDirectoryName(file));
        return file;
    }

    public void Backup(string schema, string windowsPath)
    {
        if (!known.Contains(schema)) throw new SqlError("Database '" + schema + "' does not exist.", 911);
        string data = Path.Combine(folder, schema + ".sqlite");
        if (File.Exists(data)) File.Copy(data, DiskPath(windowsPath), true);
        else File.WriteAllBytes(DiskPath(windowsPath), Array.Empty<byte>()); // a schema that holds nothing yet
    }

    public void Invalidate() => tables.Clear();

    public TableInfo GetTable(string schema, string name)
    {
        string key = schema + "." + name;
        if (tables.TryGetValue(key, out var t)) return t;
        if (!Known(schema)) return null;
        Use(new[] { schema });
        using var cmd = Db.CreateCommand();
        cmd.CommandText = "SELECT name, type, pk FROM pragma_table_info(@t, @s)";
        cmd.Parameters.AddWithValue("@t", name);
        cmd.Parameters.AddWithValue("@s", schema);
        using (var r = cmd.ExecuteReader())
        {
            while (r.Read())
            {
                t ??= new TableInfo { Schema = schema, Name = name };
                string decl = r.GetString(1);
                t.Columns.Add(new ColumnInfo { Name = r.GetString(0), Type = SqlType.Parse(decl), Identity = decl == "INTEGER" && r.GetInt64(2) == 1 });
            }
        }
        tables[key] = t;
        return t;
    }

    public List<string> TableNames(string schema)
    {
        Use(new[] { schema });
        var list = new List<string>();
        using var cmd = Db.CreateCommand();
        cmd.CommandText = "SELECT name FROM `" + schema + "`.sqlite_master WHERE type = 'table' AND name NOT LIKE 'sqlite%' ORDER BY name";
        using var r = cmd.ExecuteReader();
        while (r.Read()) list.Add(r.GetString(0));
        return list;
    }
}

// T-SQL built-ins as SQLite functions (tsql_*), and the TSQL collation: case-insensitive,
// trailing spaces ignored, as SQL Server's default collations compare.
static class Functions
{
    static readonly CultureInfo Inv = CultureInfo.InvariantCulture;
    static readonly string[] DateFormats =
    {
        "yyyyMMdd", "yyyy-MM-dd HH:mm:ss.fff", "yyyy-MM-dd HH:mm:ss", "yyyy-MM-dd HH:mm", "yyyy-MM-dd",
        "yyyy-MM-ddTHH:mm:ss", "yyyy-MM-ddTHH:mm:ss.fff", "yyyy/MM/dd", "yyyy.MM.dd", "yyyyMMdd HH:mm:ss",
        "yyyy-MM-dd HH:mm:ss.fffffff", "yyyy/MM/dd HH:mm:ss", "MM/dd/yyyy", "MM/dd/yyyy HH:mm:ss", "HH:mm:ss", "HH:mm",
    };

    public static string DateText(DateTime d) => d.ToString("yyyy-MM-dd HH:mm:ss.fff", Inv);

    public static bool TryDate(object v, out DateTime d)
    {
        d = new DateTime(1900, 1, 1);
        switch (v)
        {
            case null: return false;
            case DateTime dt: d = dt; return true;
            case long l:
                // An integer from 17530101 to 99991231 is read as a yyyyMMdd date here. SQL Server
                // instead counts an integer as days after 1900-01-01, so numbers this large
                // overflow there.
                if (l >= 17530101 && l <= 99991231) return DateTime.TryParseExact(l.ToString(Inv), "yyyyMMdd", Inv, DateTimeStyles.None, out d);
                d = d.AddDays(l);
                return true;
            case double x: d = d.AddDays(x); return true;
            case string s:
                s = s.Trim();
                if (s.Length == 0) return true;
                return DateTime.TryParseExact(s, DateFormats, Inv, DateTimeStyles.AllowWhiteSpaces, out d) && d.Year >= 1753;
        }
        return false;
    }

    public static DateTime Date(object v)
    {
        if (TryDate(v, out var d)) return d;
        throw new SqlError("Conversion failed when converting date and/or time from character string.", 241);
    }

    public static string Str(object v) => v switch
    {
        null => null,
        string s => s,
        double d => d.ToString("0.###############", Inv),
        decimal m => m.ToString(Inv),
        DateTime t => DateText(t),
        byte[] b => "0x" + Convert.ToHexString(b),
        _ => Convert.ToString(v, Inv),
    };

    static bool IsNum(object v) => v is long or double;

    static object Num(string s, object other)
    {
        s = s.Trim();
        if (long.TryParse(s, NumberStyles.Integer, Inv, out long l)) return l;
        if (other is double && double.TryParse(s, NumberStyles.Float, Inv, out double d)) return d;
        throw new SqlError("Conversion failed when converting the varchar value '" + s + "' to data type int.", 245);
    }

    // a + b: concatenation for two strings, else addition (a string meeting a number is converted,
    // as SQL Server's type precedence does), or days added to a date.
    static object Add(object a, object b)
    {
        if (a == null || b == null) return null;
        if (!IsNum(a) && !IsNum(b)) return Str(a) + Str(b);
        if (a is string sa && IsDateText(sa)) return DateText(Date(sa).AddDays(Convert.ToDouble(b, Inv)));
        if (a is string s1) a = Num(s1, b);
        if (b is string s2) b = Num(s2, a);
        if (a is long x && b is long y) return x + y;
        return Convert.ToDouble(a, Inv) + Convert.ToDouble(b, Inv);
    }

    static bool IsDateText(string s) => s.Length >= 19 && s[4] == '-' && s[7] == '-' && s[10] == ' ';

    static string Part(string p) => p.ToLowerInvariant() switch
    {
        "yy" or "yyyy" => "year",
        "qq" or "q" => "quarter",
        "mm" or "m" => "month",
        "dd" or "d" => "day",
        "dy" or "y" => "dayofyear",
        "wk" or "ww" => "week",
        "dw" or "w" => "weekday",
        "hh" => "hour",
        "mi" or "n" => "minute",
        "ss" or "s" => "second",
        "ms" => "millisecond",
        var x => x,
    };

    static object DateDiff(string part, object a, object b)
    {
        if (a == null || b == null) return null;
        DateTime x = Date(a), y = Date(b);
        long ticks(DateTime t, long unit) => t.Ticks / unit;
        return Part(part) switch
        {
            "year" => (long)(y.Year - x.Year),
            "quarter" => (long)((y.Year - x.Year) * 4 + (y.Month - 1) / 3 - (x.Month - 1) / 3),
            "month" => (long)((y.Year - x.Year) * 12 + y.Month - x.Month),
            "week" => (long)(((y.Date - x.Date).Days + (int)x.DayOfWeek - (int)y.DayOfWeek) / 7),
            "hour" => ticks(y, TimeSpan.TicksPerHour) - ticks(x, TimeSpan.TicksPerHour),
            "minute" => ticks(y, TimeSpan.TicksPerMinute) - ticks(x, TimeSpan.TicksPerMinute),
            "second" => ticks(y, TimeSpan.TicksPerSecond) - ticks(x, TimeSpan.TicksPerSecond),
            "millisecond" => ticks(y, TimeSpan.TicksPerMillisecond) - ticks(x, TimeSpan.TicksPerMillisecond),
            _ => (long)(y.Date - x.Date).Days,
        };
    }

    static object DateAdd(string part, object n, object d)
    {
        if (n == null || d == null) return null;
        DateTime x = Date(d);
        double k = Convert.ToDouble(n is string s ? Num(s, 0.0) : n, Inv);
        int i = (int)k;
        x = Part(part) switch
        {
            "year" => x.AddYears(i),
            "quarter" => x.AddMonths(i * 3),
            "month" => x.AddMonths(i),
            "week" => x.AddDays(i * 7),
            "hour" => x.AddHours(i),
            "minute" => x.AddMinutes(i),
            "second" => x.AddSeconds(i),
            "millisecond" => x.AddMilliseconds(i),
            _ => x.AddDays(i),
        };
        return DateText(x);
    }

    static object DatePart(string part, object d)
    {
        if (d == null) return null;
        DateTime x = Date(d);
        // Weekday always counts Sunday as 1, which is SQL Server's result only under its default
        // DATEFIRST 7. Parts with no case here, such as week, fall through to the day of the
        // month, unlike SQL Server, where DATEPART(week, ...) gives the week of the year.
        return (long)(Part(part) switch
        {
            "year" => x.Year,
            "quarter" => (x.Month - 1) / 3 + 1,
            "month" => x.Month,
            "dayofyear" => x.DayOfYear,
            "weekday" => (int)x.DayOfWeek + 1,
            "hour" => x.Hour,
            "minute" => x.Minute,
            "second" => x.Second,
            "millisecond" => x.Millisecond,
            _ => x.Day,
        });
    }

    static string FormatDate(DateTime d, long style)
    {
        switch (style)
        {
            case 112: return d.ToString("yyyyMMdd", Inv);
            case 111: return d.ToString("yyyy/MM/dd", Inv);
            case 102: return d.ToString("yyyy.MM.dd", Inv);
            case 23: return d.ToString("yyyy-MM-dd", Inv);
            case 120: case 20: return d.ToString("yyyy-MM-dd HH:mm:ss", Inv);
            case 121: case 21: case 126: return d.ToString(style == 126 ? "yyyy-MM-ddTHH:mm:ss.fff" : "yyyy-MM-dd HH:mm:ss.fff", Inv);
            case 108: case 8: case 24: return d.ToString("HH:mm:ss", Inv);
            case 101: return d.ToString("MM/dd/yyyy", Inv);
            case 103: return d.ToString("dd/MM/yyyy", Inv);
            case 104: return d.ToString("dd.MM.yyyy", Inv);
            case 110: return d.ToString("MM-dd-yyyy", Inv);
            default:
                int h = d.Hour % 12 == 0 ? 12 : d.Hour % 12;
                return d.ToString("MMM", Inv) + " " + d.Day.ToString(Inv).PadLeft(2) + " " + d.Year + " "
                    + h.ToString(Inv).PadLeft(2) + ":" + d.ToString("mm", Inv) + (d.Hour < 12 ? "AM" : "PM");
        }
    }

    // CONVERT/CAST. kind: s = string (arg = length, 0 = none), i = integer, b = bit, d = decimal
    // (arg = scale), f = float, t = datetime, D = date. srcScale: the scale of a decimal source,
    // or -2 when the source is a date.
    static object Convert_(string kind, long arg, object x, long style, long srcScale)
    {
        if (x == null) return null;
        switch (kind)
        {
            case "s":
                string s;
                if (srcScale == -2 || (style >= 0 && x is string ds && IsDateText(ds)))
                    s = TryDate(x, out var dt) ? FormatDate(dt, style) : Str(x);
                else if (srcScale >= 0 && IsNum(x)) s = Convert.ToDecimal(x, Inv).ToString("F" + srcScale, Inv);
                else s = Str(x);
                return arg > 0 && s.Length > arg ? s.Substring(0, (int)arg) : s;
            case "i":
                if (x is long) return x;
                if (x is double d) return (long)Math.Truncate(d);
                string t = Str(x).Trim();
                return t.Length == 0 ? 0L : Num(t, 0L);
            case "b":
                if (x is string bs) return bs.Trim().Length == 0 ? 0L : bs.Trim().Equals("true", StringComparison.OrdinalIgnoreCase) ? 1L : bs.Trim().Equals("false", StringComparison.OrdinalIgnoreCase) ? 0L : (Convert.ToDouble(Num(bs, 0.0), Inv) != 0 ? 1L : 0L);
                return Convert.ToDouble(x, Inv) != 0 ? 1L : 0L;
            case "d":
            case "f":
                double v = x is string fs ? (fs.Trim().Length == 0 ? 0 : Convert.ToDouble(Num(fs, 0.0), Inv)) : Convert.ToDouble(x, Inv);
                // A decimal target gives a double rounded to the scale, not an exact decimal as
                // SQL Server keeps, so values with many digits can differ in their last places.
                return kind == "d" ? Math.Round(v, (int)Math.Min(arg, 15), MidpointRounding.AwayFromZero) : v;
            case "t":
                return DateText(Date(x));
            case "D":
                return Date(x).ToString("yyyy-MM-dd", Inv);
        }
        return x;
    }

    static object Substring(object s, object start, object len)
    {
        if (s == null || start == null || len == null) return null;
        string t = Str(s);
        long b = Convert.ToInt64(start, Inv), n = Convert.ToInt64(len, Inv);
        if (n < 0) throw new SqlError("Invalid length parameter passed to the substring function.", 537);
        long end = b + n;
        if (b < 1) b = 1;
        if (end > t.Length + 1) end = t.Length + 1;
        return end <= b ? "" : t.Substring((int)b - 1, (int)(end - b));
    }

    static object Left(object s, object n)
    {
        if (s == null || n == null) return null;
        string t = Str(s);
        // A negative count is treated as 0 and gives an empty string here, unlike SQL Server,
        // where LEFT with a negative length raises an error.
        int k = (int)Math.Max(0, Convert.ToInt64(n, Inv));
        return k >= t.Length ? t : t.Substring(0, k);
    }

    static object Right(object s, object n)
    {
        if (s == null || n == null) return null;
        string t = Str(s);
        // As in Left, a negative count gives an empty string here, where SQL Server's RIGHT raises
        // an error.
        int k = (int)Math.Max(0, Convert.ToInt64(n, Inv));
        return k >= t.Length ? t : t.Substring(t.Length - k);
    }

    static object CharIndex(object[] a)
    {
        if (a[0] == null || a[1] == null) return null;
        string find = Str(a[0]), s = Str(a[1]);
        int start = a.Length > 2 && a[2] != null ? Math.Max(1, (int)Convert.ToInt64(a[2], Inv)) : 1;
        if (find.Length == 0 || start > s.Length) return 0L;
        return (long)(s.IndexOf(find, start - 1, StringComparison.OrdinalIgnoreCase) + 1);
    }

    static object StrFn(object[] a)
    {
        if (a[0] == null) return null;
        int len = a.Length > 1 ? (int)Convert.ToInt64(a[1], Inv) : 10;
        int dec = a.Length > 2 ? (int)Convert.ToInt64(a[2], Inv) : 0;
        string s = Math.Round(Convert.ToDouble(a[0], Inv), dec, MidpointRounding.AwayFromZero).ToString("F" + dec, Inv);
        return s.Length > len ? new string('*', len) : s.PadLeft(len);
    }

    public static int ObjectId(string schema, string name)
    {
        // The id is a hash of the lower-cased schema.name, so the same name gives the same id in
        // every run, even for an object that does not exist. In SQL Server, OBJECT_ID returns the
        // id the catalog assigned when the object was created, and NULL for an object that is not
        // there.
        uint h = 2166136261;
        foreach (char c in (schema + "." + name).ToLowerInvariant()) h = (h ^ c) * 16777619;
        return (int)(h & 0x3FFFFFFF) + 1;
    }

    static int Compare(string a, string b) =>
        string.Compare(a.TrimEnd(' '), b.TrimEnd(' '), StringComparison.OrdinalIgnoreCase);

    // The last error a function raised: SQLite passes on only its message, so its number is taken from here.
    [ThreadStatic] public static SqlError LastError;

    static void Fn(SqliteConnection db, string name, Func<object[], object> f, bool deterministic = true) =>
        db.CreateFunction(name, (object[] a) =>
        {
            for (int i = 0; i < a.Length; i++) if (a[i] is DBNull) a[i] = null;
            try { return f(a); }
            catch (SqlError e) { LastError = e; throw; }
        }, deterministic);

    static long Long(object v) => Convert.ToInt64(v, Inv);

    public static void Register(SqliteConnection db)
    {
        db.CreateCollation("TSQL", Compare);
        Fn(db, "tsql_getdate", a => DateText(DateTime.Now), false);
        Fn(db, "tsql_getutcdate", a => DateText(DateTime.UtcNow), false);
        Fn(db, "tsql_newid", a => Guid.NewGuid().ToString().ToUpperInvariant(), false);
        Fn(db, "tsql_add", a => Add(a[0], a[1]));
        Fn(db, "tsql_datediff", a => DateDiff((string)a[0], a[1], a[2]));
        Fn(db, "tsql_dateadd", a => DateAdd((string)a[0], a[1], a[2]));
        Fn(db, "tsql_datepart", a => DatePart((string)a[0], a[1]));
        Fn(db, "tsql_isdate", a => a[0] != null && !(a[0] is string s && s.Trim().Length == 0) && TryDate(a[0], out _) ? 1L : 0L);
        Fn(db, "tsql_isnumeric", a => a[0] is long or double || (a[0] is string s && double.TryParse(s, NumberStyles.Float, Inv, out _)) ? 1L : 0L);
        Fn(db, "tsql_convert", a => Convert_((string)a[0], Long(a[1]), a[2], Long(a[3]), Long(a[4])));
        Fn(db, "tsql_substring", a => Substring(a[0], a[1], a[2]));
        Fn(db, "tsql_left", a => Left(a[0], a[1]));
        Fn(db, "tsql_right", a => Right(a[0], a[1]));
        Fn(db, "tsql_charindex", CharIndex);
        Fn(db, "tsql_str", StrFn);
        Fn(db, "tsql_replicate", a => a[0] == null || a[1] == null ? null : string.Concat(Enumerable.Repeat(Str(a[0]), (int)Math.Max(0, Long(a[1])))));
        Fn(db, "tsql_objid", a => (long)ObjectId(Str(a[0]), Str(a[1])));
    }
}
