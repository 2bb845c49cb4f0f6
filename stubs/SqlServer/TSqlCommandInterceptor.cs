/*
 * Stand-in for SQL Server, which can't be had here: the program runs on MariaDB, and this Entity
 * Framework command interceptor (registered in App.config) turns the T-SQL forms that the
 * program's own SQL uses into MariaDB's just before each command runs, and calls the stored
 * procedures of the function imports with CALL. The SQL in the program stays as written; the SQL
 * that Entity Framework generates for MariaDB holds none of these forms and passes unchanged.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Data.Entity.Infrastructure.Interception;
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;

namespace SqlServer
{
    public class TSqlCommandInterceptor : DbCommandInterceptor
    {
        public override void NonQueryExecuting(DbCommand command, DbCommandInterceptionContext<int> interceptionContext)
        {
            Prepare(command);
        }

        public override void ReaderExecuting(DbCommand command, DbCommandInterceptionContext<DbDataReader> interceptionContext)
        {
            Prepare(command);
        }

        public override void ScalarExecuting(DbCommand command, DbCommandInterceptionContext<object> interceptionContext)
        {
            Prepare(command);
        }

        /// <summary>
        /// A stored procedure (a function import) becomes CALL name(@p, ...) with its parameters in
        /// order, which MariaDB runs without reading the procedure's metadata first.
        /// </summary>
        static void Prepare(DbCommand command)
        {
            if (command.CommandType == CommandType.StoredProcedure)
            {
                string name = command.CommandText.Replace("`", "").Replace("[", "").Replace("]", "");
                name = name.Substring(name.LastIndexOf('.') + 1);
                var arguments = new StringBuilder();
                foreach (DbParameter parameter in command.Parameters)
                {
                    arguments.Append(arguments.Length == 0 ? "@" : ", @").Append(parameter.ParameterName.TrimStart('@'));
                }
                command.CommandType = CommandType.Text;
                command.CommandText = "CALL " + name + "(" + arguments + ")";
                return;
            }
            command.CommandText = Translate(command.CommandText);
        }

        /// <summary>
        /// Rewrites the parts outside quotes (functions, schema prefix, casts, numbers run into a
        /// keyword) and the string literals that hold a date as DateTime.ToString() writes it.
        /// </summary>
        public static string Translate(string sql)
        {
            if (string.IsNullOrEmpty(sql))
            {
                return sql;
            }
            var result = new StringBuilder();
            int start = 0;
            for (int i = 0; i < sql.Length; i++)
            {
                char c = sql[i];
                if (c != '\'' && c != '`')
                {
                    continue;
                }
                int end = i + 1;
                while (end < sql.Length && (sql[end] != c || (end + 1 < sql.Length && sql[end + 1] == c && c == '\'' && ++end > 0)))
                {
                    end++;
                }
                result.Append(TranslateCode(sql.Substring(start, i - start)));
                string quoted = sql.Substring(i, Math.Min(end + 1, sql.Length) - i);
                result.Append(c == '\'' ? TranslateLiteral(quoted) : quoted);
                start = i = end + 1;
                i--;
            }
            if (start < sql.Length)
            {
                result.Append(TranslateCode(sql.Substring(start)));
            }
            return result.ToString();
        }

        static string TranslateCode(string code)
        {
            // GETDATE() -> NOW(3); the dbo schema -> this database; CAST(x AS bigint) -> SIGNED.
            code = Regex.Replace(code, @"\bgetdate\s*\(\s*\)", "NOW(3)", RegexOptions.IgnoreCase);
            code = Regex.Replace(code, @"\bdbo\.", "", RegexOptions.IgnoreCase);
            code = Regex.Replace(code, @"\bAS\s+bigint\s*\)", "AS SIGNED)", RegexOptions.IgnoreCase);
            // SQL Server reads "...=3and x" as "3 and x".
            code = Regex.Replace(code, @"\b(\d+)(and|or)\b", "$1 $2", RegexOptions.IgnoreCase);
            code = RewriteCalls(code, "isnull", args => args.Length == 2 ? "IFNULL(" + args[0] + "," + args[1] + ")" : null);
            // SUBSTRING(x, 0, n): SQL Server counts the characters from position 0, so n - 1 remain.
            code = RewriteCalls(code, "substring", args =>
            {
                int length;
                if (args.Length == 3 && args[1].Trim() == "0" && int.TryParse(args[2].Trim(), out length))
                {
                    return "SUBSTRING(" + args[0] + ", 1, " + (length - 1) + ")";
                }
                return null;
            });
            return code;
        }

        /// <summary>
        /// Finds each call of the named function whose parentheses close inside this piece and
        /// lets rewrite replace it (null keeps the call as it is).
        /// </summary>
        static string RewriteCalls(string code, string name, Func<string[], string> rewrite)
        {
            var match = Regex.Match(code, @"\b" + name + @"\s*\(", RegexOptions.IgnoreCase);
            while (match.Success)
            {
                int depth = 1, argStart = match.Index + match.Length, i = argStart;
                var args = new System.Collections.Generic.List<string>();
                for (; i < code.Length && depth > 0; i++)
                {
                    if (code[i] == '(') depth++;
                    else if (code[i] == ')') depth--;
                    if ((depth == 1 && code[i] == ',') || depth == 0)
                    {
                        args.Add(code.Substring(argStart, i - argStart));
                        argStart = i + 1;
                    }
                }
                string replacement = depth == 0 ? rewrite(args.ToArray()) : null;
                if (replacement != null)
                {
                    // Calls nested in the arguments are rewritten too.
                    replacement = RewriteCalls(replacement, name, rewrite);
                    code = code.Substring(0, match.Index) + replacement + code.Substring(i);
                    match = NextAfter(code, name, match.Index + replacement.Length);
                }
                else
                {
                    match = NextAfter(code, name, match.Index + match.Length);
                }
            }
            return code;
        }

        static Match NextAfter(string code, string name, int index)
        {
            return new Regex(@"\b" + name + @"\s*\(", RegexOptions.IgnoreCase).Match(code, Math.Min(index, code.Length));
        }

        /// <summary>
        /// SQL Server reads a date written by DateTime.ToString() in this culture; MariaDB needs
        /// it as yyyy-MM-dd HH:mm:ss.
        /// </summary>
        static string TranslateLiteral(string quoted)
        {
            if (quoted.Length < 3 || quoted[quoted.Length - 1] != '\'')
            {
                return quoted;
            }
            string text = quoted.Substring(1, quoted.Length - 2);
            DateTime date;
            if (DateTime.TryParse(text, CultureInfo.CurrentCulture, DateTimeStyles.None, out date) && date.ToString(CultureInfo.CurrentCulture) == text)
            {
                return "'" + date.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture) + "'";
            }
            return quoted;
        }
    }
}
