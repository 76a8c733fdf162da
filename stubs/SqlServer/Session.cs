// Stands in for SQL Server: one client connection. Answers prelogin (no encryption) and login7,
// then SQL batches, RPC calls (sp_executesql, sp_prepexec, stored procedures) and the
// transaction-manager requests of SqlTransaction, and resets pooled connections.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Sockets;
using System.Threading;

namespace SqlServerStandIn
{
    public class Session
    {
        static int _spid = 50;
        readonly TcpClient _client;
        readonly Catalog _cat;
        TdsStream _ts;
        Engine _e;
        string _loginDb;

        public Session(TcpClient client, Catalog cat) { _client = client; _cat = cat; }

        public void Run()
        {
            try
            {
                _client.NoDelay = true;
                _ts = new TdsStream(_client.GetStream()) { Spid = (ushort)Interlocked.Increment(ref _spid) };
                byte type, status;
                byte[] payload;
                while (_ts.ReadMessage(out type, out status, out payload)) Handle(type, status, payload);
            }
            catch (IOException) { }
            catch (SocketException) { }
            catch (Exception ex) { Console.Error.WriteLine("[sql stand-in] session ended: " + ex); }
            finally
            {
                if (_e != null) _e.Dispose();
                _client.Close();
            }
        }

        void Handle(byte type, byte status, byte[] payload)
        {
            switch (type)
            {
                case 0x12: Prelogin(); break;
                case 0x10: Login(payload); break;
                case 0x01: case 0x03: case 0x0E: Request(type, status, payload); break;
                // Messages are read only after the previous request has been answered, so an
                // attention finds nothing to cancel and gets a bare acknowledgement, whereas SQL
                // Server stops the running request first.
                case 0x06:
                    {
                        var w = new TdsWriter();
                        w.Done(0xFD, TdsWriter.DONE_ATTN, 0, 0);
                        _ts.WriteMessage(0x04, w.ToArray());
                        break;
                    }
                default:
                    {
                        var w = new TdsWriter();
                        w.Message(true, 50000, 1, 16, "TDS packet type " + type + " is not supported by the SQL Server stand-in.", "", 1);
                        w.Done(0xFD, TdsWriter.DONE_ERROR, 0, 0);
                        _ts.WriteMessage(0x04, w.ToArray());
                        break;
                    }
            }
        }

        void Prelogin()
        {
            // options: VERSION, ENCRYPTION (not supported), INSTOPT, MARS (off), terminator
            var w = new TdsWriter();
            int dataStart = 4 * 5 + 1;
            int[,] opts = { { 0, 6 }, { 1, 1 }, { 2, 1 }, { 4, 1 } };
            int off = dataStart;
            for (int k = 0; k < 4; k++)
            {
                w.Byte(opts[k, 0]);
                w.Byte(off >> 8); w.Byte(off & 0xFF);
                w.Byte(0); w.Byte(opts[k, 1]);
                off += opts[k, 1];
            }
            w.Byte(0xFF);
            w.Bytes(new byte[] { 11, 0, 0x08, 0x34, 0, 0 }); // 11.0.2100
            w.Byte(2);  // ENCRYPT_NOT_SUP
            w.Byte(0);  // instance ok
            w.Byte(0);  // no MARS
            _ts.WriteMessage(0x04, w.ToArray());
        }

        /// <summary>
        /// Neither the user name nor the password is checked, so any login succeeds once the
        /// database opens, whereas SQL Server rejects a bad login with error 18456.
        /// </summary>
        void Login(byte[] p)
        {
            uint version = BitConverter.ToUInt32(p, 4);
            int packetSize = BitConverter.ToInt32(p, 8);
            string db = Field(p, 68);
            string user = Field(p, 40);
            var w = new TdsWriter();
            try
            {
                // An empty database name opens master through Catalog.Canonical, whereas SQL
                // Server opens the login's default database.
                _loginDb = _cat.Canonical(db);
                _e = new Engine(_cat, _loginDb);
            }
            catch (Exception ex)
            {
                w.Message(true, 4060, 1, 11, "Cannot open database \"" + db + "\" requested by the login. " + ex.Message, "", 1);
                w.Done(0xFD, TdsWriter.DONE_ERROR, 0, 0);
                _ts.WriteMessage(0x04, w.ToArray());
                return;
            }
            if (Engine.Trace) Console.WriteLine("login: user " + user + ", database " + _e.Db);
            if (packetSize < 512 || packetSize > 32767) packetSize = 4096;
            w.EnvChangeString(1, _e.Db, "master");
            w.EnvChangeBytes(7, SqlType.Collation, null);
            w.EnvChangeString(2, "us_english", "");
            w.EnvChangeString(4, packetSize.ToString(), "4096");
            // LOGINACK
            byte[] ack;
            switch (version)
            {
                case 0x72090002: ack = new byte[] { 0x72, 0x09, 0x00, 0x02 }; break;
                case 0x730B0003: ack = new byte[] { 0x73, 0x0B, 0x00, 0x03 }; break;
                default: ack = new byte[] { 0x74, 0x00, 0x00, 0x04 }; break;
            }
            string prog = "Microsoft SQL Server";
            w.Byte(0xAD);
            w.UShort(1 + 4 + 1 + prog.Length * 2 + 4);
            w.Byte(1);
            w.Bytes(ack);
            w.BVarChar(prog);
            w.Bytes(new byte[] { 11, 0, 0x08, 0x34 });
            w.Done(0xFD, TdsWriter.DONE_FINAL, 0, 0);
            _ts.WriteMessage(0x04, w.ToArray());
            _ts.PacketSize = packetSize;
        }

        static string Field(byte[] p, int at)
        {
            int ib = BitConverter.ToUInt16(p, at), cch = BitConverter.ToUInt16(p, at + 2);
            if (cch == 0 || ib + cch * 2 > p.Length) return "";
            return System.Text.Encoding.Unicode.GetString(p, ib, cch * 2);
        }

        void Request(byte type, byte status, byte[] payload)
        {
            var w = new TdsWriter();
            if (_e == null)
            {
                w.Message(true, 18456, 1, 14, "Login required.", "", 1);
                w.Done(0xFD, TdsWriter.DONE_ERROR, 0, 0);
                _ts.WriteMessage(0x04, w.ToArray());
                return;
            }
            _e.W = w;
            var r = new TdsReader(payload);
            byte doneToken = (byte)(type == 0x03 ? 0xFE : 0xFD);
            try
            {
                if ((status & 0x18) != 0)
                {
                    _e.Reset(_loginDb);
                    w.EnvChangeBytes(18, null, null);
                }
                if (type == 0x01)
                {
                    r.SkipAllHeaders();
                    string sql = r.Ucs2(r.Remaining / 2);
                    _e.ExecuteBatch(sql, new Scope());
                    w.Done(0xFD, TdsWriter.DONE_FINAL, 0, 0);
                }
                else if (type == 0x03) Rpc(r, w);
                else Tm(r, w);
            }
            catch (SqlError ex)
            {
                if (Engine.Trace) Console.WriteLine("error " + ex.Number + ": " + ex.Message);
                w.Message(true, ex.Number, ex.State, ex.Class, ex.Message, "", 1);
                w.Done(doneToken, TdsWriter.DONE_ERROR, 0, 0);
            }
            catch (Exception ex)
            {
                Console.Error.WriteLine("[sql stand-in] " + ex);
                w.Message(true, 50000, 1, 16, ex.Message, "", 1);
                w.Done(doneToken, TdsWriter.DONE_ERROR, 0, 0);
            }
            _e.W = null;
            _ts.WriteMessage(0x04, w.ToArray());
        }

        static readonly Dictionary<int, string> ProcIds = new Dictionary<int, string> {
            { 10, "sp_executesql" }, { 11, "sp_prepare" }, { 12, "sp_execute" }, { 13, "sp_prepexec" }, { 15, "sp_unprepare" } };

        void Rpc(TdsReader r, TdsWriter w)
        {
            r.SkipAllHeaders();
            while (!r.AtEnd)
            {
                string name;
                int nl = r.UShort();
                if (nl == 0xFFFF)
                {
                    int id = r.UShort();
                    if (!ProcIds.TryGetValue(id, out name)) throw new SqlError(2812, "System procedure id " + id + " is not supported by the SQL Server stand-in.");
                }
                else name = r.Ucs2(nl);
                r.UShort(); // option flags
                var args = new List<Arg>();
                while (!r.AtEnd && r.Peek() != 0xFF && r.Peek() != 0xFE && r.Peek() != 0x80)
                {
                    var a = new Arg { Name = r.BVarChar() };
                    byte st = r.Byte();
                    a.Output = (st & 0x01) != 0;
                    a.IsDefault = (st & 0x02) != 0;
                    a.Type = SqlType.ReadTypeInfo(r);
                    a.Value = a.Type.ReadValue(r);
                    a.Ordinal = args.Count;
                    args.Add(a);
                }
                if (Engine.Trace) Console.WriteLine("rpc> " + name + " (" + args.Count + " parameters)");
                int ret;
                if (name.Equals("sp_reset_connection", StringComparison.OrdinalIgnoreCase)) { _e.Reset(_loginDb); ret = 0; }
                else
                {
                    string clean = name.Replace("[", "").Replace("]", "");
                    string[] parts = clean.Split('.');
                    ret = _e.Call(parts[parts.Length - 1], parts.Length >= 3 && parts[0] != "" ? parts[0] : null, args, null);
                }
                w.ReturnStatus(ret);
                foreach (Arg a in args)
                    if (a.Output) w.ReturnValue(a.Ordinal, a.Name, a.Type, Values.ToClr(a.Value, a.Type));
                bool more = !r.AtEnd;
                if (more) r.Byte();
                w.Done(0xFE, more ? TdsWriter.DONE_MORE : TdsWriter.DONE_FINAL, 0, 0);
            }
        }

        void Tm(TdsReader r, TdsWriter w)
        {
            r.SkipAllHeaders();
            int req = r.UShort();
            switch (req)
            {
                case 5: // begin
                    // The isolation level byte is read and ignored, while SQL Server starts the
                    // transaction at that level.
                    r.Byte(); if (!r.AtEnd) r.BVarChar();
                    _e.BeginTran();
                    break;
                case 7: // commit
                    {
                        if (!r.AtEnd) r.BVarChar();
                        int flags = r.AtEnd ? 0 : r.Byte();
                        _e.CommitTran(true);
                        if ((flags & 1) != 0) _e.BeginTran();
                        break;
                    }
                case 8: // rollback
                    {
                        string name = r.AtEnd ? "" : r.BVarChar();
                        int flags = r.AtEnd ? 0 : r.Byte();
                        _e.RollbackTran(name);
                        if ((flags & 1) != 0) _e.BeginTran();
                        break;
                    }
                case 9: // save
                    _e.SaveTran(r.AtEnd ? "sp" : r.BVarChar());
                    break;
                default:
                    throw new SqlError(50000, "Transaction request " + req + " (distributed transactions) is not supported by the SQL Server stand-in.");
            }
            w.Done(0xFD, TdsWriter.DONE_FINAL, 0, 0);
        }
    }
}
