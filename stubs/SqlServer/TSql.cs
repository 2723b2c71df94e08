// Remplaçant de SQL Server (stand-in) : traduction du T-SQL du projet vers SQLite, et seulement de
// ce que SQLite ne prend pas tel quel :
//   IF (condition) INSERT INTO t (...) VALUES (...)  -> INSERT INTO t (...) SELECT ... WHERE condition
//   CONVERT(nvarchar(n), col, 112) / (..., 108)      -> strftime('%Y%m%d', col) / strftime('%H:%M:%S', col)
//   'yyyyMMdd HH:mm[:ss]' et 'dd/MM/yyyy HH:mm[:ss]' -> 'yyyy-MM-dd HH:mm:ss.fff' (format des dates stockées)
//   GETDATE()                                        -> l'heure locale au même format
//   ISNULL(a, b)                                     -> IFNULL(a, b)
//   DATEDIFF(hh|mi|dd|ss, a, b)                      -> écart entier calculé par julianday
//   CONCAT(a, b, ...)                                -> (IFNULL(a,'') || IFNULL(b,'') || ...)
//   SCOPE_IDENTITY()                                 -> last_insert_rowid()
//   int IDENTITY(1,1) PRIMARY KEY                    -> INTEGER PRIMARY KEY AUTOINCREMENT
//   nvarchar(max), varbinary(max)                    -> nvarchar, varbinary
// Les types bit, datetime et int sont lus par Mono.Data.Sqlite comme Boolean, DateTime et Int32.
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;

namespace System.Data.SqlClient
{
    internal static class TSql
    {
        private const string FormatDate = "yyyy-MM-dd HH:mm:ss.fff";
        private const string Maintenant = "strftime('%Y-%m-%d %H:%M:%f','now','localtime')";

        public static string Traduit(string sql)
        {
            if (string.IsNullOrEmpty(sql)) return sql;
            sql = TraduitIf(sql);
            sql = Appels(sql, "DATEDIFF", a => "CAST((julianday(" + a[2] + ") - julianday(" + a[1] + ")) * " + Unité(a[0]) + " AS INTEGER)");
            sql = Appels(sql, "CONVERT", a => a.Length == 3 && a[2] == "112" ? "strftime('%Y%m%d', " + a[1] + ")"
                                             : a.Length == 3 && a[2] == "108" ? "strftime('%H:%M:%S', " + a[1] + ")"
                                             : "CAST(" + a[1] + " AS " + a[0] + ")");
            sql = Appels(sql, "CONCAT", a => "(" + string.Join(" || ", a.Select(x => "IFNULL(" + x + ",'')")) + ")");
            sql = Regex.Replace(sql, @"\bISNULL\s*\(", "IFNULL(", RegexOptions.IgnoreCase);
            sql = Regex.Replace(sql, @"\bGETDATE\s*\(\s*\)", Maintenant, RegexOptions.IgnoreCase);
            sql = Regex.Replace(sql, @"\bSCOPE_IDENTITY\s*\(\s*\)", "last_insert_rowid()", RegexOptions.IgnoreCase);
            sql = Regex.Replace(sql, @"\bint\s+IDENTITY\s*\(\s*1\s*,\s*1\s*\)\s+PRIMARY\s+KEY", "INTEGER PRIMARY KEY AUTOINCREMENT", RegexOptions.IgnoreCase);
            sql = Regex.Replace(sql, @"\b(n?varchar|varbinary)\s*\(\s*max\s*\)", "$1", RegexOptions.IgnoreCase);
            sql = Regex.Replace(sql, @"'(\d{4})(\d{2})(\d{2}) (\d{1,2}):(\d{2})(?::(\d{2}))?'", m => Date(m, 1, 2, 3));
            sql = Regex.Replace(sql, @"'(\d{2})/(\d{2})/(\d{4}) (\d{1,2}):(\d{2})(?::(\d{2}))?'", m => Date(m, 3, 2, 1));
            return sql;
        }

        // Valeur d'un paramètre telle que SQLite la stocke
        public static object Valeur(object v)
        {
            if (v == null) return DBNull.Value;
            if (v is DateTime) return ((DateTime)v).ToString(FormatDate, CultureInfo.InvariantCulture);
            return v;
        }

        // SQL Server rend un Int32 pour COUNT(*) et les colonnes int ; SQLite rend un Int64
        public static object Résultat(object v)
        {
            if (v is long && (long)v >= int.MinValue && (long)v <= int.MaxValue) return (int)(long)v;
            return v;
        }

        private static string Date(Match m, int an, int mois, int jour)
        {
            string sec = m.Groups[6].Success ? m.Groups[6].Value : "00";
            return "'" + m.Groups[an].Value + "-" + m.Groups[mois].Value + "-" + m.Groups[jour].Value + " "
                 + m.Groups[4].Value.PadLeft(2, '0') + ":" + m.Groups[5].Value + ":" + sec + ".000'";
        }

        private static string Unité(string u)
        {
            switch (u.Trim().ToLowerInvariant())
            {
                case "hh": case "hour": return "24";
                case "mi": case "n": case "minute": return "1440";
                case "ss": case "s": case "second": return "86400";
                default: return "1";
            }
        }

        // IF (condition) INSERT INTO t (colonnes) VALUES (valeurs)
        private static string TraduitIf(string sql)
        {
            Match m = Regex.Match(sql, @"^\s*IF\s*(?=\()", RegexOptions.IgnoreCase);
            if (!m.Success) return sql;
            int finCond = FinGroupe(sql, m.Length);
            string cond = sql.Substring(m.Length, finCond - m.Length + 1);
            Match ins = Regex.Match(sql.Substring(finCond + 1), @"^\s*INSERT\s+INTO\s+(\S+)\s*(?=\()", RegexOptions.IgnoreCase);
            if (!ins.Success) throw new NotSupportedException("IF sans INSERT : " + sql);
            int débutCols = finCond + 1 + ins.Length;
            int finCols = FinGroupe(sql, débutCols);
            Match val = Regex.Match(sql.Substring(finCols + 1), @"^\s*VALUES\s*(?=\()", RegexOptions.IgnoreCase);
            int débutVals = finCols + 1 + val.Length;
            int finVals = FinGroupe(sql, débutVals);
            return "INSERT INTO " + ins.Groups[1].Value + " " + sql.Substring(débutCols, finCols - débutCols + 1)
                 + " SELECT " + sql.Substring(débutVals + 1, finVals - débutVals - 1) + " WHERE " + cond
                 + sql.Substring(finVals + 1);
        }

        // Remplace chaque appel nom(a, b, ...) ; les appels imbriqués sont traités d'abord
        private static string Appels(string sql, string nom, Func<string[], string> remplace)
        {
            MatchCollection appels = Regex.Matches(sql, @"\b" + nom + @"\s*\(", RegexOptions.IgnoreCase);
            for (int i = appels.Count - 1; i >= 0; i--)
            {
                int ouvre = appels[i].Index + appels[i].Length - 1;
                int ferme = FinGroupe(sql, ouvre);
                string[] args = Arguments(sql.Substring(ouvre + 1, ferme - ouvre - 1));
                sql = sql.Substring(0, appels[i].Index) + remplace(args) + sql.Substring(ferme + 1);
            }
            return sql;
        }

        // Indice de la parenthèse qui ferme celle de l'indice donné, hors chaînes '...'
        private static int FinGroupe(string s, int ouvre)
        {
            int niveau = 0;
            bool chaîne = false;
            for (int i = ouvre; i < s.Length; i++)
            {
                char c = s[i];
                if (c == '\'') chaîne = !chaîne;
                else if (!chaîne && c == '(') niveau++;
                else if (!chaîne && c == ')' && --niveau == 0) return i;
            }
            throw new FormatException("Parenthèse non fermée : " + s);
        }

        private static string[] Arguments(string s)
        {
            var args = new System.Collections.Generic.List<string>();
            int niveau = 0, début = 0;
            bool chaîne = false;
            for (int i = 0; i < s.Length; i++)
            {
                char c = s[i];
                if (c == '\'') chaîne = !chaîne;
                else if (!chaîne && c == '(') niveau++;
                else if (!chaîne && c == ')') niveau--;
                else if (!chaîne && niveau == 0 && c == ',') { args.Add(s.Substring(début, i - début).Trim()); début = i + 1; }
            }
            args.Add(s.Substring(début).Trim());
            return args.ToArray();
        }
    }
}
