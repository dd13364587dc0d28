namespace MivaZo
{
    partial class CrazyCountingMoney
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend1 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series1 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CrazyCountingMoney));
            this.chart_operation = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.pictureBoxMAIN = new System.Windows.Forms.PictureBox();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.准备就绪AToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.开始游戏AToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.保存结果CToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.刷新结果DToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.退出游戏EToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.labelNUMBER = new System.Windows.Forms.Label();
            this.labelPERSENT = new System.Windows.Forms.Label();
            this.pictureBoxCODE = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.chart_operation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxMAIN)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxCODE)).BeginInit();
            this.SuspendLayout();
            // 
            // chart_operation
            // 
            this.chart_operation.BackColor = System.Drawing.Color.Transparent;
            chartArea1.Area3DStyle.Enable3D = true;
            chartArea1.BackColor = System.Drawing.Color.Transparent;
            chartArea1.Name = "ChartArea1";
            this.chart_operation.ChartAreas.Add(chartArea1);
            legend1.Enabled = false;
            legend1.Name = "Legend1";
            this.chart_operation.Legends.Add(legend1);
            this.chart_operation.Location = new System.Drawing.Point(0, 102);
            this.chart_operation.Name = "chart_operation";
            series1.ChartArea = "ChartArea1";
            series1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            series1.LabelForeColor = System.Drawing.Color.Yellow;
            series1.Legend = "Legend1";
            series1.Name = "Series1";
            this.chart_operation.Series.Add(series1);
            this.chart_operation.Size = new System.Drawing.Size(1342, 678);
            this.chart_operation.TabIndex = 0;
            this.chart_operation.Text = "chart1";
            // 
            // pictureBoxMAIN
            // 
            this.pictureBoxMAIN.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBoxMAIN.Location = new System.Drawing.Point(0, 0);
            this.pictureBoxMAIN.Name = "pictureBoxMAIN";
            this.pictureBoxMAIN.Size = new System.Drawing.Size(1378, 780);
            this.pictureBoxMAIN.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxMAIN.TabIndex = 1;
            this.pictureBoxMAIN.TabStop = false;
            this.pictureBoxMAIN.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureBoxMAIN_MouseDown);
            // 
            // timer1
            // 
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.准备就绪AToolStripMenuItem,
            this.开始游戏AToolStripMenuItem,
            this.保存结果CToolStripMenuItem,
            this.刷新结果DToolStripMenuItem,
            this.退出游戏EToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(142, 114);
            // 
            // 准备就绪AToolStripMenuItem
            // 
            this.准备就绪AToolStripMenuItem.Name = "准备就绪AToolStripMenuItem";
            this.准备就绪AToolStripMenuItem.Size = new System.Drawing.Size(141, 22);
            this.准备就绪AToolStripMenuItem.Text = "准备就绪(&A)";
            this.准备就绪AToolStripMenuItem.Click += new System.EventHandler(this.准备就绪AToolStripMenuItem_Click);
            // 
            // 开始游戏AToolStripMenuItem
            // 
            this.开始游戏AToolStripMenuItem.Name = "开始游戏AToolStripMenuItem";
            this.开始游戏AToolStripMenuItem.Size = new System.Drawing.Size(141, 22);
            this.开始游戏AToolStripMenuItem.Text = "开始游戏(&B)";
            this.开始游戏AToolStripMenuItem.Click += new System.EventHandler(this.开始游戏AToolStripMenuItem_Click);
            // 
            // 保存结果CToolStripMenuItem
            // 
            this.保存结果CToolStripMenuItem.Name = "保存结果CToolStripMenuItem";
            this.保存结果CToolStripMenuItem.Size = new System.Drawing.Size(141, 22);
            this.保存结果CToolStripMenuItem.Text = "保存结果(&C)";
            this.保存结果CToolStripMenuItem.Click += new System.EventHandler(this.保存结果CToolStripMenuItem_Click);
            // 
            // 刷新结果DToolStripMenuItem
            // 
            this.刷新结果DToolStripMenuItem.Name = "刷新结果DToolStripMenuItem";
            this.刷新结果DToolStripMenuItem.Size = new System.Drawing.Size(141, 22);
            this.刷新结果DToolStripMenuItem.Text = "刷新结果(&D)";
            this.刷新结果DToolStripMenuItem.Click += new System.EventHandler(this.刷新结果DToolStripMenuItem_Click);
            // 
            // 退出游戏EToolStripMenuItem
            // 
            this.退出游戏EToolStripMenuItem.Name = "退出游戏EToolStripMenuItem";
            this.退出游戏EToolStripMenuItem.Size = new System.Drawing.Size(141, 22);
            this.退出游戏EToolStripMenuItem.Text = "退出游戏(&E)";
            this.退出游戏EToolStripMenuItem.Click += new System.EventHandler(this.退出游戏EToolStripMenuItem_Click);
            // 
            // labelNUMBER
            // 
            this.labelNUMBER.AutoSize = true;
            this.labelNUMBER.BackColor = System.Drawing.Color.Transparent;
            this.labelNUMBER.Font = new System.Drawing.Font("微软雅黑", 50F, System.Drawing.FontStyle.Bold);
            this.labelNUMBER.ForeColor = System.Drawing.Color.Yellow;
            this.labelNUMBER.Location = new System.Drawing.Point(1246, 9);
            this.labelNUMBER.Name = "labelNUMBER";
            this.labelNUMBER.Size = new System.Drawing.Size(120, 90);
            this.labelNUMBER.TabIndex = 4;
            this.labelNUMBER.Text = "30";
            // 
            // labelPERSENT
            // 
            this.labelPERSENT.AutoSize = true;
            this.labelPERSENT.Font = new System.Drawing.Font("微软雅黑", 50F, System.Drawing.FontStyle.Bold);
            this.labelPERSENT.ForeColor = System.Drawing.Color.Yellow;
            this.labelPERSENT.Location = new System.Drawing.Point(-1, 0);
            this.labelPERSENT.Name = "labelPERSENT";
            this.labelPERSENT.Size = new System.Drawing.Size(275, 90);
            this.labelPERSENT.TabIndex = 5;
            this.labelPERSENT.Text = "10/100";
            // 
            // pictureBoxCODE
            // 
            this.pictureBoxCODE.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxCODE.Image")));
            this.pictureBoxCODE.Location = new System.Drawing.Point(172, 102);
            this.pictureBoxCODE.Name = "pictureBoxCODE";
            this.pictureBoxCODE.Size = new System.Drawing.Size(256, 256);
            this.pictureBoxCODE.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBoxCODE.TabIndex = 6;
            this.pictureBoxCODE.TabStop = false;
            // 
            // CrazyCountingMoney
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1378, 780);
            this.Controls.Add(this.pictureBoxCODE);
            this.Controls.Add(this.labelPERSENT);
            this.Controls.Add(this.labelNUMBER);
            this.Controls.Add(this.chart_operation);
            this.Controls.Add(this.pictureBoxMAIN);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CrazyCountingMoney";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "countMoneyForm";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.countMoneyForm_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.chart_operation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxMAIN)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxCODE)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.DataVisualization.Charting.Chart chart_operation;
        private System.Windows.Forms.PictureBox pictureBoxMAIN;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem 开始游戏AToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 准备就绪AToolStripMenuItem;
        private System.Windows.Forms.Label labelNUMBER;
        private System.Windows.Forms.ToolStripMenuItem 保存结果CToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 刷新结果DToolStripMenuItem;
        private System.Windows.Forms.Label labelPERSENT;
        private System.Windows.Forms.PictureBox pictureBoxCODE;
        private System.Windows.Forms.ToolStripMenuItem 退出游戏EToolStripMenuItem;
    }
}
