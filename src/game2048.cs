/*
 * Plays 2048 on a 4×4 board held as one 16-cell array in row order. ProcessCmdKey catches the
 * arrow keys and hands them to move_board, which slides and merges each row or column, adds merged
 * values to the score, places a new tile only if something changed, and then sets the game-over
 * flag. show_board then repaints the panel, and the panel's Paint handler draws every cell from
 * the array. new_game resets the array, the score and the flag, and places two starting tiles.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace MivaZo
{
    // 2048游戏：方向键移动，相同数字相撞合并，合并得数计入得分
    public partial class game2048 : Form
    {
        int[] board_intArr = new int[16];//4×4棋盘，按行存放，0为空格
        int score_int = 0;
        bool gameOver_boolFalse = false;

        public game2048()
        {
            InitializeComponent();
            TopMost = false;
            this.Text = this.Text + GlobalVariables.SharedVariable_softwareVER;
            new_game();
        }

        private void new_game()
        {
            board_intArr = new int[16];
            score_int = 0;
            gameOver_boolFalse = false;
            add_random_number();
            add_random_number();
            show_board();
        }

        // 在一个空格里放入2（十分之一的机会为4）
        private void add_random_number()
        {
            List<int> empty = Enumerable.Range(0, 16).Where(i => board_intArr[i] == 0).ToList();
            if (empty.Count > 0)
            {
                // Each call builds its own generator, seeded from a new Guid's hash code rather
                // than from the clock.
                Random r = new Random(Guid.NewGuid().GetHashCode());
                board_intArr[empty[r.Next(empty.Count)]] = r.Next(10) == 0 ? 4 : 2;
            }
        }

        // 还有空格或相邻的相同数字，就还能移动
        private bool can_move()
        {
            for (int i = 0; i < 16; i++)
            {
                // The right neighbour is compared only outside the last column (i % 4 < 3), and
                // the lower neighbour only above the last row (i < 12), so index 3 is never
                // compared with index 4 across a row break.
                if (board_intArr[i] == 0 || (i % 4 < 3 && board_intArr[i] == board_intArr[i + 1]) || (i < 12 && board_intArr[i] == board_intArr[i + 4]))
                {
                    return true;
                }
            }
            return false;
        }

        private void move_board(Keys key)
        {
            if (gameOver_boolFalse)
            {
                return;
            }
            bool moved = false;
            for (int k = 0; k < 4; k++)
            {
                // 按移动方向取出一行（列），cells[0]是靠边的那一格
                int[] cells = new int[4];
                for (int i = 0; i < 4; i++)
                {
                    // Maps position i along line k to a board index, starting at the wall the
                    // tiles move toward; for example, Right with k = 1 gives 7, 6, 5, 4, and Up
                    // with k = 2 gives 2, 6, 10, 14.
                    cells[i] = key == Keys.Left ? k * 4 + i : key == Keys.Right ? k * 4 + 3 - i : key == Keys.Up ? i * 4 + k : (3 - i) * 4 + k;
                }
                List<int> numbers = cells.Select(c => board_intArr[c]).Where(n => n != 0).ToList();
                // After a merge the next tile is removed and i still advances, so a merged tile
                // cannot merge again in the same move: 2,2,2,2 becomes 4,4, and 2,2,4 becomes 4,4
                // rather than 8.
                for (int i = 0; i + 1 < numbers.Count; i++)
                {
                    if (numbers[i] == numbers[i + 1])
                    {
                        numbers[i] *= 2;
                        score_int += numbers[i];
                        numbers.RemoveAt(i + 1);
                    }
                }
                for (int i = 0; i < 4; i++)
                {
                    int n = i < numbers.Count ? numbers[i] : 0;
                    // Comparing each written cell with its old value shows whether any tile slid
                    // or merged during this press.
                    moved = moved || board_intArr[cells[i]] != n;
                    board_intArr[cells[i]] = n;
                }
            }
            if (moved)
            {
                add_random_number();
            }
            // This is checked after every arrow press, even one that moved nothing; once the flag
            // is set, move_board ignores keys until new_game clears it.
            gameOver_boolFalse = !can_move();
            show_board();
        }

        private void show_board()
        {
            this.uiLabel_score.Text = "得分：" + score_int + (gameOver_boolFalse ? "　游戏结束！" : "");
            this.uiPanel_board.Invalidate();
        }

        // 方向键会被按钮拿去切换焦点，所以在这里先截下；Esc退出
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Escape)
            {
                this.Close();
                return true;
            }
            if (keyData == Keys.Left || keyData == Keys.Right || keyData == Keys.Up || keyData == Keys.Down)
            {
                move_board(keyData);
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void uiPanel_board_Paint(object sender, PaintEventArgs e)
        {
            // With the designed 410-pixel panel each cell is (410 − 10) / 4 = 100 pixels, drawn as
            // a 90-pixel square at 10 + column × 100.
            int size = (this.uiPanel_board.Width - 10) / 4;//窗体按字体缩放后，格子跟着面板大小走
            for (int i = 0; i < 16; i++)
            {
                int n = board_intArr[i];
                int level = n == 0 ? 0 : (int)Math.Log(n, 2);//数字越大颜色越深
                Rectangle rect = new Rectangle(10 + i % 4 * size, 10 + i / 4 * size, size - 10, size - 10);
                // Larger tiles get deeper colours: 8 has level 3 and gets green 182 and blue 128;
                // green stops at 60 and blue at 0.
                using (SolidBrush b = new SolidBrush(n == 0 ? Color.FromArgb(205, 193, 180) : Color.FromArgb(240, Math.Max(60, 230 - level * 16), Math.Max(0, 200 - level * 24))))
                using (Font f = new Font("微软雅黑", n < 1000 ? 26F : 20F, FontStyle.Bold))
                {
                    e.Graphics.FillRectangle(b, rect);
                    // Tiles 2 and 4 (levels 1 and 2) get grey text and larger tiles get white;
                    // empty cells draw an empty string.
                    TextRenderer.DrawText(e.Graphics, n == 0 ? "" : n.ToString(), f, rect, level < 3 ? Color.DimGray : Color.White, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
                }
            }
        }

        private void uiButton_newGame_Click(object sender, EventArgs e)
        {
            new_game();
        }
    }
}
