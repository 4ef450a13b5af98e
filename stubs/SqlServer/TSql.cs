// Part of the SQL Server stand-in: rewrites the T-SQL forms that the project's statements use into
// MariaDB's dialect. Each rule comes from a statement in the code; string literals are left alone
// except day-first dates, which become ISO dates.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;

namespace SqlServer
{
    public static class TSql
    {
        private const char Mark = '\u0001';
        private const RegexOptions IC = RegexOptions.IgnoreCase | RegexOptions.CultureInvariant;

        public static string Rewrite(string sql)
        {
            if (string.IsNullOrEmpty(sql)) return sql;
            var literals = new List<string>();
            string s = Mask(sql, literals);

            s = Regex.Replace(s, @"\[([^\[\]\r\n]+)\]", "`$1`");
            s = Regex.Replace(s, @"\bISNULL\s*\(", "IFNULL(", IC);
            s = Regex.Replace(s, @"\bGETDATE\s*\(\s*\)", "NOW()", IC);
            // Inventory: "EXEC EFD_SP_GRAVA_INVENTARIO '...'" runs a procedure: CALL name(args).
            s = Regex.Replace(s, @"^\s*EXEC\s+(\w+)\s*(.*?)\s*;?\s*$", "CALL $1($2)", IC | RegexOptions.Singleline);
            // Inventory: "Declare @temp table (ID int identity(1,1), DATA datetime) insert into @temp SELECT ...
            // SELECT ... FROM @temp": the table variable is a temporary table, the identity column numbers the
            // rows inserted (the INSERT names the other columns) and the last SELECT is its own statement.
            s = Regex.Replace(s, @"DECLARE\s+@(?<t>\w+)\s+TABLE\s*\((?<c>.*?)\)\s*INSERT\s+INTO\s+@\k<t>\s+(?<i>SELECT\b.*?)\s+(?<s>SELECT\b.*)$", m =>
            {
                string t = "tv_" + m.Groups["t"].Value;
                var cols = new List<string>();
                foreach (string c in Regex.Split(Regex.Replace(m.Groups["c"].Value, @"identity\s*\(\s*1\s*,\s*1\s*\)", "AUTO_INCREMENT PRIMARY KEY", IC), @",(?![^(]*\))"))
                    if (c.IndexOf("AUTO_INCREMENT", StringComparison.OrdinalIgnoreCase) < 0) cols.Add(c.Trim().Split(' ')[0]);
                return "DROP TEMPORARY TABLE IF EXISTS " + t + "; CREATE TEMPORARY TABLE " + t + " (" + Regex.Replace(m.Groups["c"].Value, @"identity\s*\(\s*1\s*,\s*1\s*\)", "AUTO_INCREMENT PRIMARY KEY", IC).Trim()
                    + "); INSERT INTO " + t + " (" + string.Join(", ", cols) + ") " + m.Groups["i"].Value + "; " + Regex.Replace(m.Groups["s"].Value, "@" + m.Groups["t"].Value + @"\b", t);
            }, IC | RegexOptions.Singleline);
            // Reports Cadastro_de_Produtos_Tributacao_de_icms(_por_classificacao_mercadologica): "declare @a bit, @b int, ..." (several variables, MariaDB user variables need
            // none) is dropped; "if(cond) set @v = x else set @v = y" becomes one SET with CASE; a SET line
            // of such a batch gets the ';' that ends it in MariaDB.
            s = Regex.Replace(s, @"^[ \t]*DECLARE\s+@\w+\s+\w+(\s*\([\d\s,]*\))?(\s*,\s*@\w+\s+\w+(\s*\([\d\s,]*\))?)+[ \t]*;?", "", IC | RegexOptions.Multiline);
            s = Regex.Replace(s, @"^[ \t]*IF\s*(?<c>\(.+\))\s*SET\s+(?<v>@\w+)\s*=\s*(?<x>[^\r\n;]+?)\s*;?\s*ELSE\s+SET\s+\k<v>\s*=\s*(?<y>[^\r\n;]+?)[ \t]*;?[ \t]*(?=\r?$)",
                "SET ${v} = CASE WHEN ${c} THEN ${x} ELSE ${y} END;", IC | RegexOptions.Multiline);
            s = Regex.Replace(s, @"^([ \t]*SET\s+@\w+\s*=\s*[^\r\n;]*[^\r\n;\s])[ \t]*(?=\r?$)", "$1;", IC | RegexOptions.Multiline);
            s = Regex.Replace(s, @"^[ \t]*DECLARE\s+(@\w+)\s+[\w]+(\s*\([\d\s,]*\))?\s*(=\s*(?<v>[^\r\n;]+))?;?", m =>
                m.Groups["v"].Success ? "SET " + m.Groups[1].Value + " = " + m.Groups["v"].Value + ";" : "", IC | RegexOptions.Multiline);
            // Reports Notas_Fiscais_para_Escrituracao_Sintetico and EFD_ICMS_IPI_Consolidacao_das_Operacoes_por_CFOP_CST_e_Aliquota: LEN(x) is CHAR_LENGTH(x); "--comment" needs a space after "--" in MariaDB.
            s = Regex.Replace(s, @"\bLEN\s*\(", "CHAR_LENGTH(", IC);
            // A rule of dashes ("-----", report Estoque_Atribuicao_Cronologica) is a comment too: the space goes after its first two.
            s = Regex.Replace(s, @"(?<!-)--(?!\s)", "-- ");
            s = RewriteCalls(s, "ROUND", a => a.Count == 3 && a[2].Trim() != "0" ? "TRUNCATE(" + a[0] + "," + a[1] + ")" : null);
            s = RewriteCalls(s, "CONVERT", a => a.Count == 3 && a[2].Trim() == "108" ? "DATE_FORMAT(" + a[1].Trim() + ", '%H:%i:%s')" : null);
            // frmEdicaoInventario: CONVERT(varchar(23), DATA, 126) is the ISO 8601 text of a date
            // (yyyy-mm-ddThh:mi:ss; the columns here hold whole seconds, so no fraction follows).
            s = RewriteCalls(s, "CONVERT", a => a.Count == 3 && a[2].Trim() == "126" ? "DATE_FORMAT(" + a[1].Trim() + ", '%Y-%m-%dT%H:%i:%s')" : null);
            // '%'+'text'+'%': literals joined by + (string concatenation in T-SQL) become CONCAT(...).
            s = Regex.Replace(s, Mark + @"\d+" + Mark + @"(\s*\+\s*" + Mark + @"\d+" + Mark + ")+",
                m => "CONCAT(" + Regex.Replace(m.Value, @"\s*\+\s*", ", ") + ")");
            // CAST(CAST(d AS DATE) AS DATETIME) + CAST(CAST(t AS TIME) AS DATETIME): a date column and a
            // time column joined into one date and time (DatabaseConnection.getDateTimeConcatenado).
            s = Regex.Replace(s, @"CAST\s*\(\s*CAST\s*\(\s*(?<d>[\w.`]+)\s+AS\s+DATE\s*\)\s*AS\s+DATETIME\s*\)\s*\+\s*CAST\s*\(\s*CAST\s*\(\s*(?<t>[\w.`]+)\s+AS\s+TIME\s*\)\s*AS\s+DATETIME\s*\)",
                "TIMESTAMP(DATE(${d}), TIME(${t}))", IC);
            // Report Estoque_Movimentacao_Cronologica: CAST(DTMOVIMENTO AS DATETIME) + CAST(HRMOVIMENTO AS DATETIME), the same join of a
            // date and a time column.
            s = Regex.Replace(s, @"CAST\s*\(\s*(?<d>[\w.`]+)\s+AS\s+DATETIME\s*\)\s*\+\s*CAST\s*\(\s*(?<t>[\w.`]+)\s+AS\s+DATETIME\s*\)",
                "TIMESTAMP(DATE(${d}), TIME(${t}))", IC);
            // clsAlteracaoPrecos: "MARGPARAM = 0WHERE CODBARRA = ..."; SQL Server ends a number at the
            // keyword that follows it, MariaDB reads "0WHERE" as one name: a space goes between them.
            s = Regex.Replace(s, @"(?<![\w.])(\d+(?:\.\d+)?)(WHERE)\b", "$1 $2", IC);
            // Purchase entry: "delete MOV_ESTOQUE where ..."; FROM is optional in T-SQL's DELETE, not in MariaDB's.
            s = Regex.Replace(s, @"\bDELETE\s+(?!FROM\b)(?=[\w.`]+\s+WHERE\b)", "DELETE FROM ", IC);
            s = SplitSelects(s);
            s = RewriteTop(s);
            s = RewriteUpdateFrom(s);
            s = RewriteIf(s);
            return Unmask(s, literals);
        }

        // String literals are taken out while the rules run, so no rule touches their text.
        private static string Mask(string sql, List<string> literals)
        {
            var sb = new StringBuilder();
            for (int i = 0; i < sql.Length; i++)
            {
                if (sql[i] != '\'') { sb.Append(sql[i]); continue; }
                int j = i + 1;
                while (j < sql.Length)
                {
                    if (sql[j] == '\'' && j + 1 < sql.Length && sql[j + 1] == '\'') { j += 2; continue; }
                    if (sql[j] == '\'') break;
                    j++;
                }
                literals.Add(sql.Substring(i, Math.Min(j + 1, sql.Length) - i));
                sb.Append(Mark).Append(literals.Count - 1).Append(Mark);
                i = j;
            }
            return sb.ToString();
        }

        private static string Unmask(string s, List<string> literals)
        {
            return Regex.Replace(s, Mark + @"(\d+)" + Mark, m => IsoDate(literals[int.Parse(m.Groups[1].Value)]));
        }

        private static readonly string[] DayFirst = { "dd/MM/yyyy HH:mm:ss", "dd/MM/yyyy H:mm:ss", "d/M/yyyy HH:mm:ss", "d/M/yyyy H:mm:ss", "dd/MM/yyyy HH:mm", "dd/MM/yyyy", "d/M/yyyy", "dd/MM/yy" };

        private static string IsoDate(string literal)
        {
            string body = literal.Length >= 2 ? literal.Substring(1, literal.Length - 2).Trim() : literal;
            if (!Regex.IsMatch(body, @"^\d{1,2}/\d{1,2}/\d{2,4}( \d{1,2}:\d{2}(:\d{2})?)?$")) return literal;
            if (!DateTime.TryParseExact(body, DayFirst, CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime d)) return literal;
            return "'" + d.ToString(body.Contains(":") ? "yyyy-MM-dd HH:mm:ss" : "yyyy-MM-dd", CultureInfo.InvariantCulture) + "'";
        }

        // Calls NAME(a, b, ...): the replacer gets the arguments split at depth 0 and returns the new
        // text, or null to keep the call.
        private static string RewriteCalls(string s, string name, Func<List<string>, string> replace)
        {
            var re = new Regex(@"\b" + name + @"\s*\(", IC);
            int from = 0;
            Match m;
            while ((m = re.Match(s, from)).Success)
            {
                int open = m.Index + m.Length - 1;
                int close = Close(s, open);
                if (close < 0) break;
                var args = Split(s.Substring(open + 1, close - open - 1));
                string inner = replace(args);
                if (inner == null) { from = open + 1; continue; }
                s = s.Substring(0, m.Index) + inner + s.Substring(close + 1);
                from = m.Index;
            }
            return s;
        }

        private static int Close(string s, int open)
        {
            int depth = 0;
            for (int i = open; i < s.Length; i++)
            {
                if (s[i] == '(') depth++;
                else if (s[i] == ')' && --depth == 0) return i;
            }
            return -1;
        }

        private static List<string> Split(string args)
        {
            var list = new List<string>();
            int depth = 0, start = 0;
            for (int i = 0; i < args.Length; i++)
            {
                if (args[i] == '(') depth++;
                else if (args[i] == ')') depth--;
                else if (args[i] == ',' && depth == 0) { list.Add(args.Substring(start, i - start)); start = i + 1; }
            }
            list.Add(args.Substring(start));
            return list;
        }

        // NF-e import: two SELECTs sent as one batch with no ';' between them ("... p.CODFORN = 5 SELECT ...") get
        // one: a SELECT at depth 0 inside a statement that began with SELECT, not after UNION [ALL].
        private static string SplitSelects(string s)
        {
            var sb = new StringBuilder();
            int depth = 0;
            string first = null, last = null;
            for (int i = 0; i < s.Length; i++)
            {
                char c = s[i];
                if (c == '(') { depth++; last = "("; }
                else if (c == ')') { depth--; last = ")"; }
                else if (c == ';' && depth == 0) { first = null; last = null; }
                else if ((char.IsLetter(c) || c == '_') && (i == 0 || !(char.IsLetterOrDigit(s[i - 1]) || s[i - 1] == '_' || s[i - 1] == '@')))
                {
                    int j = i;
                    while (j < s.Length && (char.IsLetterOrDigit(s[j]) || s[j] == '_')) j++;
                    string word = s.Substring(i, j - i).ToUpperInvariant();
                    if (depth == 0 && first == null) first = word;
                    else if (depth == 0 && word == "SELECT" && first == "SELECT" && last != "UNION" && last != "ALL" && last != "(")
                        sb.Append(';');
                    last = word;
                    sb.Append(s, i, j - i);
                    i = j - 1;
                    continue;
                }
                else if (!char.IsWhiteSpace(c)) last = c.ToString();
                sb.Append(c);
            }
            return sb.ToString();
        }

        // SELECT [DISTINCT] TOP n ... becomes SELECT ... LIMIT n, at the end of that (sub)query.
        private static string RewriteTop(string s)
        {
            var re = new Regex(@"\bSELECT(\s+DISTINCT)?\s+TOP\s*\(?\s*(\d+)\s*\)?", IC);
            while (true)
            {
                var all = re.Matches(s);
                if (all.Count == 0) return s;
                Match m = all[all.Count - 1];
                int end = m.Index + m.Length, depth = 0;
                for (; end < s.Length; end++)
                {
                    if (s[end] == '(') depth++;
                    else if (s[end] == ')' && --depth < 0) break;
                    else if (s[end] == ';' && depth == 0) break;
                }
                string head = "SELECT" + m.Groups[1].Value + " ";
                s = s.Substring(0, m.Index) + head + s.Substring(m.Index + m.Length, end - m.Index - m.Length).Trim()
                    + " LIMIT " + m.Groups[2].Value + s.Substring(end);
            }
        }

        // UPDATE T SET a = x FROM T t JOIN ... WHERE ...  becomes  UPDATE T t JOIN ... SET t.a = x WHERE ...
        // (only a FROM at the statement's own level: one inside a subquery stays).
        private static string RewriteUpdateFrom(string s)
        {
            var re = new Regex(@"\bUPDATE\s+(?<t>[\w.`]+)\s+SET\s+", IC);
            int from = 0;
            Match m;
            while ((m = re.Match(s, from)).Success)
            {
                from = m.Index + m.Length;
                int fromAt = -1, whereAt = -1, end = s.Length, depth = 0;
                for (int i = from; i < s.Length && end == s.Length; i++)
                {
                    if (s[i] == '(') depth++;
                    else if (s[i] == ')') { if (--depth < 0) end = i; }
                    else if (s[i] == ';' && depth == 0) end = i;
                    else if (depth == 0 && (i == 0 || !char.IsLetterOrDigit(s[i - 1])))
                    {
                        if (fromAt < 0 && Keyword(s, i, "FROM")) fromAt = i;
                        else if (fromAt >= 0 && whereAt < 0 && Keyword(s, i, "WHERE")) whereAt = i;
                    }
                }
                if (fromAt < 0) continue;
                string target = m.Groups["t"].Value;
                string fromClause = s.Substring(fromAt + 4, (whereAt < 0 ? end : whereAt) - fromAt - 4).Trim();
                string where = whereAt < 0 ? "" : " " + s.Substring(whereAt, end - whereAt).Trim();
                var first = Regex.Match(fromClause, @"^(?<n>[\w.`]+)(\s+(AS\s+)?(?<a>(?!INNER\b|LEFT\b|RIGHT\b|JOIN\b|CROSS\b)\w+))?", IC);
                string qualifier = string.Equals(first.Groups["n"].Value, target, StringComparison.OrdinalIgnoreCase) && first.Groups["a"].Success
                    ? first.Groups["a"].Value : target;
                var sets = new List<string>();
                foreach (string a in Split(s.Substring(from, fromAt - from)))
                {
                    string t = a.Trim();
                    sets.Add(Regex.IsMatch(t, @"^[\w`]+\s*=") ? qualifier + "." + t : t);
                }
                string stmt = "UPDATE " + fromClause + " SET " + string.Join(", ", sets) + where;
                s = s.Substring(0, m.Index) + stmt + s.Substring(end);
                from = m.Index + stmt.Length;
            }
            return s;
        }

        private static bool Keyword(string s, int i, string word)
        {
            return string.Compare(s, i, word, 0, word.Length, StringComparison.OrdinalIgnoreCase) == 0
                && (i + word.Length == s.Length || !char.IsLetterOrDigit(s[i + word.Length]));
        }

        // IF cond BEGIN ... END [ELSE BEGIN ... END] becomes a MariaDB compound statement.
        private static string RewriteIf(string s)
        {
            var re = new Regex(@"^\s*IF\b(?<c>.+?)\bBEGIN\b(?<a>.+?)\bEND\b(\s*ELSE\s+BEGIN\b(?<b>.+?)\bEND\b)?\s*;?\s*$", IC | RegexOptions.Singleline);
            var m = re.Match(s);
            if (!m.Success) return s;
            string body = "IF " + m.Groups["c"].Value.Trim() + " THEN " + m.Groups["a"].Value.Trim().TrimEnd(';') + ";";
            if (m.Groups["b"].Success) body += " ELSE " + m.Groups["b"].Value.Trim().TrimEnd(';') + ";";
            return "BEGIN NOT ATOMIC " + body + " END IF; END";
        }
    }
}
