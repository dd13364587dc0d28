// 替身：程序自带的 SQL Server（calbevik_SQL\Sql2k.exe）。
// 在 127.0.0.1 上提供 TDS 服务（Mono 的 System.Data.SqlClient 可直接连接），数据存放在 SQLite 里。
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Mono.Data.Sqlite;

namespace Sql2k
{
    static class Program
    {
        // 所有连接共用一个 SQLite 连接，用这把锁串行访问
        internal static SqliteConnection Db;
        internal static readonly object DbLock = new object();
        internal const string DbFile = "mivazo.db3";

        static int Main(string[] args)
        {
            int port = 1433;
            if (args.Length > 0 && !int.TryParse(args[0], out port)) port = 1433;

            var listener = new TcpListener(IPAddress.Loopback, port);
            listener.ExclusiveAddressUse = true;
            try { listener.Start(); }
            catch (SocketException) { return 0; } // 端口已被占用：已有实例在运行，安静退出

            // 程序用 "calbevik_SQL\Sql2k.exe" 启动它：在 Mono 下 “\” 不是分隔符，先换成 “/” 再取文件夹
            try { Db = OpenDb(Path.GetDirectoryName(typeof(Program).Assembly.Location.Replace('\\', '/'))); }
            catch (Exception e)
            {
                Console.Error.WriteLine("Sql2k: " + e.Message);
                listener.Stop();
                return 1;
            }

            int spid = 51;
            while (true)
            {
                TcpClient client;
                try { client = listener.AcceptTcpClient(); }
                catch (SocketException) { continue; }
                var session = new TdsSession(client, (ushort)Interlocked.Increment(ref spid));
                new Thread(session.Run) { IsBackground = true }.Start(); // 每个连接一个线程
            }
        }

        // 打开 exe 旁边的数据库文件；不存在时按文件名顺序执行旁边的 *.sql 建库
        static SqliteConnection OpenDb(string dir)
        {
            string path = Path.Combine(dir, DbFile);
            bool fresh = !File.Exists(path);
            var conn = new SqliteConnection("Data Source=" + path + ";Version=3");
            conn.Open();
            if (!fresh) return conn;
            try
            {
                foreach (string f in Directory.GetFiles(dir, "*.sql").OrderBy(x => x, StringComparer.Ordinal))
                {
                    using (var tx = conn.BeginTransaction())
                    using (var cmd = conn.CreateCommand())
                    {
                        cmd.CommandText = File.ReadAllText(f, System.Text.Encoding.UTF8);
                        cmd.ExecuteNonQuery();
                        tx.Commit();
                    }
                }
            }
            catch
            {
                // 建库失败：删掉半成品，下次启动重来
                conn.Close();
                conn.Dispose();
                SqliteConnection.ClearAllPools();
                try { File.Delete(path); } catch { }
                throw;
            }
            return conn;
        }
    }
}
