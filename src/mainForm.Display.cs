/*
 * Shows result numbers as text labels laid over the picture box pictureBox_main, and writes them
 * back out. initi runs once to attach the labels to the picture so their transparent backgrounds
 * show the image. The two padding helpers turn a raw number into fixed-width text. show_result
 * copies the first 30 entries of myStrArrA and myStrArrB into 30 label pairs and then lays them
 * out. mainForm_SizeChanged re-lays them out and re-centres the title when the window is resized.
 * update_result reads the same 30 pairs back from the labels and saves each one, so the label text
 * itself is the state shared by display and persistence. The clear methods blank the labels, and
 * each tick of timer1 runs everyBEAT.
 */
using Newtonsoft.Json.Linq;
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Management;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Timer = System.Windows.Forms.Timer;
using System.Threading;
using System.Media;
using Newtonsoft.Json;

namespace MivaZo
{
    public partial class mainForm : Form
    {
        /// <summary>
        /// 设置各label的父级为图片，以达到透明的效果。包括标题label，主要的数字label，底部panel等。
        /// </summary>
        private void initi()
        {
            // In WinForms a Transparent BackColor paints the parent's background, so a label only
            // shows the picture through if pictureBox_main is its parent; while parented to the
            // form it would show the form's plain background. After the reparenting, each
            // control's Location is read relative to the picture box rather than the form.
            label_titleTopMiddle.Parent = pictureBox_main;//将标题TopMiddle框的父级设置为图片
            label_titleTopMiddle.BackColor = Color.Transparent;//背景色设为透明
            label_titleCenterMiddle.Parent = pictureBox_main;
            label_titleCenterMiddle.BackColor = Color.Transparent;
            // The bottom panel is attached the same way, so the image also shows through behind it
            // and behind the controls it holds.
            panel_bottom.Parent = pictureBox_main;
            panel_bottom.BackColor = Color.Transparent;
            label_showPanel.Parent = pictureBox_main;
            label_showPanel.BackColor = Color.Transparent;
            // Labels come in pairs: labelNN shows myStrArrA[NN-1] and labelNNA shows
            // myStrArrB[NN-1], and update_result saves each pair together. Only pairs 01 to 30 are
            // attached here; labels 31 to 40, which clear80Label also blanks, keep their current
            // parent.
            label01.Parent = pictureBox_main;
            label01.BackColor = Color.Transparent;
            label01A.Parent = pictureBox_main;
            label01A.BackColor = Color.Transparent;
            label02.Parent = pictureBox_main;
            label02.BackColor = Color.Transparent;
            label02A.Parent = pictureBox_main;
            label02A.BackColor = Color.Transparent;
            label03.Parent = pictureBox_main;
            label03.BackColor = Color.Transparent;
            label03A.Parent = pictureBox_main;
            label03A.BackColor = Color.Transparent;
            label04.Parent = pictureBox_main;
            label04.BackColor = Color.Transparent;
            label04A.Parent = pictureBox_main;
            label04A.BackColor = Color.Transparent;
            label05.Parent = pictureBox_main;
            label05.BackColor = Color.Transparent;
            label05A.Parent = pictureBox_main;
            label05A.BackColor = Color.Transparent;
            label06.Parent = pictureBox_main;
            label06.BackColor = Color.Transparent;
            label06A.Parent = pictureBox_main;
            label06A.BackColor = Color.Transparent;
            label07.Parent = pictureBox_main;
            label07.BackColor = Color.Transparent;
            label07A.Parent = pictureBox_main;
            label07A.BackColor = Color.Transparent;
            label08.Parent = pictureBox_main;
            label08.BackColor = Color.Transparent;
            label08A.Parent = pictureBox_main;
            label08A.BackColor = Color.Transparent;
            label09.Parent = pictureBox_main;
            label09.BackColor = Color.Transparent;
            label09A.Parent = pictureBox_main;
            label09A.BackColor = Color.Transparent;
            label10.Parent = pictureBox_main;
            label10.BackColor = Color.Transparent;
            label10A.Parent = pictureBox_main;
            label10A.BackColor = Color.Transparent;
            label11.Parent = pictureBox_main;
            label11.BackColor = Color.Transparent;
            label11A.Parent = pictureBox_main;
            label11A.BackColor = Color.Transparent;
            label12.Parent = pictureBox_main;
            label12.BackColor = Color.Transparent;
            label12A.Parent = pictureBox_main;
            label12A.BackColor = Color.Transparent;
            label13.Parent = pictureBox_main;
            label13.BackColor = Color.Transparent;
            label13A.Parent = pictureBox_main;
            label13A.BackColor = Color.Transparent;
            label14.Parent = pictureBox_main;
            label14.BackColor = Color.Transparent;
            label14A.Parent = pictureBox_main;
            label14A.BackColor = Color.Transparent;
            label15.Parent = pictureBox_main;
            label15.BackColor = Color.Transparent;
            label15A.Parent = pictureBox_main;
            label15A.BackColor = Color.Transparent;
            label16.Parent = pictureBox_main;
            label16.BackColor = Color.Transparent;
            label16A.Parent = pictureBox_main;
            label16A.BackColor = Color.Transparent;
            label17.Parent = pictureBox_main;
            label17.BackColor = Color.Transparent;
            label17A.Parent = pictureBox_main;
            label17A.BackColor = Color.Transparent;
            label18.Parent = pictureBox_main;
            label18.BackColor = Color.Transparent;
            label18A.Parent = pictureBox_main;
            label18A.BackColor = Color.Transparent;
            label19.Parent = pictureBox_main;
            label19.BackColor = Color.Transparent;
            label19A.Parent = pictureBox_main;
            label19A.BackColor = Color.Transparent;
            label20.Parent = pictureBox_main;
            label20.BackColor = Color.Transparent;
            label20A.Parent = pictureBox_main;
            label20A.BackColor = Color.Transparent;
            label21.Parent = pictureBox_main;
            label21.BackColor = Color.Transparent;
            label21A.Parent = pictureBox_main;
            label21A.BackColor = Color.Transparent;
            label22.Parent = pictureBox_main;
            label22.BackColor = Color.Transparent;
            label22A.Parent = pictureBox_main;
            label22A.BackColor = Color.Transparent;
            label23.Parent = pictureBox_main;
            label23.BackColor = Color.Transparent;
            label23A.Parent = pictureBox_main;
            label23A.BackColor = Color.Transparent;
            label24.Parent = pictureBox_main;
            label24.BackColor = Color.Transparent;
            label24A.Parent = pictureBox_main;
            label24A.BackColor = Color.Transparent;
            label25.Parent = pictureBox_main;
            label25.BackColor = Color.Transparent;
            label25A.Parent = pictureBox_main;
            label25A.BackColor = Color.Transparent;
            label26.Parent = pictureBox_main;
            label26.BackColor = Color.Transparent;
            label26A.Parent = pictureBox_main;
            label26A.BackColor = Color.Transparent;
            label27.Parent = pictureBox_main;
            label27.BackColor = Color.Transparent;
            label27A.Parent = pictureBox_main;
            label27A.BackColor = Color.Transparent;
            label28.Parent = pictureBox_main;
            label28.BackColor = Color.Transparent;
            label28A.Parent = pictureBox_main;
            label28A.BackColor = Color.Transparent;
            label29.Parent = pictureBox_main;
            label29.BackColor = Color.Transparent;
            label29A.Parent = pictureBox_main;
            label29A.BackColor = Color.Transparent;
            label30.Parent = pictureBox_main;
            label30.BackColor = Color.Transparent;
            label30A.Parent = pictureBox_main;
            label30A.BackColor = Color.Transparent;
        }
        /// <summary>
        /// 清除所有相关的标题和80号数字
        /// </summary>
        private void clear80Label_andTitles()
        {
            // The titles are blanked first and then all number labels, so one call resets the
            // whole overlay.
            label_titleTopMiddle.Text = "";
            label_titleCenterMiddle.Text = "";
            clear80Label();
        }
        private void clear80Label()
        {
            // Blanks 40 pairs, 80 labels in all, which is ten pairs more than show_result fills or
            // update_result saves. Assigning "" removes the text but leaves each label's size and
            // position as they were.
            label01.Text = "";
            label02.Text = "";
            label03.Text = "";
            label04.Text = "";
            label05.Text = "";
            label06.Text = "";
            label07.Text = "";
            label08.Text = "";
            label09.Text = "";
            label10.Text = "";
            label01A.Text = "";
            label02A.Text = "";
            label03A.Text = "";
            label04A.Text = "";
            label05A.Text = "";
            label06A.Text = "";
            label07A.Text = "";
            label08A.Text = "";
            label09A.Text = "";
            label10A.Text = "";
            label11.Text = "";
            label12.Text = "";
            label13.Text = "";
            label14.Text = "";
            label15.Text = "";
            label16.Text = "";
            label17.Text = "";
            label18.Text = "";
            label19.Text = "";
            label20.Text = "";
            label11A.Text = "";
            label12A.Text = "";
            label13A.Text = "";
            label14A.Text = "";
            label15A.Text = "";
            label16A.Text = "";
            label17A.Text = "";
            label18A.Text = "";
            label19A.Text = "";
            label20A.Text = "";
            label21.Text = "";
            label22.Text = "";
            label23.Text = "";
            label24.Text = "";
            label25.Text = "";
            label26.Text = "";
            label27.Text = "";
            label28.Text = "";
            label29.Text = "";
            label30.Text = "";
            label21A.Text = "";
            label22A.Text = "";
            label23A.Text = "";
            label24A.Text = "";
            label25A.Text = "";
            label26A.Text = "";
            label27A.Text = "";
            label28A.Text = "";
            label29A.Text = "";
            label30A.Text = "";
            label31.Text = "";
            label32.Text = "";
            label33.Text = "";
            label34.Text = "";
            label35.Text = "";
            label36.Text = "";
            label37.Text = "";
            label38.Text = "";
            label39.Text = "";
            label40.Text = "";
            label31A.Text = "";
            label32A.Text = "";
            label33A.Text = "";
            label34A.Text = "";
            label35A.Text = "";
            label36A.Text = "";
            label37A.Text = "";
            label38A.Text = "";
            label39A.Text = "";
            label40A.Text = "";
        }
        /// <summary>
        /// 将左侧号码补足所需位数，用来将所需位数的数字显示在照片上
        /// </summary>
        /// <param name="str"></param>
        /// <param name="i"></param>
        /// <returns></returns>
        private string LEFT_padLeft_str(string str, int i)
        {
            // Blank or whitespace-only input returns "" instead of being padded, so an empty slot
            // stays empty rather than becoming a run of zeros or spaces. The Trim call comes
            // before the try, so an exception it raises is not caught by the catch below.
            if (str.Trim() == "")
            {
                return "";
            }
            try
            {
                // The check is an exact text comparison with "Checked"; any other value, including
                // an empty one, falls through to space padding with width i.
                if (checkBoxLEFT_several == "Checked")
                {
                    int n = int.Parse(comboBoxLEFT_several);//具体的几位数 给n
                    // Zero padding to the width parsed from comboBoxLEFT_several: with "7" and n =
                    // 3 the result is "007". PadLeft never shortens, so "1234" with n = 3 stays
                    // "1234".
                    return str.PadLeft(n, '0');//str是数字，不足n位时在左侧用0补足
                }
                else
                {
                    // Space padding to width i: with "42" and i = 4 the result is "  42". i comes
                    // from the caller, and the comboBox width is ignored in this branch.
                    return str.PadLeft(i, ' ');//最终使所有的显示结果都位数一样，这样就可以在一个框里用超大的字体显示而不需要考虑长度多一些或少一些的影响
                }
            }
            catch
            {
                // Reached when comboBoxLEFT_several is not a valid integer (int.Parse throws) or
                // the chosen width is negative (PadLeft throws ArgumentOutOfRangeException).
                // Either way the number appears blank instead of stopping the caller.
                return "";
            }
        }
        /// <summary>
        /// 将右侧号码补足所需位数，用来将所需位数的数字显示在照片上
        /// </summary>
        /// <param name="str"></param>
        /// <param name="i"></param>
        /// <returns></returns>
        private string RIGHT_padLeft_str(string str, int i)
        {
            // Same rules as LEFT_padLeft_str, but zero padding is controlled by
            // checkBoxRIGHT_several and comboBoxRIGHT_several, so the two columns can be padded to
            // different widths.
            if (str.Trim() == "")
            {
                return "";
            }
            try
            {
                if (checkBoxRIGHT_several == "Checked")
                {
                    int n = int.Parse(comboBoxRIGHT_several);//具体的几位数 给n
                    // With comboBoxRIGHT_several "5" and str "31", the result is "00031".
                    return str.PadLeft(n, '0');//str是数字，不足n位时在左侧用0补足
                }
                else
                {
                    // Space padding with the caller's width: "9" with i = 3 becomes "  9".
                    return str.PadLeft(i, ' ');//最终使所有的显示结果都位数一样，这样就可以在一个框里用超大的字体显示而不需要考虑长度多一些或少一些的影响
                }
            }
            catch
            {
                // A bad combo value or a negative width gives "", so that slot shows nothing.
                return "";
            }
        }
        /// <summary>
        /// 在60个label里面显示最后的结果。
        /// </summary>
        private void show_result()
        {
            // Entry k of myStrArrA goes to label k+1, for k = 0 to 29. Both arrays need at least
            // 30 entries, or the indexing throws IndexOutOfRangeException partway through and
            // leaves some labels updated and others not. The strings are assigned as they are; no
            // padding happens here.
            label01.Text = myStrArrA[0];
            label02.Text = myStrArrA[1];
            label03.Text = myStrArrA[2];
            label04.Text = myStrArrA[3];
            label05.Text = myStrArrA[4];
            label06.Text = myStrArrA[5];
            label07.Text = myStrArrA[6];
            label08.Text = myStrArrA[7];
            label09.Text = myStrArrA[8];
            label10.Text = myStrArrA[9];
            label11.Text = myStrArrA[10];
            label12.Text = myStrArrA[11];
            label13.Text = myStrArrA[12];
            label14.Text = myStrArrA[13];
            label15.Text = myStrArrA[14];
            label16.Text = myStrArrA[15];
            label17.Text = myStrArrA[16];
            label18.Text = myStrArrA[17];
            label19.Text = myStrArrA[18];
            label20.Text = myStrArrA[19];
            label21.Text = myStrArrA[20];
            label22.Text = myStrArrA[21];
            label23.Text = myStrArrA[22];
            label24.Text = myStrArrA[23];
            label25.Text = myStrArrA[24];
            label26.Text = myStrArrA[25];
            label27.Text = myStrArrA[26];
            label28.Text = myStrArrA[27];
            label29.Text = myStrArrA[28];
            label30.Text = myStrArrA[29];

            // The A-suffixed labels take their text from myStrArrB, not myStrArrA, using the same
            // index mapping.
            label01A.Text = myStrArrB[0];
            label02A.Text = myStrArrB[1];
            label03A.Text = myStrArrB[2];
            label04A.Text = myStrArrB[3];
            label05A.Text = myStrArrB[4];
            label06A.Text = myStrArrB[5];
            label07A.Text = myStrArrB[6];
            label08A.Text = myStrArrB[7];
            label09A.Text = myStrArrB[8];
            label10A.Text = myStrArrB[9];
            label11A.Text = myStrArrB[10];
            label12A.Text = myStrArrB[11];
            label13A.Text = myStrArrB[12];
            label14A.Text = myStrArrB[13];
            label15A.Text = myStrArrB[14];
            label16A.Text = myStrArrB[15];
            label17A.Text = myStrArrB[16];
            label18A.Text = myStrArrB[17];
            label19A.Text = myStrArrB[18];
            label20A.Text = myStrArrB[19];
            label21A.Text = myStrArrB[20];
            label22A.Text = myStrArrB[21];
            label23A.Text = myStrArrB[22];
            label24A.Text = myStrArrB[23];
            label25A.Text = myStrArrB[24];
            label26A.Text = myStrArrB[25];
            label27A.Text = myStrArrB[26];
            label28A.Text = myStrArrB[27];
            label29A.Text = myStrArrB[28];
            label30A.Text = myStrArrB[29];

            // Called only after all 60 texts are assigned, so any layout that setLocations works
            // out sees the new values.
            setLocations();
        }
        /// <summary>
        /// 按显示模式（横向或其他）重新排列数字label的位置，并将顶部标题居中
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mainForm_SizeChanged(object sender, EventArgs e)
        {
            // The mode is matched by its exact text "横向"; any other value, including an empty one,
            // uses set_60label_location_vertical.
            if (uiComboBox_showMode == "横向")
            {
                // A zero width on label01A selects the horizontal layout for the left 30 labels
                // only. Otherwise all 60 are placed, using label01's height and width plus
                // label01A's width. label01 and label01A are read as the size template for every
                // label in their column.
                if (label01A.Width == 0)
                {
                    setLeft30Labels_location_horizontal(label01.Height, label01.Width);
                }
                else
                {
                    set_60label_location_horizontal(label01.Height, label01.Width, label01A.Width);
                }
            }
            else
            {
                // The vertical layout gets the same three measurements and has no separate
                // zero-width branch; any handling of a zero label01A width is left to
                // set_60label_location_vertical.
                set_60label_location_vertical(label01.Height, label01.Width, label01A.Width);
            }


            // Centres the title horizontally and puts its middle at one sixth of the form height,
            // using integer division. Example: a form 1200 wide and 900 high with a title 400 by
            // 60 gives x = 600 - 200 = 400 and y = 150 - 30 = 120.
            int loc_x = this.Width / 2 - label_titleTopMiddle.Width / 2;
            int loc_y = this.Height / 6 - label_titleTopMiddle.Height / 2;
            // The title is repositioned on every size change, after the number labels, and its new
            // position does not depend on the display mode.
            label_titleTopMiddle.Location = new Point(loc_x, loc_y);
        }
        /// <summary>
        /// 将抽奖结果更新到数据库
        /// </summary>
        /// <param name="db_conn">数据库连接字符串</param>
        /// <param name="canDo"></param>
        private bool update_result(string db_conn, bool canDo)
        {
            // Reads back whatever text the labels currently show, so it saves the values that
            // show_result put there. If the labels were blanked first, empty strings are passed
            // on. All 60 values are read before any save starts.
            string num01 = label01.Text;
            string num01A = label01A.Text;
            string num02 = label02.Text;
            string num02A = label02A.Text;
            string num03 = label03.Text;
            string num03A = label03A.Text;
            string num04 = label04.Text;
            string num04A = label04A.Text;
            string num05 = label05.Text;
            string num05A = label05A.Text;
            string num06 = label06.Text;
            string num06A = label06A.Text;
            string num07 = label07.Text;
            string num07A = label07A.Text;
            string num08 = label08.Text;
            string num08A = label08A.Text;
            string num09 = label09.Text;
            string num09A = label09A.Text;
            string num10 = label10.Text;
            string num10A = label10A.Text;

            string num11 = label11.Text;
            string num11A = label11A.Text;
            string num12 = label12.Text;
            string num12A = label12A.Text;
            string num13 = label13.Text;
            string num13A = label13A.Text;
            string num14 = label14.Text;
            string num14A = label14A.Text;
            string num15 = label15.Text;
            string num15A = label15A.Text;
            string num16 = label16.Text;
            string num16A = label16A.Text;
            string num17 = label17.Text;
            string num17A = label17A.Text;
            string num18 = label18.Text;
            string num18A = label18A.Text;
            string num19 = label19.Text;
            string num19A = label19A.Text;
            string num20 = label20.Text;
            string num20A = label20A.Text;

            string num21 = label21.Text;
            string num21A = label21A.Text;
            string num22 = label22.Text;
            string num22A = label22A.Text;
            string num23 = label23.Text;
            string num23A = label23A.Text;
            string num24 = label24.Text;
            string num24A = label24A.Text;
            string num25 = label25.Text;
            string num25A = label25A.Text;
            string num26 = label26.Text;
            string num26A = label26A.Text;
            string num27 = label27.Text;
            string num27A = label27A.Text;
            string num28 = label28.Text;
            string num28A = label28A.Text;
            string num29 = label29.Text;
            string num29A = label29A.Text;
            string num30 = label30.Text;
            string num30A = label30A.Text;

            // Pairs are saved in order 01 to 30, all with the same plan name, data sheet and canDo
            // flag. Because && short-circuits, the first call that returns false stops the chain,
            // so the pairs after it are never passed to update_mivazo_result. Pairs saved before
            // the failure are not reversed here.
            if (update_mivazo_result(db_conn, num01, num01A, global_plan_temp_name, global_plan_temp_dataSheet, canDo) &&
                update_mivazo_result(db_conn, num02, num02A, global_plan_temp_name, global_plan_temp_dataSheet, canDo) &&
                update_mivazo_result(db_conn, num03, num03A, global_plan_temp_name, global_plan_temp_dataSheet, canDo) &&
                update_mivazo_result(db_conn, num04, num04A, global_plan_temp_name, global_plan_temp_dataSheet, canDo) &&
                update_mivazo_result(db_conn, num05, num05A, global_plan_temp_name, global_plan_temp_dataSheet, canDo) &&
                update_mivazo_result(db_conn, num06, num06A, global_plan_temp_name, global_plan_temp_dataSheet, canDo) &&
                update_mivazo_result(db_conn, num07, num07A, global_plan_temp_name, global_plan_temp_dataSheet, canDo) &&
                update_mivazo_result(db_conn, num08, num08A, global_plan_temp_name, global_plan_temp_dataSheet, canDo) &&
                update_mivazo_result(db_conn, num09, num09A, global_plan_temp_name, global_plan_temp_dataSheet, canDo) &&
                update_mivazo_result(db_conn, num10, num10A, global_plan_temp_name, global_plan_temp_dataSheet, canDo) &&
                update_mivazo_result(db_conn, num11, num11A, global_plan_temp_name, global_plan_temp_dataSheet, canDo) &&
                update_mivazo_result(db_conn, num12, num12A, global_plan_temp_name, global_plan_temp_dataSheet, canDo) &&
                update_mivazo_result(db_conn, num13, num13A, global_plan_temp_name, global_plan_temp_dataSheet, canDo) &&
                update_mivazo_result(db_conn, num14, num14A, global_plan_temp_name, global_plan_temp_dataSheet, canDo) &&
                update_mivazo_result(db_conn, num15, num15A, global_plan_temp_name, global_plan_temp_dataSheet, canDo) &&
                update_mivazo_result(db_conn, num16, num16A, global_plan_temp_name, global_plan_temp_dataSheet, canDo) &&
                update_mivazo_result(db_conn, num17, num17A, global_plan_temp_name, global_plan_temp_dataSheet, canDo) &&
                update_mivazo_result(db_conn, num18, num18A, global_plan_temp_name, global_plan_temp_dataSheet, canDo) &&
                update_mivazo_result(db_conn, num19, num19A, global_plan_temp_name, global_plan_temp_dataSheet, canDo) &&
                update_mivazo_result(db_conn, num20, num20A, global_plan_temp_name, global_plan_temp_dataSheet, canDo) &&
                update_mivazo_result(db_conn, num21, num21A, global_plan_temp_name, global_plan_temp_dataSheet, canDo) &&
                update_mivazo_result(db_conn, num22, num22A, global_plan_temp_name, global_plan_temp_dataSheet, canDo) &&
                update_mivazo_result(db_conn, num23, num23A, global_plan_temp_name, global_plan_temp_dataSheet, canDo) &&
                update_mivazo_result(db_conn, num24, num24A, global_plan_temp_name, global_plan_temp_dataSheet, canDo) &&
                update_mivazo_result(db_conn, num25, num25A, global_plan_temp_name, global_plan_temp_dataSheet, canDo) &&
                update_mivazo_result(db_conn, num26, num26A, global_plan_temp_name, global_plan_temp_dataSheet, canDo) &&
                update_mivazo_result(db_conn, num27, num27A, global_plan_temp_name, global_plan_temp_dataSheet, canDo) &&
                update_mivazo_result(db_conn, num28, num28A, global_plan_temp_name, global_plan_temp_dataSheet, canDo) &&
                update_mivazo_result(db_conn, num29, num29A, global_plan_temp_name, global_plan_temp_dataSheet, canDo) &&
                update_mivazo_result(db_conn, num30, num30A, global_plan_temp_name, global_plan_temp_dataSheet, canDo))
            {
                // true only when every one of the 30 calls returned true.
                return true;
            }
            else
            {
                // false means at least one pair failed, and every pair after it was skipped.
                return false;
            }
        }

        /// <summary>
        /// 主要运行过程都在这里，每次timer1触发时运行一次
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void timer1_Tick(object sender, EventArgs e)
        {
            // A System.Windows.Forms.Timer raises Tick on the UI thread, so everyBEAT can change
            // labels directly. While it runs no new tick is handled, and the window cannot
            // respond.
            everyBEAT();
        }

        private void Timers_Timer_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {

        }
    }
}
