/*
 * Holds two separate helpers of the main form. The first reads a single column value from SQL
 * Server and returns the marker "calbevik" on any failure. The second places a centred title above
 * a grid of up to ten rows by three columns, where each cell is a plain label followed by an A
 * label. The layout reads need_count to choose how many rows the block is centred for, then places
 * all sixty labels from one left edge and one top edge using shared spacing fields. It reads the
 * form's Width and Height and the labels' sizes, so it centres correctly only once those are
 * final.
 */
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Drawing2D;
using Microsoft.Win32;
using System.Management;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Sunny.UI;
using System.Timers;
using System.Drawing.Imaging;

namespace MivaZo
{
    public partial class mainForm : Form
    {
        #region=========变量申明==========

        /// <summary>
        /// Returns the result_str column of the query's result as a string, or the marker "calbevik"
        /// when db_conn is the marker itself or when anything in the open, query or read fails.
        /// </summary>
        string get_something_by_condi(string db_conn, string sql_str, string result_str)
       {
            // Passing "calbevik" as the connection string skips the database entirely, so the same
            // marker serves for both an unset and a failed connection.
            if (db_conn == "calbevik")
            {
                return "calbevik";
            }
            else
            {
                // Created outside the try so that the catch block can still reach it and close it.
                SqlConnection conn = new SqlConnection(db_conn);
                // The adapter shares conn. Because conn is opened before Fill runs, Fill uses the
                // already open connection and leaves it open, which is why both paths close it
                // explicitly.
                SqlDataAdapter da = new SqlDataAdapter(sql_str, conn);
                try
                {
                    conn.Open();
                    DataSet ds = new DataSet();
                    // Only the first result table is read. If the query produces no result set,
                    // Tables[0] throws and the catch returns the marker.
                    da.Fill(ds);
                    // A one-slot array carries the value out of the loop; its slot starts as null.
                    string[] result = new string[1];
                    // Every row overwrites result[0], so the last row wins: rows holding A then B
                    // return B. With no rows the slot stays null and null is returned, not the
                    // marker.
                    foreach (DataRow item in ds.Tables[0].Rows)
                    {
                        // A column name that is not in the table throws here and ends in the
                        // catch. A database NULL becomes an empty string through DBNull's
                        // ToString.
                        result[0] = item[result_str].ToString();
                    }
                    conn.Close();
                    return result[0];
                }
                catch
                {
                    // Closing is harmless even when Open itself failed, since closing a connection
                    // that is not open does nothing.
                    conn.Close();
                    // The exception is discarded, so no detail about why the lookup failed leaves
                    // this method.
                    return "calbevik";
                }
            }
       }
        #endregion

        #region=======位置显示相关函数集群========
        /// <summary>
        /// Places the title and all sixty grid labels. temp_height is the row step, temp_widthA the
        /// horizontal slot of each plain label and temp_widthB that of each A label.
        /// comboBox_left_right_space separates a plain label from its A label, and comboBox_Hspace
        /// separates one pair from the next. Rows step by temp_height + height_int, and each A
        /// label sits dValue_int pixels above its row.
        /// </summary>
        private void set_60label_location_horizontal(int temp_height, int temp_widthA, int temp_widthB)
        {
            // Every branch, the final else included, overwrites both values, so these zero
            // defaults never reach the placement code.
            int startL_int = 0;
            int startTop_int = 0;
            // The branches only choose the row count used for centring and the column count passed
            // to get_my_gLeft_value. The row count is need_count divided by three, rounded up: 4
            // gives 2 rows and 27 gives 9. The block height is title height * 2 + rows *
            // label01.Height + (rows - 1) * height_int.
            if (need_count == 1)
            {
                // Example numbers for the branches: form Height 1080, title Height 40,
                // label01.Height 30 and height_int 10. One row gives a block of 80 + 30 = 110, so
                // the title top is 540 - 55 = 485 and startTop_int is 485 + 80 = 565. Horizontally
                // the title is centred on its own width.
                this.label_titleTopMiddle.Location = new Point(this.Width / 2 - this.label_titleTopMiddle.Width / 2, this.Height / 2 - (this.label_titleTopMiddle.Height * 2 + label01.Height + height_int * 0) / 2);
                // One name fills only one column, so the left edge is computed for one column. Two
                // and three names pass 2 and 3, and every larger count passes 3 because the grid
                // never grows past three columns.
                startL_int = get_my_gLeft_value(1);
                // The first row starts two title heights below the title top: one for the title
                // itself and one as the gap beneath it.
                startTop_int = (this.Height / 2 - (this.label_titleTopMiddle.Height * 2 + label01.Height + height_int * 0) / 2) + this.label_titleTopMiddle.Height * 2;
            }//结束if
            else if (need_count == 2)
            {
                this.label_titleTopMiddle.Location = new Point(this.Width / 2 - this.label_titleTopMiddle.Width / 2, this.Height / 2 - (this.label_titleTopMiddle.Height * 2 + label01.Height + height_int * 0) / 2);
                startL_int = get_my_gLeft_value(2);
                startTop_int = (this.Height / 2 - (this.label_titleTopMiddle.Height * 2 + label01.Height + height_int * 0) / 2) + this.label_titleTopMiddle.Height * 2;
            }//结束if
            else if (need_count == 3)
            {
                this.label_titleTopMiddle.Location = new Point(this.Width / 2 - this.label_titleTopMiddle.Width / 2, this.Height / 2 - (this.label_titleTopMiddle.Height * 2 + label01.Height + height_int * 0) / 2);
                startL_int = get_my_gLeft_value(3);
                startTop_int = (this.Height / 2 - (this.label_titleTopMiddle.Height * 2 + label01.Height + height_int * 0) / 2) + this.label_titleTopMiddle.Height * 2;
            }//结束if
            else if (need_count > 3 && need_count <= 6)
            {
                // From four names on there is more than one row, and each extra row adds
                // label01.Height plus one height_int gap. With the example numbers, two rows give
                // 80 + 60 + 10 = 150, a title top of 465 and a startTop_int of 545.
                this.label_titleTopMiddle.Location = new Point(this.Width / 2 - this.label_titleTopMiddle.Width / 2, this.Height / 2 - (this.label_titleTopMiddle.Height * 2 + label01.Height * 2 + height_int * 1) / 2);
                startL_int = get_my_gLeft_value(3);
                startTop_int = (this.Height / 2 - (this.label_titleTopMiddle.Height * 2 + label01.Height * 2 + height_int * 1) / 2) + this.label_titleTopMiddle.Height * 2;
            }//结束if
            else if (need_count > 6 && need_count <= 9)
            {
                // For example, seven to nine names give three rows. With the numbers above the
                // block is 80 + 90 + 20 = 190, the title top is 540 - 95 = 445 and startTop_int is
                // 525.
                this.label_titleTopMiddle.Location = new Point(this.Width / 2 - this.label_titleTopMiddle.Width / 2, this.Height / 2 - (this.label_titleTopMiddle.Height * 2 + label01.Height * 3 + height_int * 2) / 2);
                startL_int = get_my_gLeft_value(3);
                startTop_int = (this.Height / 2 - (this.label_titleTopMiddle.Height * 2 + label01.Height * 3 + height_int * 2) / 2) + this.label_titleTopMiddle.Height * 2;
            }//结束if
            else if (need_count > 9 && need_count <= 12)
            {
                // Ten to twelve names give four rows: 80 + 120 + 30 = 230 with the example
                // numbers, a title top of 425 and a startTop_int of 505.
                this.label_titleTopMiddle.Location = new Point(this.Width / 2 - this.label_titleTopMiddle.Width / 2, this.Height / 2 - (this.label_titleTopMiddle.Height * 2 + label01.Height * 4 + height_int * 3) / 2);
                startL_int = get_my_gLeft_value(3);
                startTop_int = (this.Height / 2 - (this.label_titleTopMiddle.Height * 2 + label01.Height * 4 + height_int * 3) / 2) + this.label_titleTopMiddle.Height * 2;
            }//结束if
            else if (need_count > 12 && need_count <= 15)
            {
                this.label_titleTopMiddle.Location = new Point(this.Width / 2 - this.label_titleTopMiddle.Width / 2, this.Height / 2 - (this.label_titleTopMiddle.Height * 2 + label01.Height * 5 + height_int * 4) / 2);
                startL_int = get_my_gLeft_value(3);
                startTop_int = (this.Height / 2 - (this.label_titleTopMiddle.Height * 2 + label01.Height * 5 + height_int * 4) / 2) + this.label_titleTopMiddle.Height * 2;
            }//结束if
            else if (need_count > 15 && need_count <= 18)
            {
                this.label_titleTopMiddle.Location = new Point(this.Width / 2 - this.label_titleTopMiddle.Width / 2, this.Height / 2 - (this.label_titleTopMiddle.Height * 2 + label01.Height * 6 + height_int * 5) / 2);
                startL_int = get_my_gLeft_value(3);
                startTop_int = (this.Height / 2 - (this.label_titleTopMiddle.Height * 2 + label01.Height * 6 + height_int * 5) / 2) + this.label_titleTopMiddle.Height * 2;
            }//结束if
            else if (need_count > 18 && need_count <= 21)
            {
                this.label_titleTopMiddle.Location = new Point(this.Width / 2 - this.label_titleTopMiddle.Width / 2, this.Height / 2 - (this.label_titleTopMiddle.Height * 2 + label01.Height * 7 + height_int * 6) / 2);
                startL_int = get_my_gLeft_value(3);
                startTop_int = (this.Height / 2 - (this.label_titleTopMiddle.Height * 2 + label01.Height * 7 + height_int * 6) / 2) + this.label_titleTopMiddle.Height * 2;
            }//结束if
            else if (need_count > 21 && need_count <= 24)
            {
                this.label_titleTopMiddle.Location = new Point(this.Width / 2 - this.label_titleTopMiddle.Width / 2, this.Height / 2 - (this.label_titleTopMiddle.Height * 2 + label01.Height * 8 + height_int * 7) / 2);
                startL_int = get_my_gLeft_value(3);
                startTop_int = (this.Height / 2 - (this.label_titleTopMiddle.Height * 2 + label01.Height * 8 + height_int * 7) / 2) + this.label_titleTopMiddle.Height * 2;
            }//结束if
            else if (need_count > 24 && need_count <= 27)
            {
                this.label_titleTopMiddle.Location = new Point(this.Width / 2 - this.label_titleTopMiddle.Width / 2, this.Height / 2 - (this.label_titleTopMiddle.Height * 2 + label01.Height * 9 + height_int * 8) / 2);
                startL_int = get_my_gLeft_value(3);
                startTop_int = (this.Height / 2 - (this.label_titleTopMiddle.Height * 2 + label01.Height * 9 + height_int * 8) / 2) + this.label_titleTopMiddle.Height * 2;
            }//结束if
            else if (need_count > 27 && need_count <= 30)
            {
                // Twenty-eight to thirty names fill all ten rows: 80 + 300 + 90 = 470, a title top
                // of 305 and a startTop_int of 385.
                this.label_titleTopMiddle.Location = new Point(this.Width / 2 - this.label_titleTopMiddle.Width / 2, this.Height / 2 - (this.label_titleTopMiddle.Height * 2 + label01.Height * 10 + height_int * 9) / 2);
                startL_int = get_my_gLeft_value(3);
                startTop_int = (this.Height / 2 - (this.label_titleTopMiddle.Height * 2 + label01.Height * 10 + height_int * 9) / 2) + this.label_titleTopMiddle.Height * 2;
            }//结束if
            else
            {
                // Any other count, whether above 30 or zero or negative, takes the same ten-row
                // centring and three-column left edge as 28 to 30. The grid has only ten rows to
                // place.
                this.label_titleTopMiddle.Location = new Point(this.Width / 2 - this.label_titleTopMiddle.Width / 2, this.Height / 2 - (this.label_titleTopMiddle.Height * 2 + label01.Height * 10 + height_int * 9) / 2);
                startL_int = get_my_gLeft_value(3);
                startTop_int = (this.Height / 2 - (this.label_titleTopMiddle.Height * 2 + label01.Height * 10 + height_int * 9) / 2) + this.label_titleTopMiddle.Height * 2;
            }//结束if
            // Labels are numbered row-major: label n sits in row (n - 1) / 3 and column (n - 1) %
            // 3. Row r is at startTop_int + r * (temp_height + height_int). The centring above uses
            // label01.Height, so the block stays centred only when temp_height equals it.
            this.label01.Location = new Point(startL_int + 0 + comboBox_left_right_space * 0, startTop_int + 0 + height_int * 0);
            // Each later row adds one temp_height and one height_int. With startTop_int 525,
            // temp_height 30 and height_int 10, label04 lands at 565 and label28 at 525 + 270 + 90
            // = 885.
            this.label04.Location = new Point(startL_int + 0 + comboBox_left_right_space * 0, startTop_int + temp_height * 1 + height_int * 1);
            this.label07.Location = new Point(startL_int + 0 + comboBox_left_right_space * 0, startTop_int + temp_height * 2 + height_int * 2);
            this.label10.Location = new Point(startL_int + 0 + comboBox_left_right_space * 0, startTop_int + temp_height * 3 + height_int * 3);
            this.label13.Location = new Point(startL_int + 0 + comboBox_left_right_space * 0, startTop_int + temp_height * 4 + height_int * 4);
            this.label16.Location = new Point(startL_int + 0 + comboBox_left_right_space * 0, startTop_int + temp_height * 5 + height_int * 5);
            this.label19.Location = new Point(startL_int + 0 + comboBox_left_right_space * 0, startTop_int + temp_height * 6 + height_int * 6);
            this.label22.Location = new Point(startL_int + 0 + comboBox_left_right_space * 0, startTop_int + temp_height * 7 + height_int * 7);
            this.label25.Location = new Point(startL_int + 0 + comboBox_left_right_space * 0, startTop_int + temp_height * 8 + height_int * 8);
            this.label28.Location = new Point(startL_int + 0 + comboBox_left_right_space * 0, startTop_int + temp_height * 9 + height_int * 9);

            // Each A label takes its row's y minus dValue_int, so a dValue_int of 5 puts label01A
            // at 520 when label01 is at 525. Its x is one plain-label slot plus
            // comboBox_left_right_space to the right of the column start.
            this.label01A.Location = new Point(startL_int + temp_widthA + comboBox_left_right_space, startTop_int + 0 + height_int * 0 - dValue_int);
            this.label04A.Location = new Point(startL_int + temp_widthA + comboBox_left_right_space, startTop_int + temp_height * 1 + height_int * 1 - dValue_int);
            this.label07A.Location = new Point(startL_int + temp_widthA + comboBox_left_right_space, startTop_int + temp_height * 2 + height_int * 2 - dValue_int);
            this.label10A.Location = new Point(startL_int + temp_widthA + comboBox_left_right_space, startTop_int + temp_height * 3 + height_int * 3 - dValue_int);
            this.label13A.Location = new Point(startL_int + temp_widthA + comboBox_left_right_space, startTop_int + temp_height * 4 + height_int * 4 - dValue_int);
            this.label16A.Location = new Point(startL_int + temp_widthA + comboBox_left_right_space, startTop_int + temp_height * 5 + height_int * 5 - dValue_int);
            this.label19A.Location = new Point(startL_int + temp_widthA + comboBox_left_right_space, startTop_int + temp_height * 6 + height_int * 6 - dValue_int);
            this.label22A.Location = new Point(startL_int + temp_widthA + comboBox_left_right_space, startTop_int + temp_height * 7 + height_int * 7 - dValue_int);
            this.label25A.Location = new Point(startL_int + temp_widthA + comboBox_left_right_space, startTop_int + temp_height * 8 + height_int * 8 - dValue_int);
            this.label28A.Location = new Point(startL_int + temp_widthA + comboBox_left_right_space, startTop_int + temp_height * 9 + height_int * 9 - dValue_int);

            // The second column starts one full pair further right: temp_widthA + temp_widthB +
            // comboBox_left_right_space + comboBox_Hspace. With startL_int 100, temp_widthA 80,
            // temp_widthB 60, comboBox_left_right_space 10 and comboBox_Hspace 30, that is 100 +
            // 180 = 280.
            this.label02.Location = new Point(startL_int + temp_widthA + temp_widthB + comboBox_left_right_space + comboBox_Hspace, startTop_int + 0 + height_int * 0);
            this.label05.Location = new Point(startL_int + temp_widthA + temp_widthB + comboBox_left_right_space + comboBox_Hspace, startTop_int + temp_height * 1 + height_int * 1);
            this.label08.Location = new Point(startL_int + temp_widthA + temp_widthB + comboBox_left_right_space + comboBox_Hspace, startTop_int + temp_height * 2 + height_int * 2);
            this.label11.Location = new Point(startL_int + temp_widthA + temp_widthB + comboBox_left_right_space + comboBox_Hspace, startTop_int + temp_height * 3 + height_int * 3);
            this.label14.Location = new Point(startL_int + temp_widthA + temp_widthB + comboBox_left_right_space + comboBox_Hspace, startTop_int + temp_height * 4 + height_int * 4);
            this.label17.Location = new Point(startL_int + temp_widthA + temp_widthB + comboBox_left_right_space + comboBox_Hspace, startTop_int + temp_height * 5 + height_int * 5);
            this.label20.Location = new Point(startL_int + temp_widthA + temp_widthB + comboBox_left_right_space + comboBox_Hspace, startTop_int + temp_height * 6 + height_int * 6);
            this.label23.Location = new Point(startL_int + temp_widthA + temp_widthB + comboBox_left_right_space + comboBox_Hspace, startTop_int + temp_height * 7 + height_int * 7);
            this.label26.Location = new Point(startL_int + temp_widthA + temp_widthB + comboBox_left_right_space + comboBox_Hspace, startTop_int + temp_height * 8 + height_int * 8);
            this.label29.Location = new Point(startL_int + temp_widthA + temp_widthB + comboBox_left_right_space + comboBox_Hspace, startTop_int + temp_height * 9 + height_int * 9);

            // Uses the same offset as label01A from label01, one plain slot plus the inner space:
            // 280 + 80 + 10 = 370 with the example widths.
            this.label02A.Location = new Point(startL_int + temp_widthA * 2 + temp_widthB + comboBox_left_right_space * 2 + comboBox_Hspace, startTop_int + 0 + height_int * 0 - dValue_int);
            this.label05A.Location = new Point(startL_int + temp_widthA * 2 + temp_widthB + comboBox_left_right_space * 2 + comboBox_Hspace, startTop_int + temp_height * 1 + height_int * 1 - dValue_int);
            this.label08A.Location = new Point(startL_int + temp_widthA * 2 + temp_widthB + comboBox_left_right_space * 2 + comboBox_Hspace, startTop_int + temp_height * 2 + height_int * 2 - dValue_int);
            this.label11A.Location = new Point(startL_int + temp_widthA * 2 + temp_widthB + comboBox_left_right_space * 2 + comboBox_Hspace, startTop_int + temp_height * 3 + height_int * 3 - dValue_int);
            this.label14A.Location = new Point(startL_int + temp_widthA * 2 + temp_widthB + comboBox_left_right_space * 2 + comboBox_Hspace, startTop_int + temp_height * 4 + height_int * 4 - dValue_int);
            this.label17A.Location = new Point(startL_int + temp_widthA * 2 + temp_widthB + comboBox_left_right_space * 2 + comboBox_Hspace, startTop_int + temp_height * 5 + height_int * 5 - dValue_int);
            this.label20A.Location = new Point(startL_int + temp_widthA * 2 + temp_widthB + comboBox_left_right_space * 2 + comboBox_Hspace, startTop_int + temp_height * 6 + height_int * 6 - dValue_int);
            this.label23A.Location = new Point(startL_int + temp_widthA * 2 + temp_widthB + comboBox_left_right_space * 2 + comboBox_Hspace, startTop_int + temp_height * 7 + height_int * 7 - dValue_int);
            this.label26A.Location = new Point(startL_int + temp_widthA * 2 + temp_widthB + comboBox_left_right_space * 2 + comboBox_Hspace, startTop_int + temp_height * 8 + height_int * 8 - dValue_int);
            this.label29A.Location = new Point(startL_int + temp_widthA * 2 + temp_widthB + comboBox_left_right_space * 2 + comboBox_Hspace, startTop_int + temp_height * 9 + height_int * 9 - dValue_int);

            // The third column sits two full pairs right of the start, 100 + 2 * 180 = 460 with
            // the example widths.
            this.label03.Location = new Point(startL_int + temp_widthA * 2 + temp_widthB * 2 + comboBox_left_right_space * 2 + comboBox_Hspace * 2, startTop_int + 0 + height_int * 0);
            this.label06.Location = new Point(startL_int + temp_widthA * 2 + temp_widthB * 2 + comboBox_left_right_space * 2 + comboBox_Hspace * 2, startTop_int + temp_height * 1 + height_int * 1);
            this.label09.Location = new Point(startL_int + temp_widthA * 2 + temp_widthB * 2 + comboBox_left_right_space * 2 + comboBox_Hspace * 2, startTop_int + temp_height * 2 + height_int * 2);
            this.label12.Location = new Point(startL_int + temp_widthA * 2 + temp_widthB * 2 + comboBox_left_right_space * 2 + comboBox_Hspace * 2, startTop_int + temp_height * 3 + height_int * 3);
            this.label15.Location = new Point(startL_int + temp_widthA * 2 + temp_widthB * 2 + comboBox_left_right_space * 2 + comboBox_Hspace * 2, startTop_int + temp_height * 4 + height_int * 4);
            this.label18.Location = new Point(startL_int + temp_widthA * 2 + temp_widthB * 2 + comboBox_left_right_space * 2 + comboBox_Hspace * 2, startTop_int + temp_height * 5 + height_int * 5);
            this.label21.Location = new Point(startL_int + temp_widthA * 2 + temp_widthB * 2 + comboBox_left_right_space * 2 + comboBox_Hspace * 2, startTop_int + temp_height * 6 + height_int * 6);
            this.label24.Location = new Point(startL_int + temp_widthA * 2 + temp_widthB * 2 + comboBox_left_right_space * 2 + comboBox_Hspace * 2, startTop_int + temp_height * 7 + height_int * 7);
            this.label27.Location = new Point(startL_int + temp_widthA * 2 + temp_widthB * 2 + comboBox_left_right_space * 2 + comboBox_Hspace * 2, startTop_int + temp_height * 8 + height_int * 8);
            // label30 is the bottom-right plain label, in the tenth row at startTop_int + 9 *
            // (temp_height + height_int), which is 885 with the example numbers.
            this.label30.Location = new Point(startL_int + temp_widthA * 2 + temp_widthB * 2 + comboBox_left_right_space * 2 + comboBox_Hspace * 2, startTop_int + temp_height * 9 + height_int * 9);

            // The last A column is at 460 + 80 + 10 = 550 with the example widths. All ten rows
            // get coordinates whatever need_count is, so unused cells are still moved; only the
            // centring depends on the count.
            this.label03A.Location = new Point(startL_int + temp_widthA * 3 + temp_widthB * 2 + comboBox_left_right_space * 3 + comboBox_Hspace * 2, startTop_int + 0 + height_int * 0 - dValue_int);
            this.label06A.Location = new Point(startL_int + temp_widthA * 3 + temp_widthB * 2 + comboBox_left_right_space * 3 + comboBox_Hspace * 2, startTop_int + temp_height * 1 + height_int * 1 - dValue_int);
            this.label09A.Location = new Point(startL_int + temp_widthA * 3 + temp_widthB * 2 + comboBox_left_right_space * 3 + comboBox_Hspace * 2, startTop_int + temp_height * 2 + height_int * 2 - dValue_int);
            this.label12A.Location = new Point(startL_int + temp_widthA * 3 + temp_widthB * 2 + comboBox_left_right_space * 3 + comboBox_Hspace * 2, startTop_int + temp_height * 3 + height_int * 3 - dValue_int);
            this.label15A.Location = new Point(startL_int + temp_widthA * 3 + temp_widthB * 2 + comboBox_left_right_space * 3 + comboBox_Hspace * 2, startTop_int + temp_height * 4 + height_int * 4 - dValue_int);
            this.label18A.Location = new Point(startL_int + temp_widthA * 3 + temp_widthB * 2 + comboBox_left_right_space * 3 + comboBox_Hspace * 2, startTop_int + temp_height * 5 + height_int * 5 - dValue_int);
            this.label21A.Location = new Point(startL_int + temp_widthA * 3 + temp_widthB * 2 + comboBox_left_right_space * 3 + comboBox_Hspace * 2, startTop_int + temp_height * 6 + height_int * 6 - dValue_int);
            this.label24A.Location = new Point(startL_int + temp_widthA * 3 + temp_widthB * 2 + comboBox_left_right_space * 3 + comboBox_Hspace * 2, startTop_int + temp_height * 7 + height_int * 7 - dValue_int);
            this.label27A.Location = new Point(startL_int + temp_widthA * 3 + temp_widthB * 2 + comboBox_left_right_space * 3 + comboBox_Hspace * 2, startTop_int + temp_height * 8 + height_int * 8 - dValue_int);
            this.label30A.Location = new Point(startL_int + temp_widthA * 3 + temp_widthB * 2 + comboBox_left_right_space * 3 + comboBox_Hspace * 2, startTop_int + temp_height * 9 + height_int * 9 - dValue_int);
        }//结束方法set_60label_location_horizontal
        #endregion
    }
}
