namespace MivaZo
{
    partial class game2048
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
            this.uiPanel_board = new Sunny.UI.UIPanel();
            this.uiLabel_score = new Sunny.UI.UILabel();
            this.uiButton_newGame = new Sunny.UI.UIButton();
            this.uiLabel1 = new Sunny.UI.UILabel();
            this.SuspendLayout();
            // 
            // uiPanel_board
            // 
            this.uiPanel_board.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(173)))), ((int)(((byte)(160)))));
            this.uiPanel_board.Location = new System.Drawing.Point(12, 60);
            this.uiPanel_board.Name = "uiPanel_board";
            this.uiPanel_board.Size = new System.Drawing.Size(410, 410);
            this.uiPanel_board.TabIndex = 0;
            this.uiPanel_board.Paint += new System.Windows.Forms.PaintEventHandler(this.uiPanel_board_Paint);
            // 
            // uiLabel_score
            // 
            this.uiLabel_score.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Bold);
            this.uiLabel_score.Location = new System.Drawing.Point(12, 15);
            this.uiLabel_score.Name = "uiLabel_score";
            this.uiLabel_score.Size = new System.Drawing.Size(300, 32);
            this.uiLabel_score.TabIndex = 1;
            this.uiLabel_score.Text = "得分：0";
            this.uiLabel_score.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // uiButton_newGame
            // 
            this.uiButton_newGame.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uiButton_newGame.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiButton_newGame.Location = new System.Drawing.Point(322, 15);
            this.uiButton_newGame.Name = "uiButton_newGame";
            this.uiButton_newGame.Size = new System.Drawing.Size(100, 32);
            this.uiButton_newGame.TabIndex = 2;
            this.uiButton_newGame.Text = "新游戏";
            this.uiButton_newGame.Click += new System.EventHandler(this.uiButton_newGame_Click);
            // 
            // uiLabel1
            // 
            this.uiLabel1.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.uiLabel1.Location = new System.Drawing.Point(12, 477);
            this.uiLabel1.Name = "uiLabel1";
            this.uiLabel1.Size = new System.Drawing.Size(410, 23);
            this.uiLabel1.TabIndex = 3;
            this.uiLabel1.Text = "方向键移动，相同的数字相撞合并成一个。Esc：退出。";
            this.uiLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // game2048
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(248)))), ((int)(((byte)(239)))));
            this.ClientSize = new System.Drawing.Size(434, 510);
            this.Controls.Add(this.uiLabel1);
            this.Controls.Add(this.uiButton_newGame);
            this.Controls.Add(this.uiLabel_score);
            this.Controls.Add(this.uiPanel_board);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "game2048";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "2048游戏";
            this.ResumeLayout(false);

        }

        private Sunny.UI.UIPanel uiPanel_board;
        private Sunny.UI.UILabel uiLabel_score;
        private Sunny.UI.UIButton uiButton_newGame;
        private Sunny.UI.UILabel uiLabel1;
    }
}
