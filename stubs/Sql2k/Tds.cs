// 替身：程序自带的 SQL Server（Sql2k.exe）—— TDS 服务在 127.0.0.1，底层 SQLite。
// 本文件：一个客户端连接的 TDS 7.4 会话（PRELOGIN、LOGIN7、SQL 批、RPC sp_executesql、事务管理、ATTENTION）。
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace Sql2k
{
    /// <summary>
    /// Serves one client connection of a TDS server backed by SQLite. Run reads whole messages
    /// packet by packet and dispatches each by packet type to the prelogin, login, SQL batch, RPC
    /// or transaction handler. The token stream each handler builds is sent back split into packets
    /// of the negotiated size. Every statement runs through Exec, which holds the shared
    /// Program.DbLock for the whole batch; an open transaction keeps a second hold on that lock
    /// across requests until commit, rollback, a reset flag or disconnect. Unlike SQL Server, which
    /// runs transactions from many connections side by side, every other connection here waits for
    /// that lock.
    /// </summary>
    class TdsSession
    {
        readonly TcpClient tcp;
        readonly NetworkStream ns;
        readonly ushort spid;
        int packetSize = 4096;
        byte packetId;
        bool inTx;          // 事务进行中：本线程一直持有 Program.DbLock
        long txId;          // 事务描述符

        // 数据库排序规则：SQL_Latin1_General_CP1_CI_AS（文本一律以 NVARCHAR 发送）
        internal static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };

        public TdsSession(TcpClient c, ushort spid) { tcp = c; ns = c.GetStream(); this.spid = spid; tcp.NoDelay = true; }

        public void Run()
        {
            try
            {
                while (true)
                {
                    byte type, status;
                    byte[] msg = ReadMessage(out type, out status);
                    if (msg == null) break;
                    if ((status & 0x08) != 0 && inTx) Rollback(); // 连接池复位：回滚遗留事务
                    switch (type)
                    {
                        case 0x12: Send(PreloginReply()); break;
                        case 0x10: Send(LoginReply(msg)); break;
                        case 0x01: SqlBatch(msg); break;
                        case 0x03: Rpc(msg); break;
                        case 0x0E: TransactionManager(msg); break;
                        // ATTENTION only gets an acknowledging DONE and nothing is cancelled,
                        // unlike SQL Server, which stops the running batch; requests here are
                        // handled one at a time on this thread.
                        case 0x06: { var w = new TokenWriter(); w.Done(0xFD, 0x20, 0, 0); Send(w); break; } // ATTENTION
                        default: { var w = new TokenWriter(); w.Error("不支持的 TDS 包类型 0x" + type.ToString("X2")); w.Done(0xFD, 0x02, 0, 0); Send(w); break; }
                    }
                }
            }
            catch (IOException) { }
            catch (SocketException) { }
            catch (Exception e) { Console.Error.WriteLine("Sql2k: " + e); }
            finally
            {
                if (inTx) Rollback();
                try { tcp.Close(); } catch { }
            }
        }

        // ---------- 收发包 ----------

        bool ReadExact(byte[] buf, int off, int len)
        {
            while (len > 0)
            {
                int n = ns.Read(buf, off, len);
                if (n <= 0) return false;
                off += n; len -= n;
            }
            return true;
        }

        // 读一条完整消息（多个包，直到 EOM 位）
        byte[] ReadMessage(out byte type, out byte status)
        {
            var body = new MemoryStream();
            var h = new byte[8];
            type = 0; status = 0;
            bool first = true;
            while (true)
            {
                if (!ReadExact(h, 0, 8)) return null;
                if (first) { type = h[0]; status = h[1]; first = false; }
                int len = (h[2] << 8) | h[3];
                if (len < 8) throw new IOException("bad packet");
                var data = new byte[len - 8];
                if (!ReadExact(data, 0, data.Length)) return null;
                body.Write(data, 0, data.Length);
                if ((h[1] & 0x01) != 0) return body.ToArray();
            }
        }

        // 按包大小切分，类型 0x04（表格结果）
        void Send(TokenWriter w)
        {
            byte[] data = w.ToArray();
            int max = packetSize - 8, off = 0;
            var buf = new MemoryStream();
            do
            {
                int n = Math.Min(max, data.Length - off);
                bool last = off + n >= data.Length;
                buf.WriteByte(0x04);
                buf.WriteByte((byte)(last ? 0x01 : 0x00));
                buf.WriteByte((byte)((n + 8) >> 8)); buf.WriteByte((byte)(n + 8));
                buf.WriteByte((byte)(spid >> 8)); buf.WriteByte((byte)spid);
                buf.WriteByte(++packetId); buf.WriteByte(0);
                buf.Write(data, off, n);
                off += n;
            } while (off < data.Length);
            byte[] all = buf.ToArray();
            ns.Write(all, 0, all.Length);
        }

        // ---------- 登录 ----------

        static TokenWriter PreloginReply()
        {
            // 选项：VERSION、ENCRYPTION(NOT_SUP，不走 TLS)、INSTOPT、THREADID、MARS
            byte[][] vals = {
                new byte[] { 14, 0, 0x03, 0xE8, 0, 0 },
                new byte[] { 0x02 },
                new byte[] { 0x00 },
                new byte[] { 0, 0, 0, 0 },
                new byte[] { 0x00 } };
            var w = new TokenWriter();
            int off = vals.Length * 5 + 1;
            for (int i = 0; i < vals.Length; i++)
            {
                w.U8((byte)i); w.U8((byte)(off >> 8)); w.U8((byte)off); w.U8(0); w.U8((byte)vals[i].Length);
                off += vals[i].Length;
            }
            w.U8(0xFF);
            foreach (var v in vals) w.Bytes(v);
            return w;
        }

        /// <summary>
        /// Unlike SQL Server, which checks the login name and password, every LOGIN7 is accepted
        /// without reading any credentials; only the requested packet size and database name are
        /// taken from it.
        /// </summary>
        TokenWriter LoginReply(byte[] m)
        {
            // 任何登录都接受；读出请求的包大小和数据库名
            int req = BitConverter.ToInt32(m, 8);
            if (req >= 512 && req <= 32767) packetSize = req;
            string db = "";
            int ib = BitConverter.ToUInt16(m, 68), cch = BitConverter.ToUInt16(m, 70);
            if (cch > 0 && ib + cch * 2 <= m.Length) db = Encoding.Unicode.GetString(m, ib, cch * 2);
            if (db.Length == 0) db = "mivazo";

            var w = new TokenWriter();
            w.EnvChange(1, db, "master");
            w.EnvChange(2, "us_english", "");
            w.U8(0xE3); w.U16((ushort)(3 + Collation.Length)); w.U8(7); w.U8((byte)Collation.Length); w.Bytes(Collation); w.U8(0);
            // LOGINACK：接口 SQL，TDS 7.4，程序名与版本 14.0.1000
            string prog = "Microsoft SQL Server";
            w.U8(0xAD); w.U16((ushort)(1 + 4 + 1 + prog.Length * 2 + 4));
            w.U8(1); w.Bytes(new byte[] { 0x74, 0x00, 0x00, 0x04 });
            w.BStr(prog); w.Bytes(new byte[] { 14, 0, 0x03, 0xE8 });
            w.EnvChange(4, packetSize.ToString(CultureInfo.InvariantCulture), "4096");
            w.Done(0xFD, 0, 0, 0);
            return w;
        }

        // ---------- 请求 ----------

        static int SkipHeaders(byte[] m)
        {
            // ALL_HEADERS：首 4 字节为总长度
            if (m.Length < 4) return 0;
            int total = BitConverter.ToInt32(m, 0);
            return (total >= 4 && total <= m.Length) ? total : 0;
        }

        void SqlBatch(byte[] m)
        {
            int p = SkipHeaders(m);
            string sql = Encoding.Unicode.GetString(m, p, m.Length - p);
            var w = new TokenWriter();
            WriteResults(w, Exec(sql, null), false);
            Send(w);
        }

        void Rpc(byte[] m)
        {
            var w = new TokenWriter();
            var results = new List<Result>();
            try
            {
                var r = new RpcReader(m, SkipHeaders(m));
                ushort nameLen = r.U16();
                string proc = nameLen == 0xFFFF ? (r.U16() == 10 ? "sp_executesql" : "?") : r.Str(nameLen);
                r.U16(); // 选项
                var args = new List<KeyValuePair<string, object>>();
                while (r.More && r.Peek() != 0xFF && r.Peek() != 0x80 && r.Peek() != 0xFE)
                {
                    string name = r.Str(r.U8());
                    r.U8(); // 状态（输出参数按输入处理）
                    args.Add(new KeyValuePair<string, object>(name, r.TypedValue()));
                }
                // Unlike SQL Server, which can run any stored procedure by name, only
                // sp_executesql is executed here; every other procedure name comes back as an
                // error result.
                if (!proc.Trim('[', ']').Equals("sp_executesql", StringComparison.OrdinalIgnoreCase))
                    results.Add(new Result { Error = "不支持的存储过程：" + proc });
                else if (args.Count == 0 || !(args[0].Value is string))
                    results.Add(new Result { Error = "sp_executesql 缺少语句" });
                else
                {
                    // 第 1 个参数是语句，第 2 个是参数声明，其余为 @名 = 值
                    var pars = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
                    for (int i = 2; i < args.Count; i++)
                    {
                        string n = args[i].Key.StartsWith("@") ? args[i].Key : "@" + args[i].Key;
                        pars[n] = args[i].Value;
                    }
                    results = Exec((string)args[0].Value, pars);
                }
            }
            catch (Exception e) { results.Add(new Result { Error = "RPC 解析失败：" + e.Message }); }
            WriteResults(w, results, true);
            Send(w);
        }

        // 事务管理请求（SqlConnection.BeginTransaction / Commit / Rollback）
        void TransactionManager(byte[] m)
        {
            int p = SkipHeaders(m);
            int kind = m.Length >= p + 2 ? BitConverter.ToUInt16(m, p) : -1;
            var w = new TokenWriter();
            if (kind == 5) // BEGIN
            {
                var res = Exec("begin transaction", null);
                if (res[0].Error == null)
                {
                    txId++;
                    w.U8(0xE3); w.U16(11); w.U8(8); w.U8(8); w.Bytes(BitConverter.GetBytes(txId)); w.U8(0);
                    w.Done(0xFD, 0, 0, 0);
                }
                else { w.Error(res[0].Error); w.Done(0xFD, 0x02, 0, 0); }
            }
            else if (kind == 7 || kind == 8) // COMMIT / ROLLBACK
            {
                var res = Exec(kind == 7 ? "commit transaction" : "rollback transaction", null);
                if (res[0].Error != null && kind == 7) { w.Error(res[0].Error); w.Done(0xFD, 0x02, 0, 0); }
                else
                {
                    w.U8(0xE3); w.U16(11); w.U8((byte)(kind == 7 ? 9 : 10)); w.U8(0); w.U8(8); w.Bytes(BitConverter.GetBytes(txId));
                    w.Done(0xFD, 0, 0, 0);
                }
            }
            else { w.Error("不支持的事务请求 " + kind); w.Done(0xFD, 0x02, 0, 0); }
            Send(w);
        }

        // ---------- 执行 ----------

        // 执行一个批；整批持有锁。遇错即停；事务中出错则回滚。
        // 事务（BEGIN … COMMIT）可跨多个请求：期间本线程一直持有锁，其它连接等待。
        List<Result> Exec(string sql, Dictionary<string, object> pars)
        {
            var results = new List<Result>();
            if (!Monitor.TryEnter(Program.DbLock, 30000))
            {
                results.Add(new Result { Error = "数据库忙（等待锁超时）" });
                return results;
            }
            try
            {
                string now = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
                foreach (string stmt in Sql.Split(sql))
                {
                    string s = Sql.Rewrite(stmt, now);
                    if (s.Trim().Length == 0) continue;
                    Result res = Sql.Run(s, pars);
                    results.Add(res);
                    if (res.Error != null) { if (inTx) Rollback(); break; }
                    if (res.Verb == "begin" && !inTx) { inTx = true; Monitor.Enter(Program.DbLock); }
                    else if ((res.Verb == "commit" || res.Verb == "end" || res.Verb == "rollback") && inTx)
                    { inTx = false; Monitor.Exit(Program.DbLock); }
                }
            }
            finally { Monitor.Exit(Program.DbLock); }
            return results;
        }

        void Rollback()
        {
            lock (Program.DbLock)
            {
                Sql.Run("rollback", null);
                if (inTx) { inTx = false; Monitor.Exit(Program.DbLock); }
            }
        }

        // ---------- 结果 ----------

        static ushort CurCmd(string verb)
        {
            switch (verb)
            {
                case "select": case "with": return 0xC1;
                case "insert": return 0xC3;
                case "delete": return 0xC4;
                case "update": return 0xC5;
                default: return 0;
            }
        }

        // 结果集 / 行数 / 错误；批用 DONE，RPC 用 DONEINPROC + RETURNSTATUS + DONEPROC
        static void WriteResults(TokenWriter w, List<Result> results, bool rpc)
        {
            bool error = false;
            if (results.Count == 0 && !rpc) { w.Done(0xFD, 0, 0, 0); return; }
            for (int i = 0; i < results.Count; i++)
            {
                var r = results[i];
                bool last = i == results.Count - 1 && !rpc;
                ushort more = (ushort)(last ? 0 : 0x01);
                byte tok = rpc ? (byte)0xFF : (byte)0xFD;
                ushort cmd = CurCmd(r.Verb);
                if (r.Error != null)
                {
                    error = true;
                    w.Error(r.Error);
                    w.Done(tok, (ushort)(0x02 | more), cmd, 0);
                }
                else if (r.Names != null)
                {
                    w.ColMetadata(r.Names, r.Types);
                    foreach (var row in r.Rows) w.Row(r.Types, row);
                    w.Done(tok, (ushort)(0x10 | more), 0xC1, r.Rows.Count);
                }
                else if (cmd >= 0xC3 && r.Affected >= 0)
                    w.Done(tok, (ushort)(0x10 | more), cmd, r.Affected);
                else
                    w.Done(tok, more, cmd, 0);
            }
            if (rpc)
            {
                w.U8(0x79); w.I32(error ? 1 : 0);           // RETURNSTATUS
                w.Done(0xFE, (ushort)(error ? 0x02 : 0), 0xE0, 0); // DONEPROC
            }
        }
    }

    // 令牌流写入器（小端）
    class TokenWriter
    {
        readonly MemoryStream s = new MemoryStream();
        public byte[] ToArray() { return s.ToArray(); }
        public void U8(byte b) { s.WriteByte(b); }
        public void Bytes(byte[] b) { s.Write(b, 0, b.Length); }
        public void U16(ushort v) { U8((byte)v); U8((byte)(v >> 8)); }
        public void I32(int v) { Bytes(BitConverter.GetBytes(v)); }
        public void I64(long v) { Bytes(BitConverter.GetBytes(v)); }
        public void BStr(string t) { if (t.Length > 255) t = t.Substring(0, 255); U8((byte)t.Length); Bytes(Encoding.Unicode.GetBytes(t)); }
        public void UsStr(string t) { if (t.Length > 4000) t = t.Substring(0, 4000); U16((ushort)t.Length); Bytes(Encoding.Unicode.GetBytes(t)); }

        public void EnvChange(byte type, string nv, string ov)
        {
            U8(0xE3); U16((ushort)(3 + nv.Length * 2 + ov.Length * 2)); U8(type); BStr(nv); BStr(ov);
        }

        public void Done(byte token, ushort status, ushort cmd, long rows)
        {
            U8(token); U16(status); U16(cmd); I64(rows);
        }

        public void Error(string msg)
        {
            if (msg.Length > 2000) msg = msg.Substring(0, 2000);
            const string server = "Sql2k";
            U8(0xAA);
            U16((ushort)(4 + 1 + 1 + 2 + msg.Length * 2 + 1 + server.Length * 2 + 1 + 4));
            // Unlike SQL Server, which gives each error its own number and state, every error
            // written here carries number 50000, state 1 and class 16.
            I32(50000); U8(1); U8(16); // 号码、状态、级别 16（客户端抛 SqlException）
            UsStr(msg); BStr(server); BStr(""); I32(1);
        }

        public void ColMetadata(string[] names, ColType[] types)
        {
            U8(0x81); U16((ushort)names.Length);
            for (int i = 0; i < names.Length; i++)
            {
                I32(0); U16(0x0001); // 用户类型、可空
                switch (types[i])
                {
                    case ColType.Int: U8(0x26); U8(4); break;
                    case ColType.BigInt: U8(0x26); U8(8); break;
                    case ColType.Bit: U8(0x68); U8(1); break;
                    case ColType.Float: U8(0x6D); U8(8); break;
                    case ColType.DateTime: U8(0x6F); U8(8); break;
                    default: U8(0xE7); U16(8000); Bytes(TdsSession.Collation); break;
                }
                BStr(names[i] ?? "");
            }
        }

        public void Row(ColType[] types, object[] row)
        {
            U8(0xD1);
            for (int i = 0; i < types.Length; i++)
            {
                object v = row[i];
                switch (types[i])
                {
                    case ColType.Int: if (v == null) U8(0); else { U8(4); I32((int)v); } break;
                    case ColType.BigInt: if (v == null) U8(0); else { U8(8); I64((long)v); } break;
                    case ColType.Bit: if (v == null) U8(0); else { U8(1); U8((byte)((bool)v ? 1 : 0)); } break;
                    case ColType.Float: if (v == null) U8(0); else { U8(8); Bytes(BitConverter.GetBytes((double)v)); } break;
                    case ColType.DateTime:
                        if (v == null) { U8(0); break; }
                        {
                            // 1900-01-01 起的天数 + 当天的 1/300 秒
                            var d = (DateTime)v;
                            int days = (int)(d.Date - new DateTime(1900, 1, 1)).TotalDays;
                            long ticks = (long)Math.Round(d.TimeOfDay.TotalMilliseconds * 0.3);
                            if (ticks >= 300L * 86400) { days++; ticks = 0; }
                            U8(8); I32(days); I32((int)ticks);
                        }
                        break;
                    default:
                        if (v == null) { U16(0xFFFF); break; }
                        {
                            string t = (string)v;
                            if (t.Length > 4000) t = t.Substring(0, 4000);
                            U16((ushort)(t.Length * 2)); Bytes(Encoding.Unicode.GetBytes(t));
                        }
                        break;
                }
            }
        }
    }

    // RPC 参数读取器
    class RpcReader
    {
        readonly byte[] b;
        int p;
        public RpcReader(byte[] buf, int pos) { b = buf; p = pos; }
        public bool More { get { return p < b.Length; } }
        public byte Peek() { return b[p]; }
        public byte U8() { return b[p++]; }
        public ushort U16() { ushort v = BitConverter.ToUInt16(b, p); p += 2; return v; }
        public int I32() { int v = BitConverter.ToInt32(b, p); p += 4; return v; }
        public byte[] Take(int n) { if (n < 0 || p + n > b.Length) throw new Exception("数据不完整"); var r = new byte[n]; Array.Copy(b, p, r, 0, n); p += n; return r; }
        public string Str(int chars) { return Encoding.Unicode.GetString(Take(chars * 2)); }

        // 读 TYPE_INFO 及其后的值
        public object TypedValue()
        {
            byte t = U8();
            switch (t)
            {
                case 0x1F: return null;
                case 0x30: return (long)U8();
                case 0x32: return U8() != 0;
                case 0x34: return (long)BitConverter.ToInt16(Take(2), 0);
                case 0x38: return (long)I32();
                case 0x7F: return BitConverter.ToInt64(Take(8), 0);
                case 0x3B: return (double)BitConverter.ToSingle(Take(4), 0);
                case 0x3E: return BitConverter.ToDouble(Take(8), 0);
                case 0x3D: return DateTimeVal(Take(8));
                case 0x3A: { var x = Take(4); return new DateTime(1900, 1, 1).AddDays(BitConverter.ToUInt16(x, 0)).AddMinutes(BitConverter.ToUInt16(x, 2)); }
                case 0x3C: case 0x7A: return Money(Take(t == 0x3C ? 8 : 4));
                case 0x26: case 0x68: case 0x6D: case 0x6E: case 0x6F: case 0x24:
                    {
                        U8(); // 最大长度
                        int n = U8();
                        if (n == 0) return null;
                        var x = Take(n);
                        switch (t)
                        {
                            case 0x26: return n == 1 ? x[0] : n == 2 ? BitConverter.ToInt16(x, 0) : n == 4 ? BitConverter.ToInt32(x, 0) : BitConverter.ToInt64(x, 0);
                            case 0x68: return x[0] != 0;
                            case 0x6D: return n == 4 ? BitConverter.ToSingle(x, 0) : BitConverter.ToDouble(x, 0);
                            case 0x6E: return Money(x);
                            case 0x6F: return n == 4 ? new DateTime(1900, 1, 1).AddDays(BitConverter.ToUInt16(x, 0)).AddMinutes(BitConverter.ToUInt16(x, 2)) : DateTimeVal(x);
                            default: return new Guid(x).ToString();
                        }
                    }
                case 0x6A: case 0x6C: // DECIMAL / NUMERIC
                    {
                        U8(); U8(); byte scale = U8();
                        int n = U8();
                        if (n == 0) return null;
                        var x = Take(n);
                        var mag = new int[3];
                        for (int i = 1; i < n && i <= 12; i++) mag[(i - 1) / 4] |= x[i] << (8 * ((i - 1) % 4));
                        return new decimal(mag[0], mag[1], mag[2], x[0] == 0, scale);
                    }
                case 0xE7: case 0xEF: case 0xA7: case 0xAF: case 0xA5: case 0xAD:
                    {
                        ushort max = U16();
                        bool text = t != 0xA5 && t != 0xAD;
                        byte[] coll = text ? Take(5) : null;
                        byte[] x;
                        if (max == 0xFFFF) x = Plp();
                        else { ushort n = U16(); x = n == 0xFFFF ? null : Take(n); }
                        if (x == null) return null;
                        if (!text) return x;
                        return (t == 0xE7 || t == 0xEF) ? Encoding.Unicode.GetString(x) : Ansi(coll, x);
                    }
                default: throw new Exception("不支持的参数类型 0x" + t.ToString("X2"));
            }
        }

        // PLP（max 类型）：总长度 + 分块，0 长度块结束
        byte[] Plp()
        {
            long total = BitConverter.ToInt64(Take(8), 0);
            if (total == -1) return null;
            var ms = new MemoryStream();
            while (true) { int n = I32(); if (n == 0) break; var c = Take(n); ms.Write(c, 0, c.Length); }
            return ms.ToArray();
        }

        static string Ansi(byte[] coll, byte[] x)
        {
            try
            {
                int lcid = coll[0] | (coll[1] << 8) | ((coll[2] & 0x0F) << 16);
                return Encoding.GetEncoding(new CultureInfo(lcid).TextInfo.ANSICodePage).GetString(x);
            }
            catch { return Encoding.UTF8.GetString(x); }
        }

        static DateTime DateTimeVal(byte[] x)
        {
            return new DateTime(1900, 1, 1).AddDays(BitConverter.ToInt32(x, 0)).AddMilliseconds(Math.Round(BitConverter.ToUInt32(x, 4) / 0.3));
        }

        static decimal Money(byte[] x)
        {
            long v = x.Length == 4 ? BitConverter.ToInt32(x, 0) : ((long)BitConverter.ToInt32(x, 0) << 32) | BitConverter.ToUInt32(x, 4);
            return v / 10000m;
        }
    }
}
