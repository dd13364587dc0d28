/*
 * Loads display and timing settings for the main form. get_time fills twelve time fields from a
 * per-user SQL table. my_settings_initi resets draw counters and reads keys from
 * settings\settings.ini under the startup folder, deriving processed and integer values from some
 * of them. It then builds the start and stop sound players and styles the labels through
 * setLabelA_font_and_color and setTitle_font_and_color, which apply one font string and one color
 * string to a fixed group of labels. Which font and color pair reaches the result labels depends
 * on tempCanDo, tested only after read_extra_condition has run.
 */
using NPOI.SS.UserModel;
using NPOI.SS.Util;
using NPOI.XSSF.UserModel;
using NPOI.XSSF.Util;
using Sunny.UI;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Media;
using System.Net.NetworkInformation;
using System.Windows.Forms;


namespace MivaZo
{
    public partial class mainForm : Form
    {
        /// <summary>
        /// Every field is blanked first, so a failed query or a table with no row for key 100001
        /// leaves all twelve as empty strings instead of values from an earlier call.
        /// </summary>
        private void get_time()
        {
            mivazo_time_saomaS = "";
            mivazo_time_saomaE = "";
            mivazo_time_shouji_yaohaoS = "";
            mivazo_time_shouji_yaohaoE = "";
            mivazo_time_otherS = "";
            mivazo_time_otherE = "";
            mivazo_time_aS = "";
            mivazo_time_aE = "";
            mivazo_time_bS = "";
            mivazo_time_bE = "";
            mivazo_time_cS = "";
            mivazo_time_cE = "";

            SqlConnection sqlCon = new SqlConnection(DATASOURCE_STR);
            // QuoteIdentifier turns the whole table name, user id included, into one bracketed
            // identifier. For example, an id of 7 gives [mivazo_time7], and any ']' inside the
            // id is doubled.
            SqlDataAdapter sda = new SqlDataAdapter(" select * from " + new SqlCommandBuilder().QuoteIdentifier("mivazo_time" + normemex_user_id) + " where mivazo_time_key=100001;", sqlCon);

            try
            {
                // The connection is opened explicitly, so Fill leaves it open afterwards and the
                // Close below is needed.
                sqlCon.Open();
                DataSet ds = new DataSet();
                sda.Fill(ds);//填充DataSet   
                // If several rows match, each one overwrites the fields and the last row wins; a
                // NULL column becomes an empty string, since DBNull.ToString returns one.
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    // A missing column makes the indexer throw, which lands in the catch with the
                    // fields read so far kept and the rest still empty.
                    mivazo_time_saomaS = dr["mivazo_time_saomaS"].ToString();
                    mivazo_time_saomaE = dr["mivazo_time_saomaE"].ToString();
                    mivazo_time_shouji_yaohaoS = dr["mivazo_time_shouji_yaohaoS"].ToString();
                    mivazo_time_shouji_yaohaoE = dr["mivazo_time_shouji_yaohaoE"].ToString();
                    mivazo_time_otherS = dr["mivazo_time_otherS"].ToString();
                    mivazo_time_otherE = dr["mivazo_time_otherE"].ToString();
                    mivazo_time_aS = dr["mivazo_time_aS"].ToString();
                    mivazo_time_aE = dr["mivazo_time_aE"].ToString();
                    mivazo_time_bS = dr["mivazo_time_bS"].ToString();
                    mivazo_time_bE = dr["mivazo_time_bE"].ToString();
                    mivazo_time_cS = dr["mivazo_time_cS"].ToString();
                    mivazo_time_cE = dr["mivazo_time_cE"].ToString();
                }

                sqlCon.Close();
            }
            catch (Exception ee)
            {
                // Reached when opening, filling or reading a column fails; closing a connection
                // that never opened does nothing, and the exception text goes to
                // tc.write_normemex_class_action_info under "get_time:" and is not rethrown, so
                // callers never see the failure.
                sqlCon.Close();
                tc.write_normemex_class_action_info("get_time:", ee.ToString());
            }
        }


        /// <summary>
        /// Each of the thirty labels gets its own Font object from a separate ConvertFromString
        /// call on fc, cast to Font. There is no catch here or in my_settings_initi, so a failing
        /// conversion propagates out and leaves later labels with their old font. Colors are
        /// applied only after all thirty fonts succeed.
        /// </summary>
        private void setLabelA_font_and_color(string font_str, string color_str)
        {
            // 中奖号字体配置；
            label01A.Font = (Font)fc.ConvertFromString(font_str);
            label02A.Font = (Font)fc.ConvertFromString(font_str);
            label03A.Font = (Font)fc.ConvertFromString(font_str);
            label04A.Font = (Font)fc.ConvertFromString(font_str);
            label05A.Font = (Font)fc.ConvertFromString(font_str);
            label06A.Font = (Font)fc.ConvertFromString(font_str);
            label07A.Font = (Font)fc.ConvertFromString(font_str);
            label08A.Font = (Font)fc.ConvertFromString(font_str);
            label09A.Font = (Font)fc.ConvertFromString(font_str);
            label10A.Font = (Font)fc.ConvertFromString(font_str);
            label11A.Font = (Font)fc.ConvertFromString(font_str);
            label12A.Font = (Font)fc.ConvertFromString(font_str);
            label13A.Font = (Font)fc.ConvertFromString(font_str);
            label14A.Font = (Font)fc.ConvertFromString(font_str);
            label15A.Font = (Font)fc.ConvertFromString(font_str);
            label16A.Font = (Font)fc.ConvertFromString(font_str);
            label17A.Font = (Font)fc.ConvertFromString(font_str);
            label18A.Font = (Font)fc.ConvertFromString(font_str);
            label19A.Font = (Font)fc.ConvertFromString(font_str);
            label20A.Font = (Font)fc.ConvertFromString(font_str);
            label21A.Font = (Font)fc.ConvertFromString(font_str);
            label22A.Font = (Font)fc.ConvertFromString(font_str);
            label23A.Font = (Font)fc.ConvertFromString(font_str);
            label24A.Font = (Font)fc.ConvertFromString(font_str);
            label25A.Font = (Font)fc.ConvertFromString(font_str);
            label26A.Font = (Font)fc.ConvertFromString(font_str);
            label27A.Font = (Font)fc.ConvertFromString(font_str);
            label28A.Font = (Font)fc.ConvertFromString(font_str);
            label29A.Font = (Font)fc.ConvertFromString(font_str);
            label30A.Font = (Font)fc.ConvertFromString(font_str);

            // Every label gets the same color_str; a label added to this group must appear in both
            // the font list above and this list.
            set_my_color(label01A, color_str);
            set_my_color(label02A, color_str);
            set_my_color(label03A, color_str);
            set_my_color(label04A, color_str);
            set_my_color(label05A, color_str);
            set_my_color(label06A, color_str);
            set_my_color(label07A, color_str);
            set_my_color(label08A, color_str);
            set_my_color(label09A, color_str);
            set_my_color(label10A, color_str);
            set_my_color(label11A, color_str);
            set_my_color(label12A, color_str);
            set_my_color(label13A, color_str);
            set_my_color(label14A, color_str);
            set_my_color(label15A, color_str);
            set_my_color(label16A, color_str);
            set_my_color(label17A, color_str);
            set_my_color(label18A, color_str);
            set_my_color(label19A, color_str);
            set_my_color(label20A, color_str);
            set_my_color(label21A, color_str);
            set_my_color(label22A, color_str);
            set_my_color(label23A, color_str);
            set_my_color(label24A, color_str);
            set_my_color(label25A, color_str);
            set_my_color(label26A, color_str);
            set_my_color(label27A, color_str);
            set_my_color(label28A, color_str);
            set_my_color(label29A, color_str);
            set_my_color(label30A, color_str);
        }


        /// <summary>
        /// Gives the top-middle and center-middle title labels the same font and color, using the
        /// same conversion and set_my_color steps as the result labels.
        /// </summary>
        private void setTitle_font_and_color(string font_str, string color_str)
        {
            label_titleTopMiddle.Font = (Font)fc.ConvertFromString(font_str);
            set_my_color(label_titleTopMiddle, color_str);

            label_titleCenterMiddle.Font = (Font)fc.ConvertFromString(font_str);
            set_my_color(label_titleCenterMiddle, color_str);
        }


        // 设置参数；
        private void my_settings_initi()
        {

            // need_count, both counters and timerRollForm_setLocation are reset before anything is
            // read, so they stay reset even if a read or the label styling below throws. The value
            // of myStrArrAB_MAX is then written under 系统固定参数 ahead of the reads.
            need_count = 0;
            my_AB_strArr_successCounter = 0;
            my_AB_strArr_failureCounter = 0;
            timerRollForm_setLocation.Enabled = false;

            //[1]固定参数，将来可能可以修改，默认100%可以分配；
            tc.write_ini_by_sectionKeyValueFilePath("系统固定参数", "支持最大抽签池", myStrArrAB_MAX.ToString(), Application.StartupPath + "\\settings\\settings.ini");

            // Each read below passes section MIVAZO, the key shown, 1000 and the same settings.ini
            // path; several results are reworked further down, so their raw form lasts only until
            // then.
            uiComboBox_showMode = tc.read_ini_by_sectionKeyFilePath("MIVAZO", "uiComboBox_showMode", 1000, Application.StartupPath + "\\settings\\settings.ini");                             // 展示模式
            uiComboBox_left_right_space = tc.read_ini_by_sectionKeyFilePath("MIVAZO", "uiComboBox_left_right_space", 1000, Application.StartupPath + "\\settings\\settings.ini");     // 左右间距
            uiComboBox_group_space = tc.read_ini_by_sectionKeyFilePath("MIVAZO", "uiComboBox_group_space", 1000, Application.StartupPath + "\\settings\\settings.ini");                        // 组间距
            uiComboBox_planNumber = tc.read_ini_by_sectionKeyFilePath("MIVAZO", "uiComboBox_planNumber", 1000, Application.StartupPath + "\\settings\\settings.ini");                           // 计划模式从x向后滚动
            uiComboBox_tempNumber = tc.read_ini_by_sectionKeyFilePath("MIVAZO", "uiComboBox_tempNumber", 1000, Application.StartupPath + "\\settings\\settings.ini");                           // 临时模式从x向后滚动


            // 文本类型；
            uiTextBox_theme = tc.read_ini_by_sectionKeyFilePath("MIVAZO", "uiTextBox_theme", 1000, Application.StartupPath + "\\settings\\settings.ini");                                     // 主题；
            uiTextBox_bg_pic = tc.read_ini_by_sectionKeyFilePath("MIVAZO", "uiTextBox_bg_pic", 1000, Application.StartupPath + "\\settings\\settings.ini");                                 // 背景图片；
            uiComboBox_playMusic = tc.read_ini_by_sectionKeyFilePath("MIVAZO", "uiComboBox_playMusic", 1000, Application.StartupPath + "\\settings\\settings.ini");                       // 开始启动音乐
            uiComboBox_stopMusic = tc.read_ini_by_sectionKeyFilePath("MIVAZO", "uiComboBox_stopMusic", 1000, Application.StartupPath + "\\settings\\settings.ini");                         // 暂停启动音乐
            uiComboBox_result_saveMode = tc.read_ini_by_sectionKeyFilePath("MIVAZO", "uiComboBox_result_saveMode", 1000, Application.StartupPath + "\\settings\\settings.ini");             // 结果保存模式
            uiComboBox_updateSettings_noticeMode = tc.read_ini_by_sectionKeyFilePath("MIVAZO", "uiComboBox_updateSettings_noticeMode", 1000, Application.StartupPath + "\\settings\\settings.ini"); // 配置更新提醒模式
            // The key passed here is not the literal name but the result of tc.get_ascii_str on it
            // with 3, and the value read is later passed through tc.get_plaintext_str with the
            // same 3.
            uiSwitch_neiding = tc.read_ini_by_sectionKeyFilePath("MIVAZO", tc.get_ascii_str("uiSwitch_neiding", 3), 1000, Application.StartupPath + "\\settings\\settings.ini");               // 内定开关；
            uiSwitch_bg_music = tc.read_ini_by_sectionKeyFilePath("MIVAZO", "uiSwitch_bg_music", 1000, Application.StartupPath + "\\settings\\settings.ini");                              // 背景音乐；
            uiSwitch_bg_music_PlayLooping = tc.read_ini_by_sectionKeyFilePath("MIVAZO", "uiSwitch_bg_music_PlayLooping", 1000, Application.StartupPath + "\\settings\\settings.ini");   // 背景音乐循环播放，否则开始滚动（“播放/暂停”）后开始；
            uiSwitch_bg_pic = tc.read_ini_by_sectionKeyFilePath("MIVAZO", "uiSwitch_bg_pic", 1000, Application.StartupPath + "\\settings\\settings.ini");                                  // 背景图片；
            uiComboBox_plan_L = tc.read_ini_by_sectionKeyFilePath("MIVAZO", "uiComboBox_plan_L", 1000, Application.StartupPath + "\\settings\\settings.ini");                               // 计划模式L值；
            uiComboBox_plan_R = tc.read_ini_by_sectionKeyFilePath("MIVAZO", "uiComboBox_plan_R", 1000, Application.StartupPath + "\\settings\\settings.ini");                               // 计划模式R值；
            uiComboBox_plan_123 = tc.read_ini_by_sectionKeyFilePath("MIVAZO", "uiComboBox_plan_123", 1000, Application.StartupPath + "\\settings\\settings.ini");                             // 计划模式123类型；
            uiComboBox_temp_L = tc.read_ini_by_sectionKeyFilePath("MIVAZO", "uiComboBox_temp_L", 1000, Application.StartupPath + "\\settings\\settings.ini");                                 // 临时模式L值；
            uiComboBox_temp_R = tc.read_ini_by_sectionKeyFilePath("MIVAZO", "uiComboBox_temp_R", 1000, Application.StartupPath + "\\settings\\settings.ini");                                 // 临时模式R值；
            uiComboBox_temp_123 = tc.read_ini_by_sectionKeyFilePath("MIVAZO", "uiComboBox_temp_123", 1000, Application.StartupPath + "\\settings\\settings.ini");                               // 临时模式123类型；
            uiComboBox_bg_music = tc.read_ini_by_sectionKeyFilePath("MIVAZO", "uiComboBox_bg_music", 1000, Application.StartupPath + "\\settings\\settings.ini");                               // 背景音乐


            //处理部分数据；
            uiComboBox_plan_L = get_L_R_value(uiComboBox_plan_L);                           // 计划模式L值；
            // The four L and R fields are overwritten in place by get_L_R_value; a later call of
            // this method rereads the raw text first, so values are never processed twice.
            uiComboBox_plan_R = get_L_R_value(uiComboBox_plan_R);                           // 计划模式R值；
            uiComboBox_temp_L = get_L_R_value(uiComboBox_temp_L);                           // 临时模式L值；
            uiComboBox_temp_R = get_L_R_value(uiComboBox_temp_R);                           // 临时模式R值；
            // The raw spacing text stays in the uiComboBox fields while the tc.get_int_by_str
            // results go to comboBox_left_right_space and comboBox_Hspace.
            comboBox_left_right_space = tc.get_int_by_str(uiComboBox_left_right_space);     // 左右间距；
            comboBox_Hspace = tc.get_int_by_str(uiComboBox_group_space);                    // 组间距；
            uiSwitch_neiding = tc.get_plaintext_str(uiSwitch_neiding, 3);                   // 内定开关；


            // 播放器初始化；
            roll_music = new SoundPlayer(Application.StartupPath + "\\wavs\\start\\" + uiComboBox_playMusic);
            // Both players join a file name read above to wavs\start or wavs\stop under the
            // startup folder. The SoundPlayer constructor only records the path, so a missing file
            // shows up only when the sound is loaded or played; an empty setting leaves a path
            // ending in the folder itself.
            stop_music = new SoundPlayer(Application.StartupPath + "\\wavs\\stop\\" + uiComboBox_stopMusic);


            // The image comes from uiTextBox_bg_pic alone; uiSwitch_bg_pic is not consulted here.
            tc.set_PictureBox_pic(pictureBox_main, uiTextBox_bg_pic);

            // 中奖号字体配置；
            planLeftColor_text = tc.read_ini_by_sectionKeyFilePath("MIVAZO", "comboBox_planColorL", 1000, Application.StartupPath + "\\settings\\settings.ini");         // 计划L值文本颜色；
            planLeftFont_text = tc.read_ini_by_sectionKeyFilePath("MIVAZO", "comboBox_planFontL", 1000, Application.StartupPath + "\\settings\\settings.ini");           // 计划L值文本字体；
            planRightColor_text = tc.read_ini_by_sectionKeyFilePath("MIVAZO", "comboBox_planColorR", 1000, Application.StartupPath + "\\settings\\settings.ini");        // 计划R值文本颜色；
            planRightFont_text = tc.read_ini_by_sectionKeyFilePath("MIVAZO", "comboBox_planFontR", 1000, Application.StartupPath + "\\settings\\settings.ini");          // 计划R值文本字体；
            tempLeftColor_text = tc.read_ini_by_sectionKeyFilePath("MIVAZO", "comboBox_tempColorL", 1000, Application.StartupPath + "\\settings\\settings.ini");        // 临时L值文本颜色；
            tempLeftFont_text = tc.read_ini_by_sectionKeyFilePath("MIVAZO", "comboBox_tempFontL", 1000, Application.StartupPath + "\\settings\\settings.ini");          // 临时L值文本字体；
            tempRightColor_text = tc.read_ini_by_sectionKeyFilePath("MIVAZO", "comboBox_tempColorR", 1000, Application.StartupPath + "\\settings\\settings.ini");        // 临时R值文本颜色；
            tempRightFont_text = tc.read_ini_by_sectionKeyFilePath("MIVAZO", "comboBox_tempFontR", 1000, Application.StartupPath + "\\settings\\settings.ini");          // 临时R值文本字体；
            titleColor_text = tc.read_ini_by_sectionKeyFilePath("MIVAZO", "comboBox_titleColor", 1000, Application.StartupPath + "\\settings\\settings.ini");            // 标题文本颜色；
            titleFont_text = tc.read_ini_by_sectionKeyFilePath("MIVAZO", "comboBox_titleFont", 1000, Application.StartupPath + "\\settings\\settings.ini");              // 标题文本字体；

            titleFont_text = tc.read_ini_by_sectionKeyFilePath("MIVAZO", "comboBox_titleFont", 1000, Application.StartupPath + "\\settings\\settings.ini");              // 标题文本字体；



            //[2]滚回x之后开始滚动
            read_extra_condition();


            // True selects the temp strings, false the plan strings; left values go to
            // setLabel_font_and_color and right values to the label01A to label30A group. The
            // unused pair stays in its fields.
            if (tempCanDo == true)
            {
                setLabel_font_and_color(tempLeftFont_text, tempLeftColor_text);
                setLabelA_font_and_color(tempRightFont_text, tempRightColor_text);
            }
            else
            {
                setLabel_font_and_color(planLeftFont_text, planLeftColor_text);
                setLabelA_font_and_color(planRightFont_text, planRightColor_text);
            }


            // Runs in either mode but after the result labels, so a font string that fails to
            // convert above leaves the titles unstyled.
            setTitle_font_and_color(titleFont_text, titleColor_text);

            // The text is assigned, not appended, so each reload replaces what textBoxINFO showed.
            textBoxINFO.Text = tc.getRunTimeLog("my_settings_initi()已经更新；");
        }

    }
}
