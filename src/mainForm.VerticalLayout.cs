/*
 * Places the title label and 30 numbered labels, each paired with an A label, in a grid of three
 * column pairs by ten rows, centring the block vertically on the form. need_count decides how many
 * rows the centring counts (1 to 10, capped at 10) and which argument goes to get_my_gLeft_value
 * for the left edge. The title is centred horizontally, the first row starts two title heights
 * below its top, and all 60 labels are then placed whatever need_count is. temp_height gives the
 * row height, and temp_widthA and temp_widthB give the widths stepped past the two labels in each
 * pair.
 */
using System.Windows.Forms;
using System.Drawing;
using Sunny.UI;

namespace MivaZo
{
    partial class mainForm
    {
        /// <summary>
        /// 设置60个label的位置
        /// </summary>
        private void set_60label_location_vertical(int temp_height, int temp_widthA, int temp_widthB)
        {
            /******************以下为布局总坐标计算方式*************************/
            int gTop; //gTop为布局第1的top坐标
            int gLeft;  //gLeft为布局第1的left坐标


            // Each branch for 1 to 10 applies the same formula with n = need_count: gTop = Height
            // / 2 − (2 × title height + n × label01 height + (n − 1) × height_int) / 2. This puts
            // the middle of that block on the form's vertical middle, with integer division
            // dropping any half pixel.
            if (need_count == 1)
            {
                // Example: with a form 800 high, a 40-pixel title, 50-pixel labels, height_int 10
                // and need_count 1, the block is 80 + 50 + 0 = 130, so gTop = 400 − 65 = 335.
                gTop = this.Height / 2 -
                (this.label_titleTopMiddle.Height * 2 + this.label01.Height * 1 + height_int * 0) / 2;

                // The title's top is set to the centred gTop first, because its Top is read back a
                // few lines below to find where the rows start.
                this.label_titleTopMiddle.Location = new Point(this.Width / 2 - this.label_titleTopMiddle.Width / 2,
                    gTop);
                // For 1 to 10 entries the left edge comes from get_my_gLeft_value(1); the argument
                // rises to 2 for 11 to 20 entries and to 3 above that.
                gLeft = get_my_gLeft_value(1);
                // Rows begin two title heights below the title's top, leaving one title height
                // free under it; in the example above that is 335 + 80 = 415.
                gTop = this.label_titleTopMiddle.Top + this.label_titleTopMiddle.Height * 2;
            }

            else if (need_count == 2)
            {
                // With the same example values and need_count 2, the block is 80 + 100 + 10 = 190,
                // so the title sits at 400 − 95 = 305.
                gTop = this.Height / 2 -
                (this.label_titleTopMiddle.Height * 2 + this.label01.Height * 2 + height_int * 1) / 2;

                this.label_titleTopMiddle.Location = new Point(this.Width / 2 - this.label_titleTopMiddle.Width / 2,
                gTop);

                gLeft = get_my_gLeft_value(1);

                gTop = this.label_titleTopMiddle.Top + this.label_titleTopMiddle.Height * 2;
            }
            else if (need_count == 3)
            {
                // need_count 3 gives a block of 80 + 150 + 20 = 250, so the title sits at 275 and
                // the rows start at 355.
                gTop = this.Height / 2 -
                (this.label_titleTopMiddle.Height * 2 + this.label01.Height * 3 + height_int * 2) / 2;

                this.label_titleTopMiddle.Location = new Point(this.Width / 2 - this.label_titleTopMiddle.Width / 2,
                gTop);

                gLeft = get_my_gLeft_value(1);

                gTop = this.label_titleTopMiddle.Top + this.label_titleTopMiddle.Height * 2;
            }
            else if (need_count == 4)
            {
                // need_count 4 gives 80 + 200 + 30 = 310, so the title moves up to 245.
                gTop = this.Height / 2 -
                (this.label_titleTopMiddle.Height * 2 + this.label01.Height * 4 + height_int * 3) / 2;

                this.label_titleTopMiddle.Location = new Point(this.Width / 2 - this.label_titleTopMiddle.Width / 2,
                gTop);

                gLeft = get_my_gLeft_value(1);

                gTop = this.label_titleTopMiddle.Top + this.label_titleTopMiddle.Height * 2;

            }
            else if (need_count == 5)
            {
                gTop = this.Height / 2 -
                (this.label_titleTopMiddle.Height * 2 + this.label01.Height * 5 + height_int * 4) / 2;

                this.label_titleTopMiddle.Location = new Point(this.Width / 2 - this.label_titleTopMiddle.Width / 2,
                gTop);

                gLeft = get_my_gLeft_value(1);

                gTop = this.label_titleTopMiddle.Top + this.label_titleTopMiddle.Height * 2;

            }
            else if (need_count == 6)
            {
                gTop = this.Height / 2 -
                (this.label_titleTopMiddle.Height * 2 + this.label01.Height * 6 + height_int * 5) / 2;

                this.label_titleTopMiddle.Location = new Point(this.Width / 2 - this.label_titleTopMiddle.Width / 2,
                gTop);

                gLeft = get_my_gLeft_value(1);

                gTop = this.label_titleTopMiddle.Top + this.label_titleTopMiddle.Height * 2;

            }
            else if (need_count == 7)
            {
                gTop = this.Height / 2 -
                (this.label_titleTopMiddle.Height * 2 + this.label01.Height * 7 + height_int * 6) / 2;

                this.label_titleTopMiddle.Location = new Point(this.Width / 2 - this.label_titleTopMiddle.Width / 2,
                gTop);

                gLeft = get_my_gLeft_value(1);

                gTop = this.label_titleTopMiddle.Top + this.label_titleTopMiddle.Height * 2;

            }
            else if (need_count == 8)
            {
                // need_count 8 gives 80 + 400 + 70 = 550, so the title sits at 125.
                gTop = this.Height / 2 -
                (this.label_titleTopMiddle.Height * 2 + this.label01.Height * 8 + height_int * 7) / 2;

                this.label_titleTopMiddle.Location = new Point(this.Width / 2 - this.label_titleTopMiddle.Width / 2,
                gTop);

                gLeft = get_my_gLeft_value(1);

                gTop = this.label_titleTopMiddle.Top + this.label_titleTopMiddle.Height * 2;

            }
            else if (need_count == 9)
            {
                gTop = this.Height / 2 -
                (this.label_titleTopMiddle.Height * 2 + this.label01.Height * 9 + height_int * 8) / 2;

                this.label_titleTopMiddle.Location = new Point(this.Width / 2 - this.label_titleTopMiddle.Width / 2,
                gTop);

                gLeft = get_my_gLeft_value(1);

                gTop = this.label_titleTopMiddle.Top + this.label_titleTopMiddle.Height * 2;

            }
            else if (need_count == 10)
            {
                // need_count 10 gives 80 + 500 + 90 = 670, so the title sits at 65 and the first
                // row at 145.
                gTop = this.Height / 2 -
                (this.label_titleTopMiddle.Height * 2 + this.label01.Height * 10 + height_int * 9) / 2;

                this.label_titleTopMiddle.Location = new Point(this.Width / 2 - this.label_titleTopMiddle.Width / 2,
                gTop);

                gLeft = get_my_gLeft_value(1);

                gTop = this.label_titleTopMiddle.Top + this.label_titleTopMiddle.Height * 2;

            }
            else if (need_count > 10 && need_count <= 20)
            {
                // Because every column below holds ten rows, counts from 11 to 20 keep the ten-row
                // centring of need_count 10; only the left edge changes.
                gTop = this.Height / 2 -
(this.label_titleTopMiddle.Height * 2 + this.label01.Height * 10 + height_int * 9) / 2;

                this.label_titleTopMiddle.Location = new Point(this.Width / 2 - this.label_titleTopMiddle.Width / 2,
                gTop);

                gLeft = get_my_gLeft_value(2);

                gTop = this.label_titleTopMiddle.Top + this.label_titleTopMiddle.Height * 2;


            }
            else if (need_count > 20 && need_count <= 30)
            {
                // Counts from 21 to 30 use the same ten-row centring, with argument 3 for the left
                // edge.
                gTop = this.Height / 2 -
(this.label_titleTopMiddle.Height * 2 + this.label01.Height * 10 + height_int * 9) / 2;

                this.label_titleTopMiddle.Location = new Point(this.Width / 2 - this.label_titleTopMiddle.Width / 2,
                gTop);

                gLeft = get_my_gLeft_value(3);

                gTop = this.label_titleTopMiddle.Top + this.label_titleTopMiddle.Height * 2;


            }
            else
            {
                // Every other value falls here, including counts above 30 and zero or negative
                // counts, and is laid out exactly like the 21 to 30 case.
                gTop = this.Height / 2 -
(this.label_titleTopMiddle.Height * 2 + this.label01.Height * 10 + height_int * 9) / 2;

                this.label_titleTopMiddle.Location = new Point(this.Width / 2 - this.label_titleTopMiddle.Width / 2,
                gTop);

                gLeft = get_my_gLeft_value(3);

                gTop = this.label_titleTopMiddle.Top + this.label_titleTopMiddle.Height * 2;

            }






            // Row r of each column sits at gTop + r × (temp_height + height_int); label01 uses 0 ×
            // height_int, which is the same zero offset. The centring above measured rows with
            // label01.Height, so the block is centred exactly when temp_height equals it. With
            // temp_height 50 and height_int 10, rows are 60 pixels apart.
            label01.Location = new Point(gLeft + 0 * comboBox_left_right_space + 0 * comboBox_Hspace, gTop + 0 * height_int);
            label02.Location = new Point(gLeft + 0 * comboBox_left_right_space + 0 * comboBox_Hspace, gTop + temp_height * 1 + height_int * 1);
            label03.Location = new Point(gLeft + 0 * comboBox_left_right_space + 0 * comboBox_Hspace, gTop + temp_height * 2 + height_int * 2);
            label04.Location = new Point(gLeft + 0 * comboBox_left_right_space + 0 * comboBox_Hspace, gTop + temp_height * 3 + height_int * 3);
            label05.Location = new Point(gLeft + 0 * comboBox_left_right_space + 0 * comboBox_Hspace, gTop + temp_height * 4 + height_int * 4);
            label06.Location = new Point(gLeft + 0 * comboBox_left_right_space + 0 * comboBox_Hspace, gTop + temp_height * 5 + height_int * 5);
            label07.Location = new Point(gLeft + 0 * comboBox_left_right_space + 0 * comboBox_Hspace, gTop + temp_height * 6 + height_int * 6);
            label08.Location = new Point(gLeft + 0 * comboBox_left_right_space + 0 * comboBox_Hspace, gTop + temp_height * 7 + height_int * 7);
            label09.Location = new Point(gLeft + 0 * comboBox_left_right_space + 0 * comboBox_Hspace, gTop + temp_height * 8 + height_int * 8);
            // label10 ends the first numbered column at row 9, gTop + 540 in the example;
            // label11–label20 and label21–label30 repeat the same ten rows.
            label10.Location = new Point(gLeft + 0 * comboBox_left_right_space + 0 * comboBox_Hspace, gTop + temp_height * 9 + height_int * 9);

            // Each A label sits temp_widthA + comboBox_left_right_space to the right of its
            // numbered partner and dValue_int pixels above it.
            label01A.Location = new Point(gLeft + 1 * temp_widthA + comboBox_left_right_space + 0 * comboBox_Hspace, gTop + 0 * height_int - dValue_int);
            label02A.Location = new Point(gLeft + 1 * temp_widthA + comboBox_left_right_space + 0 * comboBox_Hspace, gTop + temp_height * 1 + height_int * 1 - dValue_int);
            label03A.Location = new Point(gLeft + 1 * temp_widthA + comboBox_left_right_space + 0 * comboBox_Hspace, gTop + temp_height * 2 + height_int * 2 - dValue_int);
            label04A.Location = new Point(gLeft + 1 * temp_widthA + comboBox_left_right_space + 0 * comboBox_Hspace, gTop + temp_height * 3 + height_int * 3 - dValue_int);
            label05A.Location = new Point(gLeft + 1 * temp_widthA + comboBox_left_right_space + 0 * comboBox_Hspace, gTop + temp_height * 4 + height_int * 4 - dValue_int);
            label06A.Location = new Point(gLeft + 1 * temp_widthA + comboBox_left_right_space + 0 * comboBox_Hspace, gTop + temp_height * 5 + height_int * 5 - dValue_int);
            label07A.Location = new Point(gLeft + 1 * temp_widthA + comboBox_left_right_space + 0 * comboBox_Hspace, gTop + temp_height * 6 + height_int * 6 - dValue_int);
            label08A.Location = new Point(gLeft + 1 * temp_widthA + comboBox_left_right_space + 0 * comboBox_Hspace, gTop + temp_height * 7 + height_int * 7 - dValue_int);
            label09A.Location = new Point(gLeft + 1 * temp_widthA + comboBox_left_right_space + 0 * comboBox_Hspace, gTop + temp_height * 8 + height_int * 8 - dValue_int);
            // With a positive dValue_int, every A label, label10A included, sits higher than its
            // numbered partner on the same row.
            label10A.Location = new Point(gLeft + 1 * temp_widthA + comboBox_left_right_space + 0 * comboBox_Hspace, gTop + temp_height * 9 + height_int * 9 - dValue_int);

            // The second numbered column starts temp_widthB + comboBox_Hspace to the right of the
            // first A column, so one column pair spans temp_widthA + temp_widthB +
            // comboBox_left_right_space + comboBox_Hspace. With widths 200 and 120, spacing 10 and
            // Hspace 30, that is 360, so label11 is at gLeft + 360.
            label11.Location = new Point(gLeft + 1 * temp_widthA + temp_widthB + comboBox_left_right_space + 1 * comboBox_Hspace, gTop + 0 * height_int);
            label12.Location = new Point(gLeft + 1 * temp_widthA + temp_widthB + comboBox_left_right_space + 1 * comboBox_Hspace, gTop + temp_height * 1 + height_int * 1);
            label13.Location = new Point(gLeft + 1 * temp_widthA + temp_widthB + comboBox_left_right_space + 1 * comboBox_Hspace, gTop + temp_height * 2 + height_int * 2);
            label14.Location = new Point(gLeft + 1 * temp_widthA + temp_widthB + comboBox_left_right_space + 1 * comboBox_Hspace, gTop + temp_height * 3 + height_int * 3);
            label15.Location = new Point(gLeft + 1 * temp_widthA + temp_widthB + comboBox_left_right_space + 1 * comboBox_Hspace, gTop + temp_height * 4 + height_int * 4);
            label16.Location = new Point(gLeft + 1 * temp_widthA + temp_widthB + comboBox_left_right_space + 1 * comboBox_Hspace, gTop + temp_height * 5 + height_int * 5);
            label17.Location = new Point(gLeft + 1 * temp_widthA + temp_widthB + comboBox_left_right_space + 1 * comboBox_Hspace, gTop + temp_height * 6 + height_int * 6);
            label18.Location = new Point(gLeft + 1 * temp_widthA + temp_widthB + comboBox_left_right_space + 1 * comboBox_Hspace, gTop + temp_height * 7 + height_int * 7);
            label19.Location = new Point(gLeft + 1 * temp_widthA + temp_widthB + comboBox_left_right_space + 1 * comboBox_Hspace, gTop + temp_height * 8 + height_int * 8);
            label20.Location = new Point(gLeft + 1 * temp_widthA + temp_widthB + comboBox_left_right_space + 1 * comboBox_Hspace, gTop + temp_height * 9 + height_int * 9);

            // The second A column adds another temp_widthA + comboBox_left_right_space, giving
            // gLeft + 570 in that example.
            label11A.Location = new Point(gLeft + 1 * temp_widthA * 2 + temp_widthB + comboBox_left_right_space * 2 + 1 * comboBox_Hspace, gTop + 0 * height_int - dValue_int);
            label12A.Location = new Point(gLeft + 1 * temp_widthA * 2 + temp_widthB + comboBox_left_right_space * 2 + 1 * comboBox_Hspace, gTop + temp_height * 1 + height_int * 1 - dValue_int);
            label13A.Location = new Point(gLeft + 1 * temp_widthA * 2 + temp_widthB + comboBox_left_right_space * 2 + 1 * comboBox_Hspace, gTop + temp_height * 2 + height_int * 2 - dValue_int);
            label14A.Location = new Point(gLeft + 1 * temp_widthA * 2 + temp_widthB + comboBox_left_right_space * 2 + 1 * comboBox_Hspace, gTop + temp_height * 3 + height_int * 3 - dValue_int);
            label15A.Location = new Point(gLeft + 1 * temp_widthA * 2 + temp_widthB + comboBox_left_right_space * 2 + 1 * comboBox_Hspace, gTop + temp_height * 4 + height_int * 4 - dValue_int);
            label16A.Location = new Point(gLeft + 1 * temp_widthA * 2 + temp_widthB + comboBox_left_right_space * 2 + 1 * comboBox_Hspace, gTop + temp_height * 5 + height_int * 5 - dValue_int);
            label17A.Location = new Point(gLeft + 1 * temp_widthA * 2 + temp_widthB + comboBox_left_right_space * 2 + 1 * comboBox_Hspace, gTop + temp_height * 6 + height_int * 6 - dValue_int);
            label18A.Location = new Point(gLeft + 1 * temp_widthA * 2 + temp_widthB + comboBox_left_right_space * 2 + 1 * comboBox_Hspace, gTop + temp_height * 7 + height_int * 7 - dValue_int);
            label19A.Location = new Point(gLeft + 1 * temp_widthA * 2 + temp_widthB + comboBox_left_right_space * 2 + 1 * comboBox_Hspace, gTop + temp_height * 8 + height_int * 8 - dValue_int);
            label20A.Location = new Point(gLeft + 1 * temp_widthA * 2 + temp_widthB + comboBox_left_right_space * 2 + 1 * comboBox_Hspace, gTop + temp_height * 9 + height_int * 9 - dValue_int);

            // The third numbered column lies two full pair widths from gLeft, at gLeft + 720 in
            // the example.
            label21.Location = new Point(gLeft + 1 * temp_widthA * 2 + temp_widthB * 2 + comboBox_left_right_space * 2 + 2 * comboBox_Hspace, gTop + 0 * height_int);
            label22.Location = new Point(gLeft + 1 * temp_widthA * 2 + temp_widthB * 2 + comboBox_left_right_space * 2 + 2 * comboBox_Hspace, gTop + temp_height * 1 + height_int * 1);
            label23.Location = new Point(gLeft + 1 * temp_widthA * 2 + temp_widthB * 2 + comboBox_left_right_space * 2 + 2 * comboBox_Hspace, gTop + temp_height * 2 + height_int * 2);
            label24.Location = new Point(gLeft + 1 * temp_widthA * 2 + temp_widthB * 2 + comboBox_left_right_space * 2 + 2 * comboBox_Hspace, gTop + temp_height * 3 + height_int * 3);
            label25.Location = new Point(gLeft + 1 * temp_widthA * 2 + temp_widthB * 2 + comboBox_left_right_space * 2 + 2 * comboBox_Hspace, gTop + temp_height * 4 + height_int * 4);
            label26.Location = new Point(gLeft + 1 * temp_widthA * 2 + temp_widthB * 2 + comboBox_left_right_space * 2 + 2 * comboBox_Hspace, gTop + temp_height * 5 + height_int * 5);
            label27.Location = new Point(gLeft + 1 * temp_widthA * 2 + temp_widthB * 2 + comboBox_left_right_space * 2 + 2 * comboBox_Hspace, gTop + temp_height * 6 + height_int * 6);
            label28.Location = new Point(gLeft + 1 * temp_widthA * 2 + temp_widthB * 2 + comboBox_left_right_space * 2 + 2 * comboBox_Hspace, gTop + temp_height * 7 + height_int * 7);
            label29.Location = new Point(gLeft + 1 * temp_widthA * 2 + temp_widthB * 2 + comboBox_left_right_space * 2 + 2 * comboBox_Hspace, gTop + temp_height * 8 + height_int * 8);
            label30.Location = new Point(gLeft + 1 * temp_widthA * 2 + temp_widthB * 2 + comboBox_left_right_space * 2 + 2 * comboBox_Hspace, gTop + temp_height * 9 + height_int * 9);



            // The third A column lies at gLeft + 720 + 210 = gLeft + 930 in the example and, like
            // the other A columns, is raised by dValue_int.
            label21A.Location = new Point(gLeft + 1 * temp_widthA * 3 + temp_widthB * 2 + comboBox_left_right_space * 3 + 2 * comboBox_Hspace, gTop + 0 * height_int - dValue_int);
            label22A.Location = new Point(gLeft + 1 * temp_widthA * 3 + temp_widthB * 2 + comboBox_left_right_space * 3 + 2 * comboBox_Hspace, gTop + temp_height * 1 + height_int * 1 - dValue_int);
            label23A.Location = new Point(gLeft + 1 * temp_widthA * 3 + temp_widthB * 2 + comboBox_left_right_space * 3 + 2 * comboBox_Hspace, gTop + temp_height * 2 + height_int * 2 - dValue_int);
            label24A.Location = new Point(gLeft + 1 * temp_widthA * 3 + temp_widthB * 2 + comboBox_left_right_space * 3 + 2 * comboBox_Hspace, gTop + temp_height * 3 + height_int * 3 - dValue_int);
            label25A.Location = new Point(gLeft + 1 * temp_widthA * 3 + temp_widthB * 2 + comboBox_left_right_space * 3 + 2 * comboBox_Hspace, gTop + temp_height * 4 + height_int * 4 - dValue_int);
            label26A.Location = new Point(gLeft + 1 * temp_widthA * 3 + temp_widthB * 2 + comboBox_left_right_space * 3 + 2 * comboBox_Hspace, gTop + temp_height * 5 + height_int * 5 - dValue_int);
            label27A.Location = new Point(gLeft + 1 * temp_widthA * 3 + temp_widthB * 2 + comboBox_left_right_space * 3 + 2 * comboBox_Hspace, gTop + temp_height * 6 + height_int * 6 - dValue_int);
            label28A.Location = new Point(gLeft + 1 * temp_widthA * 3 + temp_widthB * 2 + comboBox_left_right_space * 3 + 2 * comboBox_Hspace, gTop + temp_height * 7 + height_int * 7 - dValue_int);
            label29A.Location = new Point(gLeft + 1 * temp_widthA * 3 + temp_widthB * 2 + comboBox_left_right_space * 3 + 2 * comboBox_Hspace, gTop + temp_height * 8 + height_int * 8 - dValue_int);
            // label30A is the last of the 60 labels, at row 9 of the third A column; nothing in
            // this method hides or shows any label.
            label30A.Location = new Point(gLeft + 1 * temp_widthA * 3 + temp_widthB * 2 + comboBox_left_right_space * 3 + 2 * comboBox_Hspace, gTop + temp_height * 9 + height_int * 9 - dValue_int);

        }


    }
}
