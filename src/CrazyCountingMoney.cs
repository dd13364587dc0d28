/*
 * Runs a 30-second counting round against a SQL Server table and draws the ten highest entries as
 * a column chart over a background picture. The constructor reads settings.ini, which picks the
 * connection string and the key that is appended to "mivazo" to name the table and its columns.
 * The ready menu item zeroes the round columns, reads the totals and sets the start flag. The
 * start item needs that flag; it marks the qualifying rows and enables the one-second timer. Each
 * tick counts down, re-reads the counts and top ten into the shared name and amount arrays, and
 * rebinds the chart from them.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace MivaZo
{
    public partial class CrazyCountingMoney : Form
    {
        /// <summary>
        /// Delegate with the window-procedure signature, so a managed method can be handed to
        /// SetWindowLong with GWL_WNDPROC and earlier procedures can be reached through
        /// CallWindowProc.
        /// </summary>
        public delegate IntPtr FlaWndProc(IntPtr hWnd, int msg, IntPtr wParam, IntPtr lParam);
        [DllImport("user32.dll", EntryPoint = "SetWindowLong", CharSet = CharSet.Auto)]
        public static extern IntPtr SetWindowLong(IntPtr hWnd, int nIndex, FlaWndProc wndProc);
        [DllImport("user32.dll", EntryPoint = "CallWindowProc", CharSet = CharSet.Auto)]
        public static extern IntPtr CallWindowProc(IntPtr wndProc, IntPtr hWnd, int msg, IntPtr wParam, IntPtr lParam);
        private const int GWL_WNDPROC = -4;
        /// <summary>
        /// Wpr holds the delegate built in the constructor; OldWndProc is the procedure that
        /// FlashWndProc forwards to, and it starts as IntPtr.Zero.
        /// </summary>
        FlaWndProc Wpr;
        IntPtr OldWndProc = IntPtr.Zero;

        /// <summary>
        /// Ten slots filled by getTop10_info: the name of each rank and its int1 value times 100.
        /// </summary>
        public string []names_strArr = new string[10];
        public int []amount_intArr = new int[10];

        /// <summary>
        /// X-axis labels for the chart: "1" to "10" at first, then "rank.name" after each read.
        /// </summary>
        public string[] namesTempShow_strArr = new string[10];
        int all_int = 0;//总人数
        /// <summary>
        /// Numerator of the "n/m" label, read by get_condi_count; all_int is the denominator and is
        /// only read when ready is clicked.
        /// </summary>
        int condi_int = 0;//已达标清零和未失效的总人数
        /// <summary>
        /// Countdown in seconds: the tick lowers it by one and the ready item sets it back to 30.
        /// </summary>
        int seconds_int = 30;
        Font series_font = new Font("Tahoma", 20, FontStyle.Bold);   // 柱上文字字体，只建一次，每秒刷新共用
        normemex_class tc = new normemex_class();
        /// <summary>
        /// Connection string for every query; it is empty when the ABC setting is not A, B or C.
        /// </summary>
        string DATASOURCE_STR = "";
        string ABC_STR = "";
        /// <summary>
        /// Suffix for the table and column names, e.g. "9999" in mode B.
        /// </summary>
        string user_key = "";
        string local_pwd_str = "";
        string bg_name_str = "";
        /// <summary>
        /// Gate for the start menu item: ready sets it, and it is cleared when the countdown ends.
        /// </summary>
        bool start_boolFalse = false;

        public CrazyCountingMoney()
        {
            // InitializeComponent must run first so the controls exist before the settings load
            // the background into pictureBoxMAIN.
            InitializeComponent();
            this.TopMost = false;
            this.KeyPreview = true;
            my_settings_initi();
            Wpr = new FlaWndProc(this.FlashWndProc);
            // Seeds labels "1".."10" and zero amounts, so the first bind draws ten empty columns.
            for (int i = 0; i < 10; i++)
            {
                namesTempShow_strArr[i] = (i + 1).ToString();
                amount_intArr[i] = 0;
            }
            this.labelNUMBER.Text = "";
            this.labelPERSENT.Text = "";
            this.pictureBoxCODE.Visible = false;

            // A Transparent control paints its parent's background, so each overlay is reparented
            // to the picture box to show the image behind it rather than the form colour.
            this.chart_operation.Parent = this.pictureBoxMAIN;
            this.chart_operation.BackColor = Color.Transparent;

            this.labelNUMBER.Parent = this.pictureBoxMAIN;
            this.labelNUMBER.BackColor = Color.Transparent;

            this.labelPERSENT.Parent = this.pictureBoxMAIN;
            this.labelPERSENT.BackColor = Color.Transparent;
            this.chart_operation.ChartAreas[0].BackColor = Color.Transparent;//讲图表背景选项设置为null或者为你需要的颜色
            initi_chart_operation();

            // Centres the picture box on the form. With the 256×256 box on the 1378×780 borderless
            // form: x = 689 − 128 = 561 and y = 390 − 128 = 262.
            int x = this.Width / 2 - this.pictureBoxCODE.Width / 2;
            int y = this.Height / 2 - this.pictureBoxCODE.Height / 2;
            this.pictureBoxCODE.Location = new System.Drawing.Point(x, y);
        }
        /// <summary>
        /// Loads an image from images under the startup folder, and uses default_bg.jpg when the
        /// name is blank. If that load throws, it loads default_bg.jpg from images\images instead;
        /// a failure there leaves the method as an exception.
        /// </summary>
        private void set_pic_box(PictureBox p, string pic)
        {
            string defaultImg_str = "default_bg.jpg";
            if (pic.Trim() == "")
            {
                pic = defaultImg_str;
            }
            try
            {
                p.Image = Image.FromFile(Path.Combine(Application.StartupPath, "images", pic));
            }
            catch
            {
                pic = defaultImg_str;
                p.Image = Image.FromFile(Path.Combine(Application.StartupPath, "images", "images", pic));

            }
        }
        /// <summary>
        /// Returns zero for message 516, so the earlier procedure never receives it; every other
        /// message goes on to OldWndProc through CallWindowProc.
        /// </summary>
        private IntPtr FlashWndProc(IntPtr hWnd, int msg, IntPtr wParam, IntPtr lParam)
        {
            if (msg == 516)//禁用右键
            {
                return IntPtr.Zero;
            }
            else
            {
                return CallWindowProc(OldWndProc, hWnd, msg, wParam, lParam);
            }

        }

        /// <summary>
        /// Reads settings\settings.ini. ABC picks the mode: A takes INI_FILE as the data source; B
        /// takes comboBoxDB_CONN and fixes the key to "9999"; C passes textBox_DB_CODE through
        /// tc.get_plaintext_str with argument 3 and builds the key from the user name.
        /// </summary>
        private void my_settings_initi()
        {
            normemex_ini500 ini500 = new normemex_ini500(Application.StartupPath + "\\settings\\settings.ini");
            ABC_STR = ini500.IniReadValue("DATASOURCE", "ABC");

            if (ABC_STR == "A")
            {
                DATASOURCE_STR = ini500.IniReadValue("DATASOURCE", "INI_FILE");
            }
            else if (ABC_STR == "B")
            {

                DATASOURCE_STR = ini500.IniReadValue("DATASOURCE", "comboBoxDB_CONN");
                user_key = "9999";
            }
            else if (ABC_STR == "C")
            {
                DATASOURCE_STR = tc.get_plaintext_str(ini500.IniReadValue("DATASOURCE", "textBox_DB_CODE"), 3);
                string user_name_str = ini500.IniReadValue("DATASOURCE", "textBox_USERNAME") ?? "";
                // Keeps only letters, digits and underscores, because the key is pasted into table
                // and column names; "ab-c 1" becomes "abc1".
                user_key = new string(user_name_str.Where(ch => char.IsLetterOrDigit(ch) || ch == '_').ToArray());
                string db_server_pwd = ini500.IniReadValue("DATASOURCE", "textBox_USERPWD");
                // The stored password goes through get_plaintext_str three times, each time with
                // argument 3.
                local_pwd_str = tc.get_plaintext_str(tc.get_plaintext_str(tc.get_plaintext_str(db_server_pwd, 3), 3), 3);
            }
            else
            {
                DATASOURCE_STR = "";
            }

            // The background file name comes from the MIVAZO section; a blank or unreadable name
            // falls back inside set_pic_box.
            this.bg_name_str = ini500.IniReadValue("MIVAZO", "textBoxPICTURE");
            set_pic_box(this.pictureBoxMAIN, bg_name_str);
        }
        /// <summary>
        /// Clears the points and rebinds the chart from namesTempShow_strArr and amount_intArr, so
        /// it must run after those arrays are updated. It is called from the constructor, each tick
        /// and the refresh item; on an exception it shows a message box and returns false.
        /// </summary>
        private bool initi_chart_operation()
        {
            this.chart_operation.Series[0].Points.Clear();
            this.chart_operation.Series[0].Font = series_font;

            this.chart_operation.ChartAreas[0].AxisX.LabelStyle.ForeColor = Color.White;
            this.chart_operation.ChartAreas[0].AxisY.LabelStyle.ForeColor = Color.White;
            this.chart_operation.ChartAreas[0].AxisX.LineColor = Color.White;//坐标轴色
            this.chart_operation.ChartAreas[0].AxisY.LineColor = Color.White;
            this.chart_operation.ChartAreas[0].Axes[0].MajorTickMark.Enabled = false;//去除X轴上的"——"
            this.chart_operation.ChartAreas[0].Axes[1].MajorTickMark.Enabled = false;//去除Y轴上的"——"
            try
            {
                this.chart_operation.ChartAreas[0].AxisY.TitleForeColor = Color.White;
                this.chart_operation.ChartAreas[0].AxisY.TitleAlignment = StringAlignment.Far;
                this.chart_operation.ChartAreas[0].AxisX.TitleForeColor = Color.White;
                this.chart_operation.ChartAreas[0].AxisX.TitleAlignment = StringAlignment.Far;
                this.chart_operation.ChartAreas[0].AxisX.MajorGrid.Enabled = true; // 可以显示网格线，X轴方向
                this.chart_operation.ChartAreas[0].AxisY.MajorGrid.Enabled = true;//可以显示网格线，Y轴方向
                this.chart_operation.ChartAreas[0].Axes[0].MajorGrid.Enabled = false;//不显示X轴网格
                this.chart_operation.ChartAreas[0].Axes[0].MajorGrid.LineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dash;//设置X轴网格为虚线的，默认的为实线
                this.chart_operation.ChartAreas[0].Axes[1].MajorGrid.LineColor = Color.White;//设置Y轴网格为白色
                this.chart_operation.ChartAreas[0].BackColor = Color.Transparent;//讲图表背景选项设置为null或者为你需要的颜色
                this.chart_operation.Series[0].XValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.String;//指定X轴的值是字符串类型
                this.chart_operation.ChartAreas[0].AxisX.Interval = 1;//间隔为1，确保每一个柱状体都能显示出来
                // Each column shows its value and, on a second line, its X label.
                this.chart_operation.Series[0].Label = "#VAL\r\n#VALX";
                this.chart_operation.Series[0].ToolTip = "#VALX\r\n#VAL";//#VALX指X轴坐标，#VAL指Y轴坐标，可以在此设置鼠标放上去所显示的值
                this.chart_operation.Series[0].ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Column;//将图表类型设置为柱状图
                // Pairs the arrays index by index, so namesTempShow_strArr[i] labels the column of
                // height amount_intArr[i].
                this.chart_operation.Series[0].Points.DataBindXY(namesTempShow_strArr, amount_intArr);
                this.chart_operation.Series[0].Color = Color.FromArgb(248, 99, 99);
                this.chart_operation.Series[0].BorderWidth = 3; //折线宽度，该属性要想生效，必须设置为：chartArea.Series.BorderWidth 

                this.chart_operation.Series[0].MarkerBorderColor = System.Drawing.Color.FromArgb(255, 104, 103);
                this.chart_operation.Series[0].MarkerBorderWidth = 3;//折点宽
                this.chart_operation.Series[0].MarkerColor = System.Drawing.Color.FromArgb(255, 104, 103);
                this.chart_operation.Series[0].MarkerSize = 5;//折点大小
                this.chart_operation.Series[0].MarkerStyle = System.Windows.Forms.DataVisualization.Charting.MarkerStyle.Circle;
                this.chart_operation.Series[0].MarkerImage = Application.StartupPath + "\\images\\images\\MivaZo.ico";//折点图片
                return true;
            }
            catch (Exception error)
            {
                MessageBox.Show(error.ToString() + "\n \r 程序发生未知错误，请联系开发者。");
                return false;
            }

        }
        /// <summary>
        /// Runs every 1000 ms while timer1 is enabled. It counts down and shows two digits, so 9 is
        /// shown as "09". It then re-reads the nonzero count, the top ten and the labels, and
        /// rebinds the chart before checking whether time is up.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            seconds_int--;
            this.labelNUMBER.Text = seconds_int.ToString().PadLeft(2,'0');
            condi_int = get_condi_count(user_key);
            // all_int is not re-read here, so the denominator stays at the total from the last
            // ready click.
            this.labelPERSENT.Text = condi_int.ToString() +"/"+ all_int.ToString();

            getTop10_info();
            // Slots with no row keep the rank as their name, so an empty seventh slot is labelled
            // "7.7".
            for (int i = 0; i < 10; i++)
            {
                namesTempShow_strArr[i] = (i + 1).ToString()+"."+ names_strArr[i];
            }
            initi_chart_operation();
            // At zero (or below, when A restarts a finished countdown) the timer stops and the
            // label is cleared; the bars keep the last values read.
            if (seconds_int <= 0)
            {
                timer1.Enabled = false;
                this.labelNUMBER.Text = "";
                start_boolFalse = false;
            }
        }

        /// <summary>
        /// KeyPreview, set in the constructor, lets the form see these keys before child controls
        /// do. A enables the timer without the ready check, S pauses it, and Escape or F closes the
        /// form.
        /// </summary>
        private void countMoneyForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.A)
            {
                timer1.Enabled = true;
            }
            else if (e.KeyCode == Keys.S)
            {
                timer1.Enabled = false;
            }
            else if (e.KeyCode == Keys.Escape|| e.KeyCode == Keys.F)
            {
                this.Close();
            }

        }
        /// <summary>
        /// Resets every slot to its rank number and 0, then fills up to ten rows in descending int1
        /// order.
        /// </summary>
        private void getTop10_info()
        {

            for (int i = 0; i < 10; i++)
            {
                names_strArr[i] = (i + 1).ToString();
                amount_intArr[i] = 0;
            }
            // The adapter below is given the connection string and not this connection object.
            SqlConnection sql = new SqlConnection(DATASOURCE_STR);
            // The key is appended to "mivazo" to form the table and every column name, so key
            // "9999" reads table mivazo9999 and column mivazo9999_int1. The filters here are
            // !=0, while the counts use =1, so a row with another nonzero flag shows in the chart
            // but not in the totals.
            SqlDataAdapter da = new SqlDataAdapter("select top 10 mivazo" + user_key + "_name, mivazo" + user_key + "_int1 from mivazo" + user_key + " where mivazo" + user_key + "_clear!=0 and mivazo" + user_key + "_invalid!=0 order by mivazo" + user_key + "_int1 desc", DATASOURCE_STR);
         
            try
            {
                sql.Open();
                DataSet ds = new DataSet();
                da.Fill(ds);
                int i = 0;
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    names_strArr[i] = dr["mivazo" + user_key + "_name"].ToString();
                    // The column text is parsed as an int and scaled by 100, so int1 = 3 gives a
                    // column of 300.
                    amount_intArr[i] = int.Parse(dr["mivazo" + user_key + "_int1"].ToString())*100;
                    i++;
                }
                sql.Close();
            }
            catch (Exception error)
            {
                sql.Close();
                throw new Exception(error.Message);
            }
        }

        /// <summary>
        /// Does nothing until ready has run. It hides pictureBoxCODE and sets int5 to 666 on rows
        /// with clear=1 and invalid=1. The timer starts only if that update succeeded.
        /// </summary>
        private void 开始游戏AToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!start_boolFalse)
            {
                return;//如果没有准备就绪，不能开始游戏
            }
            this.pictureBoxCODE.Visible = false;
            string sql_string = "update mivazo" + user_key + " set mivazo" + user_key + "_int5=666 where mivazo" + user_key + "_clear=1 and mivazo" + user_key + "_invalid=1";
            if (exe_sql_bool(DATASOURCE_STR, sql_string))
            {
                this.timer1.Enabled = true;

            }
        }

        /// <summary>
        /// Zeroes int5 and int1 on the qualifying rows. Only when that succeeds does it read both
        /// counts (e.g. "0/25"), reset the countdown to 30, show pictureBoxCODE, stop the timer and
        /// set the start flag; on failure nothing changes.
        /// </summary>
        private void 准备就绪AToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string sql_string = "update mivazo" + user_key + " set mivazo" + user_key + "_int5=0, mivazo" + user_key + "_int1=0 where mivazo" + user_key + "_clear=1 and mivazo" + user_key + "_invalid=1";
            if (exe_sql_bool(DATASOURCE_STR, sql_string))
            {
                all_int = get_all_count(user_key);
                condi_int = get_condi_count(user_key);
                this.seconds_int = 30;
                this.labelNUMBER.Text = this.seconds_int.ToString();
                this.labelPERSENT.Text = condi_int.ToString() + "/" + all_int.ToString();
                this.pictureBoxCODE.Visible = true;
                this.timer1.Enabled = false;
                this.start_boolFalse = true;

            }

        }

        /// <summary>
        /// The picture box is docked at 0,0 and fills the form, so its mouse coordinates are also
        /// form coordinates for placing the menu.
        /// </summary>
        private void pictureBoxMAIN_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                this.contextMenuStrip1.Show(this, e.X, e.Y);
            }
        }
        /// <summary>
        /// Counts rows with clear=1 and invalid=1. If the query throws, the count is still 0 and
        /// that is what is returned.
        /// </summary>
        private  int get_all_count(string id)
        {
            int count = 0;
            SqlConnection con = null;
            try
            {
                con = new SqlConnection(DATASOURCE_STR);
                con.Open();
                SqlCommand sql = new SqlCommand("select count(*) as count from mivazo" + id + " where mivazo" + id + "_clear=1 and mivazo" + id + "_invalid=1 ", con);
                SqlDataReader dr = sql.ExecuteReader();
                if (dr.Read())
                {
                    count = int.Parse(dr["count"].ToString());
                }
                else
                {
                    count = 0;
                }
                dr.Close();
                con.Close();
                return count;
            }
            catch (Exception)
            {
                con?.Close();
                return count;
            }
        }
        /// <summary>
        /// Same filter as get_all_count plus int1 != 0. Because ready zeroes int1, this count
        /// starts each round at 0.
        /// </summary>
        private int get_condi_count(string id)
        {
            int count = 0;
            SqlConnection con = null;
            try
            {
                con = new SqlConnection(DATASOURCE_STR);
                con.Open();
                SqlCommand sql = new SqlCommand("select count(*) as count from mivazo" + id + " where mivazo"+id+"_clear=1 and mivazo"+id+"_invalid=1 and  mivazo" + id+"_int1!=0", con);
                SqlDataReader dr = sql.ExecuteReader();
                if (dr.Read())
                {
                    count = int.Parse(dr["count"].ToString());
                }
                else
                {
                    count = 0;
                }
                dr.Close();
                con.Close();
                return count;
            }
            catch (Exception)
            {
                con?.Close();
                return count;
            }
        }
        /// <summary>
        /// Opens a connection, runs one non-query and returns true; any exception returns false,
        /// which the callers take as "do nothing".
        /// </summary>
        private bool exe_sql_bool(string db_conn, string sql_string)
        {
            SqlConnection sqlConn = new SqlConnection(db_conn);
            try
            {
                using (SqlCommand my_sqlCmd = new SqlCommand(sql_string, sqlConn))
                {
                    sqlConn.Open();
                    my_sqlCmd.ExecuteNonQuery();
                    sqlConn.Close();
                    return true;
                }
            }
            catch
            {
                sqlConn.Close();
                return false;
            }
        }

        private void 退出游戏EToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Close();
        }


        private void 保存结果CToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Runs the same read and rebind as a tick, but without the countdown or the count queries,
        /// so it also works after the timer has stopped.
        /// </summary>
        private void 刷新结果DToolStripMenuItem_Click(object sender, EventArgs e)
        {
            getTop10_info();
            for (int i = 0; i < 10; i++)
            {
                namesTempShow_strArr[i] = (i + 1).ToString() + "." + names_strArr[i];
            }
            initi_chart_operation();

        }
    }
}
