// Stands in for SQL Server: CREATE/ALTER/DROP of tables, views, indexes and procedures, and
// TRUNCATE. Tables keep the declared SQL Server type of each column (SQLite keeps it as the
// column's declared type), so results come back typed as declared. IDENTITY becomes
// INTEGER PRIMARY KEY AUTOINCREMENT; text columns compare case-insensitively (COLLATE NOCASE).
using System;
using System.Collections.Generic;
using System.Linq;

namespace SqlServerStandIn
{
    public static class Ddl
    {
        static readonly HashSet<string> TextTypes = new HashSet<string>(StringComparer.OrdinalIgnoreCase) {
            "char", "varchar", "nchar", "nvarchar", "text", "ntext", "sysname", "xml" };
        static readonly HashSet<string> ColAttr = new HashSet<string>(StringComparer.OrdinalIgnoreCase) {
            "NULL","NOT","IDENTITY","DEFAULT","CONSTRAINT","PRIMARY","UNIQUE","CHECK","REFERENCES","COLLATE",
            "ROWGUIDCOL","SPARSE","FILESTREAM","FOREIGN","GENERATED","WITH" };

        class ColDef
        {
            public string Name, Type, Default, Computed;
            public bool NotNull, Identity, Pk, Unique, TextType;
            public long Seed = 1;
        }

        // a.b.c, a..c, [x].[y] -> parts ("" for an empty part)
        public static List<string> NameParts(List<Token> t, ref int i)
        {
            var parts = new List<string>();
            if (i >= t.Count || !t[i].IsName) return parts;
            parts.Add(t[i].T);
            i++;
            while (i < t.Count && t[i].K == TK.Dot)
            {
                i++;
                if (i < t.Count && t[i].IsName) { parts.Add(t[i].T); i++; }
                else parts.Add("");
            }
            return parts;
        }

        // The object's own name; schema is the SQLite schema (attached database, "temp") or null for main.
        public static string ObjectName(Engine e, List<Token> t, ref int i, out string schema)
        {
            List<string> parts = NameParts(t, ref i);
            if (parts.Count == 0) throw new SqlError(102, "Incorrect syntax: object name expected.");
            string name = parts[parts.Count - 1];
            // Only a three-part name picks a schema, taken from its database part. The schema part
            // of dbo.T or sales.T is dropped, so both name the same table, whereas SQL Server
            // keeps the two apart.
            schema = parts.Count >= 3 && parts[0] != "" ? e.SchemaFor(parts[0]) : null;
            if (name.StartsWith("#")) schema = "temp";
            return name;
        }

        static string Qualified(string schema, string name)
        {
            return (schema == null ? "" : Translator.QuoteId(schema) + ".") + Translator.QuoteId(name);
        }

        public static string TargetName(Engine e, List<Token> nameToks)
        {
            int i = 0;
            string schema;
            string name = ObjectName(e, nameToks, ref i, out schema);
            return Qualified(schema, name);
        }

        public static void Exec(Engine e, SimpleStmt s, Scope sc)
        {
            List<Token> t = s.T;
            string kw = s.Kw;
            if (kw == "TRUNCATE")
            {
                int i = t.Count > 1 && t[1].Is("TABLE") ? 2 : 1;
                string schema;
                string name = ObjectName(e, t, ref i, out schema);
                e.Exec("DELETE FROM " + Qualified(schema, name));
                // Deleting the sqlite_sequence row makes AUTOINCREMENT start again at 1. So after
                // TRUNCATE, a column declared IDENTITY(100, 1) gives 1 next, whereas SQL Server
                // starts again at the seed, 100.
                try { e.Exec("DELETE FROM " + (schema == null ? "" : Translator.QuoteId(schema) + ".") + "sqlite_sequence WHERE name = " + Translator.Quote(name)); }
                catch (SqlError) { }
                return;
            }
            if (kw == "DROP")
            {
                string what = t[1].Up;
                int i = 2;
                bool ifExists = false;
                if (i + 1 < t.Count && t[i].Is("IF") && t[i + 1].Is("EXISTS")) { ifExists = true; i += 2; }
                while (i < t.Count)
                {
                    if (t[i].K == TK.Comma) { i++; continue; }
                    int start = i;
                    string schema;
                    string name = ObjectName(e, t, ref i, out schema);
                    switch (what)
                    {
                        case "TABLE": e.Exec("DROP TABLE " + (ifExists ? "IF EXISTS " : "") + Qualified(schema, name)); break;
                        case "VIEW": e.Exec("DROP VIEW " + (ifExists ? "IF EXISTS " : "") + Qualified(schema, name)); break;
                        case "PROC": case "PROCEDURE": case "FUNCTION": Procedures.Drop(e, schema, name, ifExists); break;
                        case "INDEX":
                            {
                                // DROP INDEX name ON table | DROP INDEX table.name
                                string table;
                                if (i + 1 < t.Count && t[i].Is("ON")) { i++; table = ObjectName(e, t, ref i, out schema); }
                                else
                                {
                                    int j = start;
                                    List<string> parts = NameParts(t, ref j);
                                    table = parts.Count >= 2 ? parts[parts.Count - 2] : "";
                                    schema = null;
                                }
                                e.Exec("DROP INDEX IF EXISTS " + Qualified(schema, table + "_" + name));
                                break;
                            }
                    }
                    if (i == start) i++;
                }
                return;
            }
            // CREATE / ALTER
            {
                int i = 1;
                bool orAlter = false;
                if (t[i].Is("OR") && i + 1 < t.Count && t[i + 1].Is("ALTER")) { orAlter = true; i += 2; }
                string what = t[i].Up;
                switch (what)
                {
                    case "PROC": case "PROCEDURE": case "FUNCTION": Procedures.Store(e, s, kw == "ALTER" || orAlter); return;
                    case "TABLE":
                        if (kw == "CREATE") CreateTable(e, t, i + 1); else AlterTable(e, t, i + 1);
                        return;
                    case "VIEW": CreateView(e, t, i + 1, kw == "ALTER" || orAlter); return;
                    case "UNIQUE": case "CLUSTERED": case "NONCLUSTERED": case "INDEX": CreateIndex(e, t, i); return;
                    case "TRIGGER":
                        throw new SqlError(50000, "CREATE TRIGGER is not supported by the SQL Server stand-in.");
                    case "DATABASE":
                        if (kw == "CREATE" && i + 1 < t.Count) e.Cat.Ensure(e.Cat.Canonical(t[i + 1].T));
                        return;
                    default: return; // SCHEMA, USER, LOGIN, ROLE, TYPE, STATISTICS, SYNONYM...: nothing to keep
                }
            }
        }

        static void CreateTable(Engine e, List<Token> t, int i)
        {
            string schema;
            string name = ObjectName(e, t, ref i, out schema);
            if (i >= t.Count || t[i].K != TK.LParen) throw new SqlError(102, "Incorrect syntax near '" + name + "'.");
            int c = Translator.MatchParen(t, i);
            var cols = new List<ColDef>();
            List<string> pk = null;
            var uniques = new List<List<string>>();
            // Table-level FOREIGN KEY and CHECK constraints are not kept, like the REFERENCES and
            // CHECK clauses that ParseColumn skips. SQLite therefore never enforces them, whereas
            // SQL Server does.
            foreach (int[] it in Engine.SplitTop(t, i + 1, c))
            {
                int a = it[0], b = it[1];
                if (a >= b) continue;
                if (t[a].Is("CONSTRAINT")) a += 2;
                if (t[a].Is("PRIMARY")) pk = ColList(t, a, b);
                else if (t[a].Is("UNIQUE")) uniques.Add(ColList(t, a, b));
                else if (t[a].IsAny("FOREIGN", "CHECK", "INDEX", "PERIOD")) continue;
                else cols.Add(ParseColumn(e, t, a, b));
            }
            ColDef ident = cols.Find(x => x.Identity);
            var defs = new List<string>();
            foreach (ColDef d in cols)
            {
                if (d == ident) { defs.Add(Translator.QuoteId(d.Name) + " INTEGER PRIMARY KEY AUTOINCREMENT"); continue; }
                string def = ColumnSql(d);
                if (d.Pk && ident == null && pk == null) def += " PRIMARY KEY";
                else if (d.Pk) def += " UNIQUE";
                defs.Add(def);
            }
            // An IDENTITY column becomes the key and a different declared key is only UNIQUE. So
            // with PRIMARY KEY (a, b) beside it, a and b accept NULL, whereas SQL Server makes (a,
            // b) the key.
            if (pk != null)
            {
                if (ident == null) defs.Add("PRIMARY KEY (" + string.Join(", ", pk.Select(Translator.QuoteId)) + ")");
                else if (!(pk.Count == 1 && pk[0].Equals(ident.Name, StringComparison.OrdinalIgnoreCase)))
                    defs.Add("UNIQUE (" + string.Join(", ", pk.Select(Translator.QuoteId)) + ")");
            }
            foreach (List<string> u in uniques) defs.Add("UNIQUE (" + string.Join(", ", u.Select(Translator.QuoteId)) + ")");
            e.Exec("CREATE TABLE " + Qualified(schema, name) + " (" + string.Join(", ", defs) + ")");
            if (ident != null && ident.Seed != 1)
                e.Exec("INSERT INTO " + (schema == null ? "" : Translator.QuoteId(schema) + ".") + "sqlite_sequence (name, seq) VALUES (" + Translator.Quote(name) + ", " + (ident.Seed - 1) + ")");
        }

        static string ColumnSql(ColDef d)
        {
            if (d.Computed != null) return Translator.QuoteId(d.Name) + " GENERATED ALWAYS AS (" + d.Computed + ") VIRTUAL";
            return Translator.QuoteId(d.Name) + " " + d.Type + (d.NotNull ? " NOT NULL" : "") +
                   (d.Default != null ? " DEFAULT " + d.Default : "") + (d.TextType ? " COLLATE NOCASE" : "") +
                   (d.Unique ? " UNIQUE" : "");
        }

        static List<string> ColList(List<Token> t, int a, int b)
        {
            var list = new List<string>();
            int p = a;
            while (p < b && t[p].K != TK.LParen) p++;
            if (p >= b) return list;
            int c = Translator.MatchParen(t, p);
            for (int k = p + 1; k < c; k++)
                if (t[k].IsName && !t[k].IsAny("ASC", "DESC")) list.Add(t[k].T);
            return list;
        }

        static ColDef ParseColumn(Engine e, List<Token> t, int a, int b)
        {
            var d = new ColDef { Name = t[a].T };
            int k = a + 1;
            if (k < b && t[k].Is("AS")) { d.Computed = e.Translate(t.GetRange(k + 1, b - k - 1)); return d; }
            int ts = k;
            if (k < b && t[k].IsName) k++;
            while (k < b && t[k].K == TK.Word && !ColAttr.Contains(t[k].T)) k++;
            if (k < b && t[k].K == TK.LParen) k = Translator.MatchParen(t, k) + 1;
            d.Type = Translator.TypeText(t, ts, k).Replace("(max)", "(-1)");
            if (d.Type == "") d.Type = "sql_variant";
            d.TextType = TextTypes.Contains(d.Type.Split('(')[0].Trim());
            while (k < b)
            {
                Token x = t[k];
                if (x.Is("IDENTITY"))
                {
                    d.Identity = true; k++;
                    if (k < b && t[k].K == TK.LParen)
                    {
                        int c = Translator.MatchParen(t, k);
                        string seed = "";
                        // Only the seed, up to the comma, is read, and the increment is ignored.
                        // So IDENTITY(1, 10) numbers rows 1, 2, 3 here instead of SQL Server's 1,
                        // 11, 21.
                        for (int q = k + 1; q < c && t[q].K != TK.Comma; q++) seed += t[q].T;
                        long sv;
                        if (long.TryParse(seed, out sv)) d.Seed = sv;
                        k = c + 1;
                    }
                }
                else if (x.Is("NOT") && k + 1 < b && t[k + 1].Is("NULL")) { d.NotNull = true; k += 2; }
                else if (x.Is("NOT") && k + 1 < b && t[k + 1].Is("FOR")) k += 3;
                else if (x.Is("CONSTRAINT")) k += 2;
                else if (x.Is("DEFAULT"))
                {
                    k++;
                    int ds = k;
                    if (k < b && t[k].K == TK.LParen) k = Translator.MatchParen(t, k) + 1;
                    else
                    {
                        if (k < b && t[k].K == TK.Op) k++;
                        k++;
                        if (k < b && t[k].K == TK.LParen) k = Translator.MatchParen(t, k) + 1;
                    }
                    d.Default = "(" + e.Translate(t.GetRange(ds, k - ds)) + ")";
                }
                else if (x.Is("PRIMARY"))
                {
                    d.Pk = true; k += 2;
                    while (k < b && t[k].IsAny("CLUSTERED", "NONCLUSTERED", "ASC", "DESC")) k++;
                }
                else if (x.Is("UNIQUE"))
                {
                    d.Unique = true; k++;
                    while (k < b && t[k].IsAny("CLUSTERED", "NONCLUSTERED")) k++;
                }
                else if (x.IsAny("CHECK", "WITH"))
                {
                    k++;
                    if (k < b && t[k].K == TK.LParen) k = Translator.MatchParen(t, k) + 1;
                }
                else if (x.IsAny("REFERENCES", "FOREIGN"))
                {
                    if (x.Is("FOREIGN")) k += 2; // FOREIGN KEY
                    k++;
                    NameParts(t, ref k);
                    if (k < b && t[k].K == TK.LParen) k = Translator.MatchParen(t, k) + 1;
                    while (k + 1 < b && t[k].Is("ON"))
                    {
                        k += 2;
                        if (k < b && t[k].IsAny("NO", "SET")) k += 2; else k++;
                    }
                }
                else k++; // NULL, COLLATE x, ROWGUIDCOL, SPARSE, FILESTREAM...
            }
            return d;
        }

        static void CreateView(Engine e, List<Token> t, int i, bool replace)
        {
            string schema;
            string name = ObjectName(e, t, ref i, out schema);
            // A column list after the name is skipped, so the columns keep the SELECT's names
            // rather than the list's, as they would in SQL Server. ALTER VIEW also creates a
            // missing view instead of failing.
            if (i < t.Count && t[i].K == TK.LParen) i = Translator.MatchParen(t, i) + 1;
            while (i < t.Count && !t[i].Is("AS")) i++;
            i++;
            string target = Qualified(schema, name);
            if (replace) e.Exec("DROP VIEW IF EXISTS " + target);
            e.Exec("CREATE VIEW " + target + " AS " + e.Translate(t.GetRange(i, t.Count - i)));
        }

        static void CreateIndex(Engine e, List<Token> t, int i)
        {
            bool unique = false;
            while (i < t.Count && t[i].IsAny("UNIQUE", "CLUSTERED", "NONCLUSTERED")) { if (t[i].Is("UNIQUE")) unique = true; i++; }
            i++; // INDEX
            string idx = t[i].T;
            i++;
            if (i < t.Count && t[i].Is("ON")) i++;
            string schema;
            string table = ObjectName(e, t, ref i, out schema);
            if (i >= t.Count || t[i].K != TK.LParen) throw new SqlError(102, "Incorrect syntax in CREATE INDEX.");
            int c = Translator.MatchParen(t, i);
            var cols = new List<string>();
            foreach (int[] it in Engine.SplitTop(t, i + 1, c))
            {
                string col = Translator.QuoteId(t[it[0]].T);
                if (it[1] - it[0] > 1 && t[it[1] - 1].IsAny("ASC", "DESC")) col += " " + t[it[1] - 1].Up;
                cols.Add(col);
            }
            // An existing index is kept without an error, unlike in SQL Server. INCLUDE and a
            // WHERE filter after the list are not read, so a filtered UNIQUE index is unique over
            // all rows here.
            e.Exec("CREATE " + (unique ? "UNIQUE " : "") + "INDEX IF NOT EXISTS " + Qualified(schema, table + "_" + idx) +
                   " ON " + Translator.QuoteId(table) + " (" + string.Join(", ", cols) + ")");
        }

        static void AlterTable(Engine e, List<Token> t, int i)
        {
            string schema;
            string name = ObjectName(e, t, ref i, out schema);
            string target = Qualified(schema, name);
            if (i < t.Count && t[i].Is("WITH")) i += 2;
            if (i >= t.Count) return;
            if (t[i].Is("ADD"))
            {
                i++;
                if (i < t.Count && t[i].IsAny("CONSTRAINT", "PRIMARY", "UNIQUE", "FOREIGN", "CHECK", "DEFAULT"))
                {
                    Console.Error.WriteLine("[sql stand-in] ignored (constraints added later are not kept): ALTER TABLE " + name + " ADD " + t[i].T + " ...");
                    return;
                }
                foreach (int[] it in Engine.SplitTop(t, i, t.Count))
                {
                    ColDef d = ParseColumn(e, t, it[0], it[1]);
                    // SQLite refuses NOT NULL without a default here, so the column is added
                    // nullable. An added IDENTITY column stays unnumbered with its existing rows
                    // NULL, whereas SQL Server numbers them.
                    if (d.NotNull && d.Default == null) d.NotNull = false;
                    d.Identity = false;
                    e.Exec("ALTER TABLE " + target + " ADD COLUMN " + ColumnSql(d));
                }
                return;
            }
            if (t[i].Is("DROP") && i + 1 < t.Count && t[i + 1].Is("COLUMN"))
            {
                i += 2;
                foreach (int[] it in Engine.SplitTop(t, i, t.Count))
                    e.Exec("ALTER TABLE " + target + " DROP COLUMN " + Translator.QuoteId(t[it[0]].T));
                return;
            }
            Console.Error.WriteLine("[sql stand-in] ignored: ALTER TABLE " + name + " " + t[i].T + " ...");
        }
    }
}
