/*
 * Lays out a title label and a fixed grid of thirty labels on the form so the block they form is
 * centred both across and down. setLeft30Labels_location_horizontal picks a row count from
 * need_count and centres the title vertically over the title plus that many rows. It then asks
 * get_my_gLeft_value for the grid's left edge, based on how many columns are in use. Both methods
 * read shared form fields: need_count, height_int, comboBox_Hspace, comboBox_left_right_space and
 * comboBox_leftPianYi. Label sizes should already be final before the call, because every position
 * is computed from current Width and Height values.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using NPOI.SS.Formula.Functions;
using Sunny.UI;
using Encoding = System.Text.Encoding;

namespace MivaZo
{
    public partial class mainForm : Form
    {
        /// <summary>
        /// Places the title, then moves all thirty labels to fixed grid slots. need_count only
        /// chooses the centring, so every label is moved whatever the count; hiding unused slots is
        /// not done here. Columns step by leftLabelWidth plus comboBox_Hspace, and rows step by
        /// leftLabelHeight plus height_int.
        /// </summary>
        private void setLeft30Labels_location_horizontal(int leftLabelHeight, int leftLabelWidth)
        {
            int g_left_value = 0;
            int g_top_value = 0;
            // Counts 1 to 6 fit in one row, so the grid is centred on exactly need_count columns.
            // These six branches differ only in the argument passed to get_my_gLeft_value.
            if (need_count == 1)
            {
                int title_x = this.Width / 2 - this.label_titleTopMiddle.Width / 2;
                // The block being centred is two title heights plus one row of label01 height,
                // with no row gap. Example: Height 800, title 40 and label01 30 give 400 - (80 +
                // 30)/2 = 345.
                int title_y = this.Height / 2 - (this.label_titleTopMiddle.Height * 2 + this.label01.Height* 1   + this.height_int * 0) / 2;

                label_titleTopMiddle.Location = new Point(title_x, title_y);

                g_left_value = get_my_gLeft_value(1);
                // Labels start two title heights below the title's top, which leaves one title
                // height of space beneath it.
                g_top_value = title_y + (this.label_titleTopMiddle.Height * 2);
            }
            else if (need_count == 2)
            {
                int title_x = this.Width / 2 - this.label_titleTopMiddle.Width / 2;
                int title_y = this.Height / 2 - (this.label_titleTopMiddle.Height * 2 + this.label01.Height * 1 + this.height_int * 0) / 2;
                label_titleTopMiddle.Location = new Point(title_x, title_y);
                g_left_value = get_my_gLeft_value(2);
                g_top_value = title_y + (this.label_titleTopMiddle.Height * 2);
            }
            else if (need_count == 3)
            {
                int title_x = this.Width / 2 - this.label_titleTopMiddle.Width / 2;
                int title_y = this.Height / 2 - (this.label_titleTopMiddle.Height * 2 + this.label01.Height * 1 + this.height_int * 0) / 2;
                label_titleTopMiddle.Location = new Point(title_x, title_y);
                g_left_value = get_my_gLeft_value(3);
                g_top_value = title_y + (this.label_titleTopMiddle.Height * 2);
            }
            else if (need_count == 4)
            {
                int title_x = this.Width / 2 - this.label_titleTopMiddle.Width / 2;
                int title_y = this.Height / 2 - (this.label_titleTopMiddle.Height * 2 + this.label01.Height * 1 + this.height_int * 0) / 2;
                label_titleTopMiddle.Location = new Point(title_x, title_y);
                g_left_value = get_my_gLeft_value(4);
                g_top_value = title_y + (this.label_titleTopMiddle.Height * 2);
            }
            else if (need_count == 5)
            {
                int title_x = this.Width / 2 - this.label_titleTopMiddle.Width / 2;
                int title_y = this.Height / 2 - (this.label_titleTopMiddle.Height * 2 + this.label01.Height * 1 + this.height_int * 0) / 2;
                label_titleTopMiddle.Location = new Point(title_x, title_y);
                g_left_value = get_my_gLeft_value(5);
                g_top_value = title_y + (this.label_titleTopMiddle.Height * 2);
            }
            else if (need_count == 6)
            {
                int title_x = this.Width / 2 - this.label_titleTopMiddle.Width / 2;
                int title_y = this.Height / 2 - (this.label_titleTopMiddle.Height * 2 + this.label01.Height * 1 + this.height_int * 0) / 2;
                label_titleTopMiddle.Location = new Point(title_x, title_y);

                g_left_value = get_my_gLeft_value(6);
                g_top_value = title_y + (this.label_titleTopMiddle.Height * 2);
            }
            else if (need_count > 6 && need_count <= 12)
            {
                int title_x = this.Width / 2 - this.label_titleTopMiddle.Width / 2;
                // Example: need_count 10 gives two rows. With Height 800, title 40, label01 30 and
                // height_int 10, the block is 80 + 60 + 10 = 150, so title_y = 400 - 75 = 325 and
                // g_top_value = 405.
                int title_y = this.Height / 2 - (this.label_titleTopMiddle.Height * 2 + this.label01.Height * 2 + this.height_int * 1) / 2;
                label_titleTopMiddle.Location = new Point(title_x, title_y);
                g_left_value = get_my_gLeft_value(6);
                g_top_value = title_y + (this.label_titleTopMiddle.Height * 2);

            }
            else if (need_count > 12 && need_count <= 18)
            {
                int title_x = this.Width / 2 - this.label_titleTopMiddle.Width / 2;
                int title_y = this.Height / 2 - (this.label_titleTopMiddle.Height * 2 + this.label01.Height * 3 + this.height_int * 2) / 2;
                label_titleTopMiddle.Location = new Point(title_x, title_y);
                g_left_value = get_my_gLeft_value(6);
                g_top_value = title_y + (this.label_titleTopMiddle.Height * 2);
            }
            else if (need_count > 18 && need_count <= 24)
            {
                int title_x = this.Width / 2 - this.label_titleTopMiddle.Width / 2;
                int title_y = this.Height / 2 - (this.label_titleTopMiddle.Height * 2 + this.label01.Height * 4 + this.height_int * 3) / 2;
                label_titleTopMiddle.Location = new Point(title_x, title_y);
                g_left_value = get_my_gLeft_value(6);
                g_top_value = title_y + (this.label_titleTopMiddle.Height * 2);
            }
            else if (need_count > 24 && need_count <= 30)
            {
                int title_x = this.Width / 2 - this.label_titleTopMiddle.Width / 2;
                int title_y = this.Height / 2 - (this.label_titleTopMiddle.Height * 2 + this.label01.Height * 5 + this.height_int * 4) / 2;
                label_titleTopMiddle.Location = new Point(title_x, title_y);
                g_left_value = get_my_gLeft_value(6);
                g_top_value = title_y + (this.label_titleTopMiddle.Height * 2);
            }
            else
            {
                int title_x = this.Width / 2 - this.label_titleTopMiddle.Width / 2;
                int title_y = this.Height / 2 - (this.label_titleTopMiddle.Height * 2 + this.label01.Height * 5 + this.height_int * 4) / 2;
                label_titleTopMiddle.Location = new Point(title_x, title_y);
                g_left_value = get_my_gLeft_value(6);
                g_top_value = title_y + (this.label_titleTopMiddle.Height * 2);
            }
            // Slots run row by row: label01 to label06 form row 0, label07 to label12 form row 1,
            // and so on. So labelNN sits in row (NN-1)/6 and column (NN-1)%6, and this first
            // column gets no horizontal offset.
            this.label01.Location = new Point(g_left_value + this.comboBox_Hspace * 0, g_top_value + this.height_int * 0);
            // Row r sits at g_top_value + r * (leftLabelHeight + height_int). The title's centring
            // above measured rows with label01.Height rather than leftLabelHeight.
            this.label07.Location = new Point(g_left_value + this.comboBox_Hspace * 0, g_top_value + leftLabelHeight + this.height_int * 1);
            this.label13.Location = new Point(g_left_value + this.comboBox_Hspace * 0, g_top_value + leftLabelHeight * 2 + this.height_int * 2);
            this.label19.Location = new Point(g_left_value + this.comboBox_Hspace * 0, g_top_value + leftLabelHeight * 3 + this.height_int * 3);
            this.label25.Location = new Point(g_left_value + this.comboBox_Hspace * 0, g_top_value + leftLabelHeight * 4 + this.height_int * 4);
            // Column c sits at g_left_value + c * (leftLabelWidth + comboBox_Hspace). Example:
            // g_left_value 225, width 160 and Hspace 20 put column 1 at 405.
            this.label02.Location = new Point(g_left_value + leftLabelWidth + this.comboBox_Hspace * 1, g_top_value + this.height_int * 0);
            this.label08.Location = new Point(g_left_value + leftLabelWidth + this.comboBox_Hspace * 1, g_top_value + leftLabelHeight + this.height_int * 1);
            this.label14.Location = new Point(g_left_value + leftLabelWidth + this.comboBox_Hspace * 1, g_top_value + leftLabelHeight * 2 + this.height_int * 2);
            this.label20.Location = new Point(g_left_value + leftLabelWidth + this.comboBox_Hspace * 1, g_top_value + leftLabelHeight * 3 + this.height_int * 3);
            this.label26.Location = new Point(g_left_value + leftLabelWidth + this.comboBox_Hspace * 1, g_top_value + leftLabelHeight * 4 + this.height_int * 4);
            this.label03.Location = new Point(g_left_value + leftLabelWidth * 2 + this.comboBox_Hspace * 2, g_top_value + this.height_int * 0);
            this.label09.Location = new Point(g_left_value + leftLabelWidth * 2 + this.comboBox_Hspace * 2, g_top_value + leftLabelHeight + this.height_int * 1);
            this.label15.Location = new Point(g_left_value + leftLabelWidth * 2 + this.comboBox_Hspace * 2, g_top_value + leftLabelHeight * 2 + this.height_int * 2);
            this.label21.Location = new Point(g_left_value + leftLabelWidth * 2 + this.comboBox_Hspace * 2, g_top_value + leftLabelHeight * 3 + this.height_int * 3);
            this.label27.Location = new Point(g_left_value + leftLabelWidth * 2 + this.comboBox_Hspace * 2, g_top_value + leftLabelHeight * 4 + this.height_int * 4);
            this.label04.Location = new Point(g_left_value + leftLabelWidth * 3 + this.comboBox_Hspace * 3, g_top_value + this.height_int * 0);
            this.label10.Location = new Point(g_left_value + leftLabelWidth * 3 + this.comboBox_Hspace * 3, g_top_value + leftLabelHeight + this.height_int * 1);
            this.label16.Location = new Point(g_left_value + leftLabelWidth * 3 + this.comboBox_Hspace * 3, g_top_value + leftLabelHeight * 2 + this.height_int * 2);
            this.label22.Location = new Point(g_left_value + leftLabelWidth * 3 + this.comboBox_Hspace * 3, g_top_value + leftLabelHeight * 3 + this.height_int * 3);
            this.label28.Location = new Point(g_left_value + leftLabelWidth * 3 + this.comboBox_Hspace * 3, g_top_value + leftLabelHeight * 4 + this.height_int * 4);
            this.label05.Location = new Point(g_left_value + leftLabelWidth * 4 + this.comboBox_Hspace * 4, g_top_value + this.height_int * 0);
            this.label11.Location = new Point(g_left_value + leftLabelWidth * 4 + this.comboBox_Hspace * 4, g_top_value + leftLabelHeight + this.height_int * 1);
            this.label17.Location = new Point(g_left_value + leftLabelWidth * 4 + this.comboBox_Hspace * 4, g_top_value + leftLabelHeight * 2 + this.height_int * 2);
            this.label23.Location = new Point(g_left_value + leftLabelWidth * 4 + this.comboBox_Hspace * 4, g_top_value + leftLabelHeight * 3 + this.height_int * 3);
            this.label29.Location = new Point(g_left_value + leftLabelWidth * 4 + this.comboBox_Hspace * 4, g_top_value + leftLabelHeight * 4 + this.height_int * 4);
            this.label06.Location = new Point(g_left_value + leftLabelWidth * 5 + this.comboBox_Hspace * 5, g_top_value + this.height_int * 0);
            this.label12.Location = new Point(g_left_value + leftLabelWidth * 5 + this.comboBox_Hspace * 5, g_top_value + leftLabelHeight + this.height_int * 1);
            this.label18.Location = new Point(g_left_value + leftLabelWidth * 5 + this.comboBox_Hspace * 5, g_top_value + leftLabelHeight * 2 + this.height_int * 2);
            this.label24.Location = new Point(g_left_value + leftLabelWidth * 5 + this.comboBox_Hspace * 5, g_top_value + leftLabelHeight * 3 + this.height_int * 3);
            // Row 4, column 5 is the thirtieth and last slot; counts above thirty get no further
            // slots here.
            this.label30.Location = new Point(g_left_value + leftLabelWidth * 5 + this.comboBox_Hspace * 5, g_top_value + leftLabelHeight * 4 + this.height_int * 4);
        }

        /// <summary>
        /// Returns the x at which a row of n units must start so that the row is centred on the
        /// form. Each unit is label01 plus label01A plus comboBox_left_right_space, with
        /// comboBox_Hspace between units, and the result is then shifted left by
        /// comboBox_leftPianYi.
        /// </summary>
        private int get_my_gLeft_value(int n)
        {
            // If either label of the first pair shows only whitespace, the spacer between the pair
            // is dropped from the unit width.
            if (this.label01.Text.Trim() == "" || this.label01A.Text.Trim() == "")
            {
                // This overwrites the shared field, and nothing here restores it. The spacer
                // therefore stays zero for every later call, and for other code that reads the
                // field, even after both texts are filled again.
                this.comboBox_left_right_space = 0;
            }
            // Integer division works term by term, left to right, so the half unit width is
            // truncated before it is multiplied by n. Example: Width 1000, label widths 100 and 61
            // and space 10 give 171/2 = 85, times n = 3 is 255. Hspace 20 gives 10 * 2 = 20, and
            // with offset 0 the result is 500 - 255 - 20 = 225.
            return this.Width / 2 - (this.label01.Width + this.label01A.Width + this.comboBox_left_right_space) / 2 * n - this.comboBox_Hspace / 2 * (n - 1) - this.comboBox_leftPianYi;
        }


    }
}
