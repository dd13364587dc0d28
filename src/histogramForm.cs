/*
 * Shows a full-screen, borderless column chart of ten names over a background picture, and
 * animates it when the user starts it. The constructor fills the name and amount arrays, loads the
 * background and draws the chart once. While the one-second timer runs, each tick shuffles the
 * names, computes new amounts and rebuilds the chart from the two display arrays. Space starts or
 * stops the timer, and Esc closes the form only while it is stopped.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace MivaZo
{
    public class histogramForm : Form
    {
        public histogramForm()
        {
            this.InitializeComponent();
            base.TopMost = false;
            // KeyPreview lets the form's KeyDown handler see Space and Esc before the chart or
            // picture box does.
            base.KeyPreview = true;
            Text = Text + GlobalVariables.SharedVariable_softwareVER;
            this.names_strArr[0] = "谢霆锋";
            this.names_strArr[1] = "张靓颖";
            this.names_strArr[2] = "任贤齐";
            this.names_strArr[3] = "古天乐";
            this.names_strArr[4] = "刘德华";
            this.names_strArr[5] = "李慧珍";
            this.names_strArr[6] = "赵丽颖";
            this.names_strArr[7] = "刘亦菲";
            this.names_strArr[8] = "梁朝伟";
            this.names_strArr[9] = "郭富城";

            // Names start unnumbered and every amount starts at zero, so the first chart shows ten
            // empty columns.
            for (int i = 0; i < 10; i++)
            {
                this.namesTempShow_strArr[i] =  this.names_strArr[i];
                this.amount_intArr[i] = 0;

            }
            // Making the picture box the chart's parent lets the chart's transparent background
            // show the picture behind it.
            this.chart_operation.Parent = this.pictureBox1;
            this.chart_operation.BackColor = Color.Transparent;
            this.set_pic_box(this.pictureBox1, this.bg_name_str);
            this.chart_operation.ChartAreas[0].BackColor = Color.Transparent;
            this.initi_chart_operation();
            MessageBox.Show("Space(空格)：开始/停止。 Esc：退出。 ", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        /// <summary>
        /// An empty or whitespace-only name selects the default image; if loading throws, it
        /// retries with the default file under a different folder path.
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
        /// Called once at startup and again on every tick. It clears the old points, restyles the
        /// axes and rebinds both display arrays. It returns false after showing the exception text
        /// in a message box.
        /// </summary>
        private bool initi_chart_operation()
        {
            this.chart_operation.Series[0].Points.Clear();
            this.chart_operation.Series[0].Font = this.series_font;
            this.chart_operation.ChartAreas[0].AxisX.LabelStyle.ForeColor = Color.White;
            this.chart_operation.ChartAreas[0].AxisY.LabelStyle.ForeColor = Color.White;
            this.chart_operation.ChartAreas[0].AxisX.LineColor = Color.White;
            this.chart_operation.ChartAreas[0].AxisY.LineColor = Color.White;
            this.chart_operation.ChartAreas[0].Axes[0].MajorTickMark.Enabled = false;
            this.chart_operation.ChartAreas[0].Axes[1].MajorTickMark.Enabled = false;
            try
            {
                this.chart_operation.ChartAreas[0].AxisY.TitleForeColor = Color.White;
                this.chart_operation.ChartAreas[0].AxisY.TitleAlignment = StringAlignment.Far;
                this.chart_operation.ChartAreas[0].AxisX.TitleForeColor = Color.White;
                this.chart_operation.ChartAreas[0].AxisX.TitleAlignment = StringAlignment.Far;
                this.chart_operation.ChartAreas[0].AxisX.MajorGrid.Enabled = true;
                this.chart_operation.ChartAreas[0].AxisY.MajorGrid.Enabled = true;
                this.chart_operation.ChartAreas[0].Axes[0].MajorGrid.Enabled = false;
                this.chart_operation.ChartAreas[0].Axes[0].MajorGrid.LineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dash;
                this.chart_operation.ChartAreas[0].Axes[1].MajorGrid.LineColor = Color.White;
                this.chart_operation.ChartAreas[0].BackColor = Color.Transparent;
                this.chart_operation.Series[0].XValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.String;
                this.chart_operation.ChartAreas[0].AxisX.Interval = 1.0;
                // Each column's label shows its value above its name, and the tooltip shows the
                // same two lines in reverse order.
                this.chart_operation.Series[0].Label = "#VAL\r\n#VALX";
                this.chart_operation.Series[0].ToolTip = "#VALX\r\n#VAL";
                this.chart_operation.Series[0].ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Column;
                // Names give the X category and amounts the Y height; the binding uses the array
                // contents as they are at this moment.
                this.chart_operation.Series[0].Points.DataBindXY(namesTempShow_strArr, amount_intArr);
                this.chart_operation.Series[0].Color = Color.FromArgb(248, 99, 99);
                this.chart_operation.Series[0].BorderWidth = 3;
                this.chart_operation.Series[0].MarkerBorderColor = Color.FromArgb(255, 104, 103);
                this.chart_operation.Series[0].MarkerBorderWidth = 3;
                this.chart_operation.Series[0].MarkerColor = Color.FromArgb(255, 104, 103);
                this.chart_operation.Series[0].MarkerSize = 5;
                this.chart_operation.Series[0].MarkerStyle = System.Windows.Forms.DataVisualization.Charting.MarkerStyle.Circle;
                this.chart_operation.Series[0].MarkerImage = Application.StartupPath + "\\MivaZo.ico";
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString() + "\n \r 程序发生未知错误，请联系开发者。");
                return false;
            }
        }

        /// <summary>
        /// Shuffles the first arr_count_int elements in place by swapping the last unshuffled slot
        /// with a random one in [0, num). With a count of 10, the first pass picks from 0..9 and
        /// swaps into slot 9, then 0..8 into slot 8, and so on.
        /// </summary>
        private void set_arrStr_random(string[] arr_str, int arr_count_int)
        {
            int num = arr_count_int;
            for (int i = 0; i < arr_count_int; i++)
            {
                int index = randomInt(0, num);
                string text = arr_str[num - 1];
                arr_str[num - 1] = arr_str[index];
                arr_str[index] = text;
                num--;
            }
        }

        /// <summary>
        /// Builds a new Random for each call, seeded from a fresh GUID's hash. As with Random.Next,
        /// max_value is exclusive.
        /// </summary>
        private int randomInt(int min_value, int max_value)
        {
            return new Random(Guid.NewGuid().GetHashCode()).Next(min_value, max_value);
        }

        /// <summary>
        /// Runs every 1000 ms while the timer is enabled.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            set_arrStr_random(this.names_strArr, 10);
            int left = 10;
            times_int++;
            for (int i = 0; i < 10; i++)
            {
                --left;
                // Position i gets a random 10..99 plus (10 - i) * 100, so column 0 gets 1010..1099
                // and column 9 gets 110..199. These ranges never overlap, so the columns always
                // fall from left to right. The sum is then multiplied by the tick count; on tick
                // 3, column 0 gets 3030..3297.
                this.amount_intArr[i] = (randomInt(10, 100) + (left + 1) * 100) * times_int;
                // The display label puts the rank before the shuffled name, for example "1."
                // followed by the name.
                this.namesTempShow_strArr[i] = (i + 1).ToString() + "." + this.names_strArr[i];
            }
            this.initi_chart_operation();
        }

        private void histogramForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Space)
            {
                if (this.timer1.Enabled)
                {
                    this.timer1.Enabled = false;
                }
                else
                {
                    this.timer1.Enabled = true;

                }
            }
            else if (e.KeyCode == Keys.Escape)
            {
                // Escape is ignored while the animation runs, so the user must stop it with Space
                // first.
                if (!this.timer1.Enabled)
                {
                    this.Close();
                }
            }
        }


        /// <summary>
        /// Stretches the chart to the form's size, which is maximized by the designer settings.
        /// </summary>
        private void histogramForm_Load(object sender, EventArgs e)
        {
            this.chart_operation.Width = this.Width;
            this.chart_operation.Height = this.Height;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the designer controls: a 3D chart area, a hidden legend and one series, plus a
        /// full-fill stretched picture box and the timer, which is disabled until Space is pressed.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MivaZo.histogramForm));
            this.chart_operation = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.chart_operation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // chart_operation
            // 
            this.chart_operation.BackColor = System.Drawing.Color.Transparent;
            chartArea.Area3DStyle.Enable3D = true;
            chartArea.BackColor = System.Drawing.Color.Transparent;
            chartArea.Name = "ChartArea1";
            this.chart_operation.ChartAreas.Add(chartArea);
            legend.Enabled = false;
            legend.Name = "Legend1";
            this.chart_operation.Legends.Add(legend);
            this.chart_operation.Location = new System.Drawing.Point(12, 12);
            this.chart_operation.Name = "chart_operation";
            series.ChartArea = "ChartArea1";
            series.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            series.LabelForeColor = System.Drawing.Color.Yellow;
            series.Legend = "Legend1";
            series.Name = "Series1";
            this.chart_operation.Series.Add(series);
            this.chart_operation.Size = new System.Drawing.Size(1354, 756);
            this.chart_operation.TabIndex = 0;
            this.chart_operation.Text = "chart1";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(1378, 780);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 1;
            this.pictureBox1.TabStop = false;
            // 
            // timer1
            // 
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // histogramForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1378, 780);
            this.Controls.Add(this.chart_operation);
            this.Controls.Add(this.pictureBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "histogramForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "countMoneyForm";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.histogramForm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.histogramForm_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.chart_operation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.DataVisualization.Charting.Chart chart_operation;

        /// <summary>
        /// Source names; the timer reshuffles them in place, and the constructor copies them
        /// unnumbered into the display labels.
        /// </summary>
        public string[] names_strArr = new string[10];

        /// <summary>
        /// Column heights, index-aligned with namesTempShow_strArr.
        /// </summary>
        public int[] amount_intArr = new int[10];

        public string[] namesTempShow_strArr = new string[10];

        /// <summary>
        /// Background image file name, resolved under the images folder; empty selects the default
        /// image.
        /// </summary>
        private string bg_name_str = "";

        private Font series_font = new Font("Tahoma", 20f, FontStyle.Bold);   // 柱上文字字体，只建一次，每次刷新共用

        /// <summary>
        /// Number of ticks so far. It is never reset, so the amounts keep scaling up across stops
        /// and restarts.
        /// </summary>
        private int times_int = 0;

        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Timer timer1;
        private System.ComponentModel.IContainer components;

    }
}
