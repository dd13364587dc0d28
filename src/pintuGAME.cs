/*
 * A sliding-tile puzzle form. The background image is scaled to the panel and numbered, then
 * passed with the grid size to PuzzleGame_opreateImage to build the panel's tile controls, and
 * each control's Click is hooked here. The empty cell is the PictureBox whose Image is null, and
 * each box's Name holds its row-major grid index, so get_blank_index, is_neighbour and
 * move_to_blank all work on those indexes. The start button shuffles by random legal moves, and
 * each player click moves one tile and then checks whether the puzzle is solved.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace MivaZo
{
    // 拼图游戏：点击空格旁边的图块，把它移到空格里，拼回原图即完成
    public partial class pintuGAME : Form
    {
        int row_int = 3;
        int col_int = 3;

        public pintuGAME()
        {
            InitializeComponent();
            TopMost = false;
            this.Text = this.Text + GlobalVariables.SharedVariable_softwareVER;
            // 背景图缩放到拼图区大小（图块间留1像素缝），每块写上序号，便于辨认
            int w = (this.uiPanel_pic.Width - col_int + 1) / col_int;
            // The panel width minus col_int-1 gap pixels is split evenly: 602 and 452 give w=200
            // and h=150, so the bitmap is 600 by 450 and any remainder is dropped.
            int h = (this.uiPanel_pic.Height - row_int + 1) / row_int;
            Bitmap bmp;
            using (FileStream fs = new FileStream(Path.Combine(Application.StartupPath, "images", "default_bg.jpg"), FileMode.Open, FileAccess.Read))
            using (Image img = Image.FromStream(fs))
            {
                bmp = new Bitmap(img, w * col_int, h * row_int);
            }
            using (Graphics g = Graphics.FromImage(bmp))
            using (Font f = new Font("微软雅黑", 36F, FontStyle.Bold))
            {
                for (int i = 1; i < row_int * col_int; i++)
                {
                    // Number i sits 10 pixels inside the cell at row i / col_int and column i %
                    // col_int, so i=4 is drawn at (210,160). Cell 0 gets no number.
                    g.DrawString(i.ToString(), f, Brushes.Yellow, i % col_int * w + 10, i / col_int * h + 10);
                }
            }
            PuzzleGame_opreateImage.CreateImageBoxsByRowAndColumn(bmp, col_int, row_int, this.uiPanel_pic);
            foreach (Control c in this.uiPanel_pic.Controls)
            {
                c.Click += new EventHandler(this.pictureBox_Click);
            }
        }

        private int get_blank_index()
        {
            foreach (Control c in this.uiPanel_pic.Controls)
            {
                // Every panel control must be a PictureBox for this cast to work. 0 is returned if
                // no box is empty.
                if (((PictureBox)c).Image == null)
                {
                    return int.Parse(c.Name);
                }
            }
            return 0;
        }

        private bool is_neighbour(int a, int b)
        {
            // This is a row-plus-column distance of 1. With 3 columns, 2 and 3 differ by one index
            // but sit at (0,2) and (1,0), distance 3, so moves that wrap across rows are rejected.
            return Math.Abs(a / col_int - b / col_int) + Math.Abs(a % col_int - b % col_int) == 1;
        }

        // 图块和空格互换图片
        private void move_to_blank(int index)
        {
            // Boxes are looked up by Name, so the index must be turned back into its string form.
            PictureBox blank = (PictureBox)this.uiPanel_pic.Controls[get_blank_index().ToString()];
            PictureBox p = (PictureBox)this.uiPanel_pic.Controls[index.ToString()];
            blank.Image = p.Image;
            p.Image = null;
        }

        private void uiButton_start_Click(object sender, EventArgs e)
        {
            // 从当前样子出发让空格随机走动，这样打乱后一定能拼回去
            Random r = new Random(Guid.NewGuid().GetHashCode());
            for (int n = 0; n < 300; n++)
            {
                int blank = get_blank_index();
                // Steps that leave the grid or cross a row edge are skipped, so fewer than 300
                // moves actually happen.
                int index = blank + new int[] { -1, 1, -col_int, col_int }[r.Next(4)];
                if (index >= 0 && index < row_int * col_int && is_neighbour(blank, index))
                {
                    move_to_blank(index);
                }
            }
        }

        private void pintuGAME_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }

        private void pictureBox_Click(object sender, EventArgs e)
        {
            // The clicked box's Name is its grid index.
            int index = int.Parse(((Control)sender).Name);
            if (!is_neighbour(index, get_blank_index()))
            {
                return;
            }
            move_to_blank(index);
            // Completion is checked only after a player's move, never after the shuffle.
            if (PuzzleGame_opreateImage.CheckImageGamesComplate(this.uiPanel_pic, row_int, col_int))
            {
                MessageBox.Show("恭喜，拼图完成！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
    }
}
