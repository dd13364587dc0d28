/*
 * Cuts a source image into a row-by-column grid of equal 32-bit bitmaps and keeps them in the
 * static images array as the solved layout. It then places one PictureBox per cell in a panel,
 * with the top-left cell left as a gray blank. CheckImageGamesComplate depends on
 * CreateImageBoxsByRowAndColumn having run first: it finds boxes by the index names given there
 * and compares their Image references with the stored array.
 */
using System.Drawing;
using System.Windows.Forms;

namespace MivaZo
{
    /// <summary>
    /// 拼图游戏
    /// </summary>
    public class PuzzleGame_opreateImage
    {
        /// <summary>
        /// 游戏正确图片数组
        /// </summary>
        public static System.Drawing.Image[,] images { get; set; }

        /// <summary>
        /// 获取图片数组
        /// img：拼图的大图图片
        /// col：列数量
        /// row：行数量
        /// width：大图图片要显示的宽度（图片宽度设置）
        /// height：大图图片要显示的高度（图片高度设置）
        /// </summary>
        /// <param name="img"></param>
        /// <param name="col"></param>
        /// <param name="row"></param>
        /// <param name="width"></param>
        /// <param name="height"></param>
        /// <returns></returns>
        public static Image[,] GetImages(Image img, int col, int row,int width,int height)
        {
            //存放所有小碎片图片的数组
            System.Drawing.Image[,] images = new System.Drawing.Image[row, col];//生成一个二维数组
            // Integer division drops the remainder, so with width 305 and col 3 each piece is 101
            // pixels wide and the last 2 pixel columns are never copied.
            int imageWidth = width / col;//碎片图片的宽度
            int imageHeight = height / row;//碎片图片的高度

            //循环遍历切割图片
            for (int i = 0; i < row; i++)
            {
                for (int j = 0; j < col; j++)
                {
                    // 用32位：Mono下PictureBox画不出24位的图
                    Bitmap bmp = new Bitmap(imageWidth, imageHeight, System.Drawing.Imaging.PixelFormat.Format32bppArgb);
                    Graphics g = System.Drawing.Graphics.FromImage(bmp);
                    // Copies the source region at (j * imageWidth, i * imageHeight) in the image's
                    // own pixels into the whole new bitmap.
                    g.DrawImage(img, new Rectangle(0, 0, imageWidth, imageHeight),
                        new Rectangle(j * imageWidth, i * imageHeight, imageWidth, imageHeight), GraphicsUnit.Pixel);
                    images[i, j] = bmp;
                    g.Dispose();
                }
            }
            // Overwrites any previous puzzle's pieces, so only the latest grid is checked.
            PuzzleGame_opreateImage.images = images;
            return images;
        }

        /// <summary>
        /// 清除容器中的所有图片碎片
        /// </summary>
        /// <param name="panel"></param>
        public static void DestoryPictureBox(Panel panel)
        {
            // Disposing a control removes it from its parent's Controls, so the count drops on
            // each pass and the loop ends when the panel is empty.
            while (panel.Controls.Count>0)
            {
                panel.Controls[0].Dispose();
            }
        }
        /// <summary>
        /// 初始化拼图游戏界面：创建图片碎片
        /// </summary>
        /// <param name="img"></param>
        /// <param name="col"></param>
        /// <param name="row"></param>
        /// <param name="panel"></param>
        public static void CreateImageBoxsByRowAndColumn(System.Drawing.Image img, int col, int row, Panel panel)
        {

            //单个碎片的宽度
            int wd = img.Width / col;
            //单个碎片的高度
            int ht = img.Height / row;
            //获取碎片图片数组
            System.Drawing.Image[,] images = PuzzleGame_opreateImage.GetImages(img, col, row, img.Width, img.Height);

            int index = 0;
            //行列控制碎片位置
            for (int i = 0; i < row; i++)
            {
                for (int j = 0; j < col; j++)
                {


                    //创建显示碎片的控件
                    PictureBox pictureBox = new PictureBox();
                    // The name is the row-major index i * col + j; with col 3, cell (1, 2) is
                    // named "5".
                    pictureBox.Name = index.ToString();
                    pictureBox.Width = wd;
                    pictureBox.Height = ht;
                    // The extra pixel leaves a one-pixel gap, so with wd 100 the lefts are 0, 101
                    // and 202.
                    pictureBox.Left = j * (wd + 1);
                    pictureBox.Top = i * (ht + 1);
                    panel.Controls.Add(pictureBox);

                    index++;

                    //空白处理
                    if (i == 0 && j == 0)
                    {
                        // Cell (0, 0) is the empty slot; its bitmap in images[0, 0] is never
                        // shown.
                        pictureBox.BackColor = Color.Gray;

                    }
                    else
                    {
                        pictureBox.Image = images[i, j];
                    }
                }
            }
        }

        /// <summary>
        /// 检测游戏是否完成，拼图是否正确
        /// </summary>
        /// <param name="panel"></param>
        /// <param name="row"></param>
        /// <param name="col"></param>
        /// <returns></returns>
        public static bool CheckImageGamesComplate(Panel panel, int row, int col)
        {
            bool isFinish = false;
            try
            {
                //取出每一个碎片，将它们依次和正确的碎片数组中相比较，如果完全相同，则游戏结束
                int index = 0;
                for (int i = 0; i < row; i++)
                {
                    // Index advances with j, so it stays equal to i * col + j and matches the
                    // names set when the boxes were created.
                    for (int j = 0; j < col; index++, j++)
                    {
                        //从容器panel中获取碎片
                        PictureBox pictureBox = panel.Controls.Find(index.ToString(), true)[0] as PictureBox;
                        if (i == 0 && j == 0)
                        {
                            // The blank slot must still be at (0, 0), and it must hold no image.
                            if (pictureBox.Image != null)
                            {
                                return false;
                            }
                            continue;
                        }
                        // This compares references, so only the same Bitmap objects made by
                        // GetImages count as a match, not equal pixels.
                        if (pictureBox.Image == images[i, j])
                        {
                            isFinish = true;
                        }
                        else
                        {
                            return false;
                        }
                    }
                }
            }
            catch
            {
                // Any exception counts as unfinished, for example when Find returns an empty array
                // or images has not been filled yet.
                return false;
            }
            // This stays false when the grid holds only the blank cell, for example when row and
            // col are both 1.
            return isFinish;
        }
    }
}
