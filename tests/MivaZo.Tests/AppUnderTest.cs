using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using HarmonyLib;

namespace MivaZo.Tests
{
    /// <summary>
    /// 测试环境：程序目录指向测试输出里的 MivaZo.exe，消息框和模态窗口不真的弹出，
    /// 记录下来并按测试给的回答返回。
    /// </summary>
    public static class AppUnderTest
    {
        public static readonly List<string> Messages = new List<string>();
        public static readonly List<Form> Dialogs = new List<Form>();
        public static DialogResult Answer = DialogResult.Yes;
        public static Func<Form, DialogResult> OnDialog;
        private static bool ready;

        public static string Dir
        {
            get { return Path.GetDirectoryName(Exe); }
        }

        // 测试程序集被影子复制，按原始位置找 MivaZo.exe
        public static string Exe
        {
            get { return new Uri(typeof(mainForm).Assembly.CodeBase).LocalPath; }
        }

        public static void Init()
        {
            lock (Messages)
            {
                Messages.Clear();
                Dialogs.Clear();
                Answer = DialogResult.Yes;
                OnDialog = null;
                // 每个测试从随程序发布的 settings.ini 开始
                string ini = Path.Combine(Dir, "settings", "settings.ini");
                if (!ready)
                {
                    File.Copy(ini, ini + ".orig", true);
                }
                File.Copy(ini + ".orig", ini, true);
                if (ready)
                {
                    return;
                }
                Harmony h = new Harmony("MivaZo.Tests");
                h.Patch(typeof(Application).GetProperty("ExecutablePath").GetGetMethod(), new HarmonyMethod(typeof(AppUnderTest), "ExePath"));
                foreach (MethodInfo m in typeof(MessageBox).GetMethods(BindingFlags.Public | BindingFlags.Static))
                {
                    if (m.Name == "Show" && m.GetParameters()[0].ParameterType == typeof(string))
                    {
                        h.Patch(m, new HarmonyMethod(typeof(AppUnderTest), "Show"));
                    }
                }
                h.Patch(typeof(Form).GetMethod("ShowDialog", Type.EmptyTypes), new HarmonyMethod(typeof(AppUnderTest), "ShowDialog"));
                h.Patch(typeof(Environment).GetMethod("Exit"), new HarmonyMethod(typeof(AppUnderTest), "Exit"));
                Directory.SetCurrentDirectory(Dir);
                ready = true;
            }
        }

        private static bool ExePath(ref string __result)
        {
            __result = Exe;
            return false;
        }

        private static bool Show(string text, ref DialogResult __result)
        {
            Messages.Add(text);
            __result = Answer;
            return false;
        }

        private static bool ShowDialog(Form __instance, ref DialogResult __result)
        {
            Dialogs.Add(__instance);
            __result = OnDialog == null ? DialogResult.Cancel : OnDialog(__instance);
            return false;
        }

        private static bool Exit(int exitCode)
        {
            throw new ExitException();
        }

        public class ExitException : Exception
        {
        }

        /// <summary>
        /// 数据库：像程序那样由主窗口显示时启动 calbevik_SQL\Sql2k.exe，等它可连接，再清空各表
        /// </summary>
        public static string Database(mainForm f)
        {
            Call(f, "mainForm_Shown", f, EventArgs.Empty);
            string conn = (string)Get(f, "DATASOURCE_STR");
            for (int i = 0; ; i++)
            {
                try
                {
                    Sql(conn, "delete from mivazo_people; delete from mivazo_round; delete from mivazo_number; delete from mivazo");
                    return conn;
                }
                catch (System.Data.SqlClient.SqlException)
                {
                    if (i > 100)
                    {
                        throw;
                    }
                    System.Threading.Thread.Sleep(100);
                }
            }
        }

        public static object Sql(string conn, string sql)
        {
            using (System.Data.SqlClient.SqlConnection c = new System.Data.SqlClient.SqlConnection(conn))
            {
                c.Open();
                return new System.Data.SqlClient.SqlCommand(sql, c).ExecuteScalar();
            }
        }

        public static object Get(object o, string name)
        {
            return Field(o, name).GetValue(o);
        }

        public static void Set(object o, string name, object value)
        {
            Field(o, name).SetValue(o, value);
        }

        public static T Control<T>(object o, string name)
        {
            return (T)Get(o, name);
        }

        private static FieldInfo Field(object o, string name)
        {
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
                if (f != null)
                {
                    return f;
                }
            }
            throw new MissingFieldException(o.GetType().Name, name);
        }

        public static object Call(object o, string name, params object[] args)
        {
            try
            {
                return o.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic).Invoke(o, args);
            }
            catch (TargetInvocationException e)
            {
                throw e.InnerException;
            }
        }
    }
}
