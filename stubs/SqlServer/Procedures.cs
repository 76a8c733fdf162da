// Stands in for SQL Server: stored procedures. CREATE PROCEDURE keeps the procedure's T-SQL text
// in the table __procedures of its database; a call (RPC or EXEC) parses that text and runs its
// body with the parameters bound (defaults, OUTPUT parameters and RETURN value included).
using System;
using System.Collections.Generic;

namespace SqlServerStandIn
{
    public class ProcParam
    {
        public string Name;
        public string Type;
        public List<Token> Default;
        public bool Output;
    }

    public class ProcDef
    {
        public string Name;
        public List<ProcParam> Params = new List<ProcParam>();
        public List<Stmt> Body;
        public string ReturnType;   // functions only
    }

    public static class Procedures
    {
        // CREATE/ALTER [OR ALTER] PROC[EDURE] name ... : stores the text.
        public static void Store(Engine e, SimpleStmt s, bool replace)
        {
            List<Token> t = s.T;
            int i = 1;
            if (t[i].Is("OR")) i += 2;
            i++; // PROC / PROCEDURE
            string schema;
            string name = Ddl.ObjectName(e, t, ref i, out schema);
            e.EnsureProcTable(schema);
            string table = (schema == null ? "" : Translator.QuoteId(schema) + ".") + "__procedures";
            var sc = new Scope();
            sc.Vars["@__n"] = name;
            sc.Vars["@__d"] = s.Text;
            // Only procedures are checked here, so a procedure may take the name of a table or
            // view, unlike SQL Server, which raises 2714 for any object of that name in the
            // schema.
            if (!replace && e.Run("SELECT 1 FROM " + table + " WHERE name = @__n", sc).Rows.Count > 0)
                throw new SqlError(2714, "There is already an object named '" + name + "' in the database.");
            e.Run("INSERT OR REPLACE INTO " + table + " (name, definition) VALUES (@__n, @__d)", sc);
        }

        public static void Drop(Engine e, string schema, string name, bool ifExists)
        {
            e.EnsureProcTable(schema);
            var sc = new Scope();
            sc.Vars["@__n"] = name;
            string table = (schema == null ? "" : Translator.QuoteId(schema) + ".") + "__procedures";
            QueryResult r = e.Run("DELETE FROM " + table + " WHERE name = @__n", sc);
            if (r.Changes == 0 && !ifExists)
                throw new SqlError(3701, "Cannot drop the procedure '" + name + "', because it does not exist or you do not have permission.", 11);
        }

        public static ProcDef Load(Engine e, string name, string db)
        {
            string clean = name.Replace("[", "").Replace("]", "");
            // The schema part of a two- or three-part name is dropped, so dbo.p and sales.p find
            // the same row, whereas SQL Server resolves each schema separately.
            if (clean.Contains(".")) { string[] p = clean.Split('.'); clean = p[p.Length - 1]; if (p.Length >= 3 && db == null) db = p[0]; }
            string schema = db == null ? null : e.SchemaFor(db);
            string table = (schema == null ? "" : Translator.QuoteId(schema) + ".") + "__procedures";
            var sc = new Scope();
            sc.Vars["@__n"] = clean;
            QueryResult q;
            try { q = e.Run("SELECT definition FROM " + table + " WHERE name = @__n", sc); }
            catch (SqlError) { return null; }
            if (q.Rows.Count == 0) return null;
            return Parse((string)q.Rows[0][0]);
        }

        public static ProcDef Parse(string text)
        {
            List<Token> t = Lexer.Tokenize(text);
            var def = new ProcDef();
            int i = 1;
            if (t[i].Is("OR")) i += 2;
            bool function = t[i].Is("FUNCTION");
            i++;
            List<string> nameParts = Ddl.NameParts(t, ref i);
            def.Name = nameParts.Count > 0 ? nameParts[nameParts.Count - 1] : "";
            if (i < t.Count && t[i].K == TK.Semi) i += 2; // ;number
            if (function)
            {
                // FUNCTION name (params) RETURNS type [WITH ...] AS body
                int close = i < t.Count && t[i].K == TK.LParen ? Translator.MatchParen(t, i) : i - 1;
                def.Params = ParseParams(t.GetRange(i + 1, Math.Max(0, close - i - 1)), 0);
                i = close + 1;
                if (i < t.Count && t[i].Is("RETURNS")) i++;
                int rs = i;
                while (i < t.Count && !t[i].IsAny("AS", "WITH", "BEGIN")) i++;
                def.ReturnType = Translator.TypeText(t, rs, i);
                if (def.ReturnType == "table" || def.ReturnType.StartsWith("@"))
                    throw new SqlError(50000, "Table-valued functions are not supported by the SQL Server stand-in.");
                while (i < t.Count && !t[i].IsAny("AS", "BEGIN")) i++;
                if (i < t.Count && t[i].Is("AS")) i++;
                def.Body = new Parser(t.GetRange(i, t.Count - i), text).ParseAll();
                return def;
            }
            // parameters end at AS (or WITH options) outside parentheses
            int s = i, depth = 0;
            while (i < t.Count && !(depth == 0 && (t[i].Is("AS") || t[i].Is("WITH"))))
            {
                if (t[i].K == TK.LParen) depth++; else if (t[i].K == TK.RParen) depth--;
                i++;
            }
            int e = i;
            if (e > s && t[s].K == TK.LParen && Translator.MatchParen(t, s) == e - 1) { s++; e--; }
            def.Params = ParseParams(t.GetRange(s, e - s), 0);
            while (i < t.Count && !t[i].Is("AS")) i++;
            i++;
            var body = i < t.Count ? t.GetRange(i, t.Count - i) : new List<Token>();
            def.Body = new Parser(body, text).ParseAll();
            return def;
        }

        // "@a int = 0, @b varchar(10) OUTPUT" (procedure heads and sp_executesql declarations)
        public static List<ProcParam> ParseParams(List<Token> t, int start)
        {
            var list = new List<ProcParam>();
            foreach (int[] it in Engine.SplitTop(t, start, t.Count))
            {
                int a = it[0], b = it[1];
                if (a >= b || t[a].K != TK.Var) continue;
                var p = new ProcParam { Name = t[a].T.ToLowerInvariant() };
                int k = a + 1;
                if (k < b && t[k].Is("AS")) k++;
                while (b > k && t[b - 1].IsAny("OUTPUT", "OUT", "READONLY"))
                {
                    if (!t[b - 1].Is("READONLY")) p.Output = true;
                    b--;
                }
                int eq = k;
                while (eq < b && !(t[eq].K == TK.Op && t[eq].T == "=")) eq++;
                int typeEnd = eq;
                if (typeEnd > k && t[typeEnd - 1].Is("VARYING")) typeEnd--;
                p.Type = Translator.TypeText(t, k, typeEnd);
                if (eq < b) p.Default = t.GetRange(eq + 1, b - eq - 1);
                list.Add(p);
            }
            return list;
        }

        // Runs a stored procedure; OUTPUT values are written back into args; returns RETURN's value.
        public static int Call(Engine e, string name, string db, List<Arg> args)
        {
            ProcDef def = Load(e, name, db);
            // Functions are turned away as not found, while SQL Server lets EXEC call a scalar
            // function and takes its result as the return value.
            if (def != null && def.ReturnType != null) def = null;
            if (def == null) throw new SqlError(2812, "Could not find stored procedure '" + name + "'.");
            var sc = new Scope { InProc = true };
            var used = new HashSet<Arg>();
            for (int i = 0; i < def.Params.Count; i++)
            {
                ProcParam p = def.Params[i];
                Arg a = args.Find(x => x.Name.Equals(p.Name, StringComparison.OrdinalIgnoreCase));
                if (a == null && i < args.Count && args[i].Name == "") a = args[i];
                object v;
                if (a != null && !a.IsDefault) v = a.Value;
                else if (p.Default != null) v = e.Eval(p.Default, sc);
                else throw new SqlError(201, "Procedure or function '" + def.Name + "' expects parameter '" + p.Name + "', which was not supplied.");
                if (a != null) used.Add(a);
                sc.Declare(p.Name, p.Type, Engine.Coerce(v, p.Type));
            }
            // Unnamed arguments beyond the parameter list are ignored here, where SQL Server
            // raises error 8144 for too many arguments.
            foreach (Arg a in args)
                if (!used.Contains(a) && a.Name != "")
                    throw new SqlError(8145, a.Name + " is not a parameter for procedure " + def.Name + ".");
            e.ExecList(def.Body, sc);
            foreach (ProcParam p in def.Params)
            {
                if (!p.Output) continue;
                Arg a = args.Find(x => x.Name.Equals(p.Name, StringComparison.OrdinalIgnoreCase));
                if (a == null) { int idx = def.Params.IndexOf(p); if (idx < args.Count && args[idx].Name == "") a = args[idx]; }
                // An argument marked OUTPUT for a parameter not declared OUTPUT is left unchanged
                // without error, unlike SQL Server, which raises 8162.
                if (a != null && a.Output) a.Value = sc.Vars[p.Name];
            }
            return sc.Return ?? 0;
        }
    }
}
