// Stands in for SQL Server: a small server that speaks TDS on 127.0.0.1 to System.Data.SqlClient
// and keeps each database in a SQLite file. Usage: SqlServerStandIn [port] [dataFolder]
// (port defaults to 1433; data folder to $SQLSERVER_STANDIN_DATA or stubs/SqlServer/data/; scripts
// folder to $SQLSERVER_STANDIN_SCRIPTS or the repository's db/).
// Databases with a folder in db/ are created on start from db/<Database>/*.sql (file-name order,
// statements separated by GO lines) when their data file is missing; any other database name is
// created empty the first time a login or a query names it. Delete the data folder to start fresh.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;

namespace SqlServerStandIn
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);
            SQLitePCL.Batteries_V2.Init();
            int port = args.Length > 0 ? int.Parse(args[0]) : 1433;
            string projectDir = FindProjectDir();
            string dataDir = args.Length > 1 ? args[1] : Environment.GetEnvironmentVariable("SQLSERVER_STANDIN_DATA");
            if (string.IsNullOrEmpty(dataDir)) dataDir = Path.Combine(projectDir, "data");
            // scripts: $SQLSERVER_STANDIN_SCRIPTS, else db/ beside the project, else the repository's db/
            string scriptsDir = Environment.GetEnvironmentVariable("SQLSERVER_STANDIN_SCRIPTS");
            if (string.IsNullOrEmpty(scriptsDir)) scriptsDir = Path.Combine(projectDir, "db");
            if (!Directory.Exists(scriptsDir)) scriptsDir = Path.Combine(projectDir, "..", "..", "db");

            var cat = new Catalog(Path.GetFullPath(dataDir), Path.GetFullPath(scriptsDir));
            cat.CreateFromScripts();

            var listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Console.WriteLine("SQL Server stand-in listening on 127.0.0.1:" + port + ", data in " + cat.DataDir);
            while (true)
            {
                TcpClient client = listener.AcceptTcpClient();
                var session = new Session(client, cat);
                new Thread(session.Run) { IsBackground = true }.Start();
            }
        }

        // The folder holding SqlServer.csproj (the program runs from its bin/ folder below it).
        static string FindProjectDir()
        {
            string d = AppContext.BaseDirectory;
            while (d != null)
            {
                if (File.Exists(Path.Combine(d, "SqlServer.csproj"))) return d;
                d = Path.GetDirectoryName(d.TrimEnd(Path.DirectorySeparatorChar));
            }
            return AppContext.BaseDirectory;
        }
    }

    // The databases: one SQLite file each in DataDir, created from the scripts in ScriptsDir/<Database>/.
    public class Catalog
    {
        public readonly string DataDir, ScriptsDir;
        readonly object _lock = new object();

        public Catalog(string dataDir, string scriptsDir)
        {
            DataDir = dataDir;
            ScriptsDir = scriptsDir;
            Directory.CreateDirectory(DataDir);
        }

        public string PathOf(string db) { return Path.Combine(DataDir, db + ".sqlite"); }

        List<string> _list;

        // The existing databases, those with a db/ folder first (they are attached first to each session).
        public List<string> List()
        {
            lock (_lock)
            {
                if (_list == null) _list = ReadList();
                return new List<string>(_list);
            }
        }

        List<string> ReadList()
        {
            var scripted = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            if (Directory.Exists(ScriptsDir))
                foreach (string d in Directory.GetDirectories(ScriptsDir)) scripted.Add(Path.GetFileName(d));
            return Directory.GetFiles(DataDir, "*.sqlite").Select(f => Path.GetFileNameWithoutExtension(f))
                .OrderBy(n => scripted.Contains(n) ? 0 : 1).ThenBy(n => n, StringComparer.OrdinalIgnoreCase).ToList();
        }

        // Database names are case-insensitive: use the spelling of the data file or db/ folder.
        public string Canonical(string name)
        {
            name = (name ?? "").Trim().Trim('[', ']', '"');
            if (name == "") return "master";
            foreach (string n in List()) if (n.Equals(name, StringComparison.OrdinalIgnoreCase)) return n;
            if (Directory.Exists(ScriptsDir))
                foreach (string d in Directory.GetDirectories(ScriptsDir))
                    if (Path.GetFileName(d).Equals(name, StringComparison.OrdinalIgnoreCase)) return Path.GetFileName(d);
            if (name.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0 || name.Contains("..")) throw new SqlError(911, "Database '" + name + "' does not exist.");
            return name;
        }

        public void CreateFromScripts()
        {
            if (!Directory.Exists(ScriptsDir)) return;
            foreach (string d in Directory.GetDirectories(ScriptsDir).OrderBy(x => x, StringComparer.Ordinal))
                Ensure(Path.GetFileName(d));
        }

        public void Ensure(string db)
        {
            lock (_lock)
            {
                if (File.Exists(PathOf(db))) return;
                Create(db);
            }
        }

        void Create(string db)
        {
            string tmp = PathOf(db) + ".creating";
            foreach (string f in new[] { tmp, tmp + "-wal", tmp + "-shm", tmp + "-journal" }) if (File.Exists(f)) File.Delete(f);
            int errors = 0;
            using (var e = new Engine(this, db, tmp))
            {
                e.Exec("PRAGMA journal_mode = WAL");
                e.EnsureProcTable(null);
                string folder = Path.Combine(ScriptsDir, db);
                if (Directory.Exists(folder))
                {
                    foreach (string file in Directory.GetFiles(folder, "*.sql").OrderBy(x => Path.GetFileName(x), StringComparer.Ordinal))
                    {
                        int n = 0;
                        foreach (string chunk in SplitGo(File.ReadAllText(file)))
                        {
                            n++;
                            try { e.ExecuteBatch(chunk, new Scope()); }
                            catch (Exception ex)
                            {
                                errors++;
                                Console.Error.WriteLine("[sql stand-in] db/" + db + "/" + Path.GetFileName(file) + " batch " + n + ": " + ex.Message);
                            }
                        }
                    }
                }
            }
            File.Move(tmp, PathOf(db));
            _list = null;
            Console.WriteLine("SQL Server stand-in: created database " + db + (errors > 0 ? " with " + errors + " script error(s)" : ""));
        }

        static readonly Regex GoLine = new Regex(@"^\s*GO\s*(?:\d+\s*)?$", RegexOptions.IgnoreCase | RegexOptions.Multiline);

        public static IEnumerable<string> SplitGo(string text)
        {
            foreach (string part in GoLine.Split(text.Replace("\r\n", "\n")))
                if (part != null && part.Trim().Length > 0) yield return part;
        }

        // BACKUP ... TO DISK = 'x': a Unix path whose folder exists is used as is; anything else
        // (a Windows path, a bare name) goes to <data>/backup/<file name>.
        public string BackupPath(string target)
        {
            string t = (target ?? "backup.bak").Replace('\\', '/');
            if (t.StartsWith("/") && Directory.Exists(Path.GetDirectoryName(t))) return t;
            string name = Path.GetFileName(t);
            if (name == "") name = "backup.bak";
            return Path.Combine(DataDir, "backup", name);
        }
    }
}
