// SQL Server stand-in: the T-SQL built-in functions, the collation and the implicit conversions, on SQLite.
using System.Globalization;
using Microsoft.Data.Sqlite;

static class Funcs
{
    static readonly CultureInfo Inv = CultureInfo.InvariantCulture;
    public const string DtFmt = "yyyy-MM-dd HH:mm:ss.fff";
    static readonly string[] DtIn = {
        DtFmt, "yyyy-MM-dd HH:mm:ss", "yyyy-MM-dd H:mm:ss", "yyyy-M-d H:mm:ss", "yyyy-M-d H:mm", "yyyy-M-d", "yyyy/M/d H:mm:ss", "yyyy/M/d H:mm",
        "yyyy/M/d", "yyyy年M月d日", "yyyy年M月d日 H:mm:ss", "yyyyMMdd", "yyyy-MM-ddTHH:mm:ss", "yyyy-MM-ddTHH:mm:ss.fff", "yyyy.M.d", "yyyy-M-d H:mm:ss.fff", "yyyy/M/d H:mm:ss.fff" };

    // text → datetime as SQL Server reads it (zh-CN and ISO forms); null when it is no date
    public static DateTime? Date(object v)
    {
        if (v is DateTime d) return d;
        if (v is not string s) return null;
        s = s.Trim();
        if (s.Length < 6 || !char.IsDigit(s[0])) return null;
        // Only the formats in DtIn are read, so forms SQL Server accepts, such as 'Jan 1 2020',
        // give null here.
        if (DateTime.TryParseExact(s, DtIn, Inv, DateTimeStyles.AllowWhiteSpaces, out d)) return d;
        return null;
    }
    public static string DtText(DateTime d) => d.ToString(DtFmt, Inv);
    public static bool IsDtText(string s) => s.Length == 23 && s[4] == '-' && s[10] == ' ' && s[19] == '.';

    // decimals a column of computed numbers needs (2 to 6)
    public static int Scale(IEnumerable<object> vals)
    {
        int sc = 2;
        foreach (var v in vals)
            if (v is double x)
            {
                var t = Math.Round(x, 6).ToString("0.######", Inv);
                var k = t.IndexOf('.');
                if (k >= 0) sc = Math.Max(sc, t.Length - k - 1);
            }
        return sc;
    }

    public static object Num(object v)
    {
        if (v is string s)
        {
            s = s.Trim();
            if (long.TryParse(s, NumberStyles.Integer, Inv, out var l)) return l;
            if (double.TryParse(s, NumberStyles.Float, Inv, out var x)) return x;
            return null;
        }
        return v;
    }
    static object N(object v) => v is DBNull ? null : v;
    static long L(object v) => Convert.ToInt64(Num(v) ?? 0L, Inv);

    // '+': text + text joins, otherwise numbers add (text made a number), datetime + number adds days
    public static object Add(object a, object b)
    {
        a = N(a); b = N(b);
        if (a == null || b == null) return null;
        if (a is string sa && b is string sb) return sa + sb;
        if (a is string da && IsDtText(da) && b is not string) return DtText(Date(da).Value.AddDays(Convert.ToDouble(b, Inv)));
        var x = Num(a); var y = Num(b);
        // Text that is not a number is joined to the other value here, where SQL Server raises a
        // conversion error.
        if (x == null || y == null) return Convert.ToString(a, Inv) + Convert.ToString(b, Inv);
        // Integer addition is unchecked and wraps on overflow, where SQL Server raises an
        // arithmetic overflow error.
        if (x is long i && y is long j) return i + j;
        return Convert.ToDouble(x, Inv) + Convert.ToDouble(y, Inv);
    }

    static string Part(object p) => ((string)p).ToLowerInvariant() switch
    {
        "dd" or "d" or "day" or "dy" or "y" or "dayofyear" => "day", "mm" or "m" or "month" => "month", "yy" or "yyyy" or "year" => "year",
        "hh" or "hour" => "hour", "mi" or "n" or "minute" => "minute", "ss" or "s" or "second" => "second", "wk" or "ww" or "week" => "week",
        "qq" or "q" or "quarter" => "quarter", "dw" or "weekday" => "weekday", var x => x
    };

    public static object DateDiff(object p, object a, object b)
    {
        var x = Date(N(a)); var y = Date(N(b));
        if (x == null || y == null) return null;
        DateTime d1 = x.Value, d2 = y.Value;
        return Part(p) switch
        {
            "year" => (long)(d2.Year - d1.Year),
            "quarter" => (long)((d2.Year - d1.Year) * 4 + (d2.Month - 1) / 3 - (d1.Month - 1) / 3),
            "month" => (long)((d2.Year - d1.Year) * 12 + d2.Month - d1.Month),
            "week" => (long)((d2.Date.AddDays(-(int)d2.DayOfWeek) - d1.Date.AddDays(-(int)d1.DayOfWeek)).Days / 7),
            "hour" => (long)(Trunc(d2, TimeSpan.TicksPerHour) - Trunc(d1, TimeSpan.TicksPerHour)) / TimeSpan.TicksPerHour,
            "minute" => (long)(Trunc(d2, TimeSpan.TicksPerMinute) - Trunc(d1, TimeSpan.TicksPerMinute)) / TimeSpan.TicksPerMinute,
            "second" => (long)(Trunc(d2, TimeSpan.TicksPerSecond) - Trunc(d1, TimeSpan.TicksPerSecond)) / TimeSpan.TicksPerSecond,
            _ => (long)(d2.Date - d1.Date).Days
        };
    }
    static long Trunc(DateTime d, long unit) => d.Ticks / unit * unit;

    public static object DateAdd(object p, object n, object d)
    {
        var x = Date(N(d)); var k = Num(N(n));
        if (x == null || k == null) return null;
        var v = x.Value; var i = Convert.ToDouble(k, Inv); var j = (int)i;
        return DtText(Part(p) switch
        {
            "year" => v.AddYears(j), "quarter" => v.AddMonths(3 * j), "month" => v.AddMonths(j), "week" => v.AddDays(7 * j), "hour" => v.AddHours(j),
            "minute" => v.AddMinutes(j), "second" => v.AddSeconds(j), _ => v.AddDays(j)
        });
    }

    public static object DatePart(object p, object d)
    {
        var x = Date(N(d));
        if (x == null) return null;
        var v = x.Value;
        // dy and dayofyear map to day, so they give the day of the month, where SQL Server's
        // DATEPART gives the day of the year.
        return (long)(Part(p) switch
        {
            "year" => v.Year, "quarter" => (v.Month - 1) / 3 + 1, "month" => v.Month, "hour" => v.Hour, "minute" => v.Minute, "second" => v.Second,
            "weekday" => (int)v.DayOfWeek + 1, "week" => Inv.Calendar.GetWeekOfYear(v, CalendarWeekRule.FirstDay, DayOfWeek.Sunday), _ => v.Day
        });
    }

    // CONVERT/CAST: type name, length or precision, scale, value, style
    public static object Convert_(object type, object len, object scale, object v, object style)
    {
        v = N(v);
        if (v == null) return null;
        var t = ((string)type).ToLowerInvariant();
        if (t.Contains("char") || t.Contains("text"))
        {
            string s;
            var dt = v is string vs ? Date(vs) : null;
            if (N(style) != null && dt != null)
                s = dt.Value.ToString(L(style) switch
                {
                    23 => "yyyy-MM-dd", 112 => "yyyyMMdd", 102 => "yyyy.MM.dd", 111 => "yyyy/MM/dd", 108 => "HH:mm:ss", 121 => DtFmt,
                    8 => "HH:mm:ss", 11 => "yy/MM/dd", 12 => "yyMMdd", _ => "yyyy-MM-dd HH:mm:ss"
                }, Inv);
            else if (v is string vs2 && IsDtText(vs2)) s = Date(vs2).Value.ToString("MMM d yyyy h:mmtt", Inv);
            else if (N(scale) != null && Num(v) != null) s = Convert.ToDouble(Num(v), Inv).ToString("F" + L(scale), Inv);
            else if (v is double f) s = f.ToString(Inv);
            else s = Convert.ToString(v, Inv);
            var n = N(len) == null ? 30 : L(len);
            return n > 0 && s.Length > n ? s.Substring(0, (int)n) : s;
        }
        if (t.Contains("date") && v is string e && e.Trim().Length == 0) return "1900-01-01 00:00:00.000";
        if (t.Contains("date")) return Date(v) is DateTime d ? DtText(t == "date" ? d.Date : d) : throw new SqlErr("Conversion failed when converting date and/or time from character string.", 241);
        var num = Num(v) ?? throw new SqlErr($"Error converting data type varchar to {t}.", 8114);
        // Text such as '1.5' is truncated to 1 here, where SQL Server fails when converting it to
        // int.
        if (t.Contains("int") || t == "bit") return num is double dd ? (long)Math.Truncate(dd) : num;
        if (t is "float" or "real") return Convert.ToDouble(num, Inv);
        return N(scale) == null ? num : Math.Round(Convert.ToDouble(num, Inv), (int)L(scale), MidpointRounding.AwayFromZero);
    }

    // comparison for text: dates as dates, otherwise case-insensitive with trailing spaces ignored
    public static int Compare(string a, string b)
    {
        if (a.Length > 5 && b.Length > 5 && char.IsDigit(a[0]) && char.IsDigit(b[0]) && !(IsDtText(a) && IsDtText(b)))
        {
            var x = Date(a); var y = Date(b);
            if (x != null && y != null) return x.Value.CompareTo(y.Value);
        }
        return string.Compare(a.TrimEnd(' '), b.TrimEnd(' '), StringComparison.OrdinalIgnoreCase);
    }

    public static void Register(SqliteConnection c, Session s)
    {
        c.CreateCollation("TS", Compare);
        c.CreateFunction("getdate", () => DtText(DateTime.Now), false);
        c.CreateFunction("todt", (object v) => v is "" ? "1900-01-01 00:00:00.000" : Date(N(v)) is DateTime d ? DtText(d) : N(v));
        c.CreateFunction("tadd", (object a, object b) => Add(a, b));
        c.CreateFunction("datediff", (object p, object a, object b) => DateDiff(p, a, b));
        c.CreateFunction("dateadd", (object p, object n, object d) => DateAdd(p, n, d));
        c.CreateFunction("datepart", (object p, object d) => DatePart(p, d));
        // DATENAME gives the number as text, so a month comes back as '3' rather than SQL Server's
        // 'March'.
        c.CreateFunction("datename", (object p, object d) => Convert.ToString(DatePart(p, d), Inv));
        c.CreateFunction("year", (object d) => DatePart("year", d));
        c.CreateFunction("month", (object d) => DatePart("month", d));
        c.CreateFunction("day", (object d) => DatePart("day", d));
        c.CreateFunction("tconvert", (object t, object l, object sc, object v, object st) => Convert_(t, l, sc, v, st));
        c.CreateFunction("len", (object v) => N(v) == null ? null : (object)(long)Convert.ToString(v, Inv).TrimEnd(' ').Length);
        c.CreateFunction("substring", (object v, object st, object n) =>
        {
            if (N(v) == null) return null;
            var str = Convert.ToString(v, Inv); long a = L(st) - 1, e = a + L(n);
            a = Math.Max(0, a); e = Math.Min(str.Length, e);
            return e > a ? str.Substring((int)a, (int)(e - a)) : "";
        });
        c.CreateFunction("charindex", (object f, object v) => N(f) == null || N(v) == null ? null : (object)(long)(Convert.ToString(v, Inv).IndexOf(Convert.ToString(f, Inv), StringComparison.OrdinalIgnoreCase) + 1));
        c.CreateFunction("charindex", (object f, object v, object st) =>
        {
            if (N(f) == null || N(v) == null) return null;
            var str = Convert.ToString(v, Inv); var a = (int)Math.Clamp(L(st) - 1, 0, str.Length);
            return (object)(long)(str.IndexOf(Convert.ToString(f, Inv), a, StringComparison.OrdinalIgnoreCase) + 1);
        });
        c.CreateFunction("left", (object v, object n) => N(v) == null ? null : Convert.ToString(v, Inv) is var str ? str.Substring(0, (int)Math.Clamp(L(n), 0, str.Length)) : null);
        c.CreateFunction("right", (object v, object n) => N(v) == null ? null : Convert.ToString(v, Inv) is var str ? str.Substring(str.Length - (int)Math.Clamp(L(n), 0, str.Length)) : null);
        c.CreateFunction("reverse", (object v) => N(v) == null ? null : new string(Convert.ToString(v, Inv).Reverse().ToArray()));
        c.CreateFunction("stuff", (object v, object st, object n, object r) =>
        {
            if (N(v) == null) return null;
            var str = Convert.ToString(v, Inv); var a = (int)L(st) - 1;
            if (a < 0 || a > str.Length) return null;
            return str.Substring(0, a) + Convert.ToString(N(r), Inv) + str.Substring(Math.Min(str.Length, a + (int)L(n)));
        });
        c.CreateFunction("str", (object v, object n, object d) => N(v) == null ? null : Convert.ToDouble(Num(v), Inv).ToString("F" + L(d), Inv).PadLeft((int)L(n)));
        c.CreateFunction("newid", () => Guid.NewGuid().ToString().ToUpperInvariant(), false);
        c.CreateFunction("space", (object n) => new string(' ', (int)Math.Max(0, L(n))));
        c.CreateFunction("replicate", (object v, object n) => N(v) == null ? null : string.Concat(Enumerable.Repeat(Convert.ToString(v, Inv), (int)Math.Max(0, L(n)))));
        c.CreateFunction("ceiling", (object v) => N(v) == null ? null : Num(v) is long l ? l : (object)Math.Ceiling(Convert.ToDouble(Num(v), Inv)));
        c.CreateFunction("floor", (object v) => N(v) == null ? null : Num(v) is long l ? l : (object)Math.Floor(Convert.ToDouble(Num(v), Inv)));
        c.CreateFunction("isnumeric", (object v) => N(v) != null && Num(v) != null ? 1L : 0L);
        c.CreateFunction("isdate", (object v) => Date(N(v)) != null ? 1L : 0L);
        c.CreateFunction("object_id", (object n) => s.ObjectId(Convert.ToString(n, Inv)), false);
        // The type argument is ignored, where SQL Server returns NULL when the object is not of
        // that type.
        c.CreateFunction("object_id", (object n, object t) => s.ObjectId(Convert.ToString(n, Inv)), false);
        c.CreateFunction("db_id", (object n) => N(n) == null ? 5L : s.Srv.DbId(Convert.ToString(n, Inv)), false);
        c.CreateFunction("db_name", () => s.DbName, false);
    }
}
