/*
 * Builds the lottery draw pool for the main form from SQL Server and handles several form events.
 * The two loaders query people rows by a state value: the failure loader uses a fixed no-prize
 * value and the success loader uses a given round name. Each appends the SQL fragments of the
 * checked filters, writes rows into the shared arrays myStrArrA, myStrArrB and myStrArrAB_ID, and
 * shuffles the filled part. my_AB_strArr_failureCounter and my_AB_strArr_successCounter record how
 * many leading slots are valid. Because both loaders reuse the same arrays, the temp save runs the
 * success loader as a guard and replaces whatever pool was loaded before. The rest covers the
 * auto-hiding bottom panel, the auto-save timer, menu dialogs, launching a helper program when the
 * form is shown, and disposal.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Media;       //播放音乐要用到
using Microsoft.Win32;
using System.Management;

using Newtonsoft.Json.Linq;

namespace MivaZo
{
    public partial class mainForm : Form
    {
        /// <summary>
        /// Loads every valid person (mivazo_people_invalid=1) whose state column for the chosen
        /// mode equals the fixed no-prize value, shuffles them and sets
        /// my_AB_strArr_failureCounter. plan_or_temp equal to "temp" selects the temp columns,
        /// flags and filters; any other value selects the plan ones. An empty dataSheet means no
        /// data-sheet condition.
        /// </summary>
        void get_failure_AB_strArr(string db_conn,string plan_or_temp, string dataSheet)
        {
            // Clears all myStrArrAB_MAX slots first, so entries from an earlier, larger load are
            // blank rather than stale beyond the new count.
            for (int i1 = 0; i1 < myStrArrAB_MAX; i1++)
            {
                myStrArrA[i1] = "";
                myStrArrB[i1] = "";
                myStrArrAB_ID[i1] = "";
            }
            //---------------------------------
           if(plan_or_temp == "temp")
            {
                // The label fonts and colours are applied before the query runs, so they switch to
                // the chosen mode even when the query later fails.
                setLabel_font_and_color(tempLeftFont_text, tempLeftColor_text);
                setLabelA_font_and_color(tempRightFont_text, tempRightColor_text);
            }
            else
            {
                setLabel_font_and_color(planLeftFont_text, planLeftColor_text);
                setLabelA_font_and_color(planRightFont_text, planRightColor_text);
            }//---------------------------------
            string s1 = "";                             //抽奖计划（即兴抽奖）状态标记
            string s2 = "";                             //未中奖状态值
            string s3;                                  //sql
            string LC;                                  //配置文件项【左侧配置】
            string RC;                                  //配置文件项【右侧配置】
            string dataSheetX = "";                     //SQL匹配值
            //-----------------------------------
            if (plan_or_temp == "temp")
            {
                // s2 is what gets bound to @state. Here it is the same fixed text in both modes,
                // so only rows still carrying that value count as not yet drawn.
                s2 = "谢谢参与";
                s1 = "_markTempState";
                // LC and RC are column suffixes appended to "mivazo_people". With a suffix S the
                // query selects mivazo_peopleS, and the same name is used later to read the value
                // back from each row, so both places must agree.
                LC = uiComboBox_temp_L;
                RC = uiComboBox_temp_R;
                dataSheetX = "_tempDataSheet";
            }
            else
            {
                s2 = "谢谢参与";
                s1 = "_markPlanState";
                LC = uiComboBox_plan_L;
                RC = uiComboBox_plan_R;
                dataSheetX = "_planDataSheet";
            }
            // conn is closed on both the success path and the catch path below.
            SqlConnection conn = new SqlConnection(db_conn);
            // An empty dataSheet uses the base query over all sheets. Otherwise the second branch
            // adds an equality on the mode's data-sheet column against @dataSheet.
            if(dataSheet == "")
            {
                //------------------
                s3 = "select mivazo_people_key, mivazo_people" + LC + ", mivazo_people" + RC + " from mivazo_people" + normemex_user_id + " where mivazo_people" + s1 + "=@state and mivazo_people_invalid=1 ";
                //-------------------------------
                if (plan_or_temp == "temp")//即兴抽奖
                {
                    // Each checked box appends its stored fragment verbatim, in order 01 to 06.
                    // Nothing is inserted between pieces, so each fragment has to carry its own
                    // leading connector such as " and ...".
                    if (checkBoxTEMP01 == "Checked")
                    {
                        s3 += checkBoxTEMP_SQL01;
                    }
                    if (checkBoxTEMP02 == "Checked")
                    {
                        s3 += checkBoxTEMP_SQL02;
                    }
                    if (checkBoxTEMP03 == "Checked")
                    {
                        s3 += checkBoxTEMP_SQL03;
                    }
                    if (checkBoxTEMP04 == "Checked")
                    {
                        s3 += checkBoxTEMP_SQL04;
                    }
                    if (checkBoxTEMP05 == "Checked")
                    {
                        s3 += checkBoxTEMP_SQL05;
                    }
                    if (checkBoxTEMP06 == "Checked")
                    {
                        s3 += checkBoxTEMP_SQL06;
                    }
                    //--------------------------------
                    get_time();
                    // The window rule is applied only when both comparisons pass and
                    // uiSwitch_neiding is "1". The current time is passed first against
                    // mivazo_time_otherS and second against mivazo_time_otherE. Outside that
                    // window, people already in the round table stay in the pool.
                    bool b01 = tc.compare_two_date(tc.get_dateTime_nowStr(), mivazo_time_otherS);
                    // The arguments are in the reverse order of the line above, so together the
                    // two calls test both ends of the configured window.
                    bool bA01 = tc.compare_two_date(mivazo_time_otherE, tc.get_dateTime_nowStr());
                    if (b01 && bA01 && uiSwitch_neiding == "1")
                    {
                        // Drops people whose tempCode already appears in the round table, so
                        // during the window nobody already recorded in a round is drawn again.
                        s3 += " and  mivazo_people_tempCode not in (select mivazo_round_tempCode from mivazo_round" + normemex_user_id + ")";
                    }
                }
                else//抽奖计划抽奖
                {
                    //-------------------------------
                    if (checkBoxPLAN01 == "Checked")
                    {
                        s3 += checkBoxPLAN_SQL01;
                    }
                    if (checkBoxPLAN02 == "Checked")
                    {
                        s3 += checkBoxPLAN_SQL02;
                    }
                    if (checkBoxPLAN03 == "Checked")
                    {
                        s3 += checkBoxPLAN_SQL03;
                    }
                    if (checkBoxPLAN04 == "Checked")
                    {
                        s3 += checkBoxPLAN_SQL04;
                    }
                    if (checkBoxPLAN05 == "Checked")
                    {
                        s3 += checkBoxPLAN_SQL05;
                    }
                    if (checkBoxPLAN06 == "Checked")
                    {
                        s3 += checkBoxPLAN_SQL06;
                    }
                    //--------------------------------
                    get_time();
                    // Same window test as the temp branch, but its exclusion works on plan codes.
                    bool b02 = tc.compare_two_date(tc.get_dateTime_nowStr(), mivazo_time_otherS);
                    bool bA02 = tc.compare_two_date(mivazo_time_otherE, tc.get_dateTime_nowStr());
                    if (b02 && bA02 && uiSwitch_neiding == "1")
                    {
                        // The plan counterpart of the exclusion, matching mivazo_people_planCode
                        // against mivazo_round_planCode.
                        s3 += " and  mivazo_people_planCode not in (select mivazo_round_planCode from mivazo_round" + normemex_user_id + ")";
                    }
                }
            }else
            {
                // Same select as the empty-sheet case plus the data-sheet equality. The filter and
                // window handling below mirror the branch above.
                s3 = "select mivazo_people_key, mivazo_people" + LC + ", mivazo_people" + RC + " from mivazo_people" + normemex_user_id + " where mivazo_people" + s1 + "=@state and mivazo_people_invalid=1  and mivazo_people" + dataSheetX + "=@dataSheet";
                //-------------------------------
                if (plan_or_temp == "temp")//即兴抽奖
                {
                    if (checkBoxTEMP01 == "Checked")
                    {
                        s3 += checkBoxTEMP_SQL01;
                    }
                    if (checkBoxTEMP02 == "Checked")
                    {
                        s3 += checkBoxTEMP_SQL02;
                    }
                    if (checkBoxTEMP03 == "Checked")
                    {
                        s3 += checkBoxTEMP_SQL03;
                    }
                    if (checkBoxTEMP04 == "Checked")
                    {
                        s3 += checkBoxTEMP_SQL04;
                    }
                    if (checkBoxTEMP05 == "Checked")
                    {
                        s3 += checkBoxTEMP_SQL05;
                    }
                    if (checkBoxTEMP06 == "Checked")
                    {
                        s3 += checkBoxTEMP_SQL06;
                    }
                    // -------------------------------------
                    get_time();
                    bool b03 = tc.compare_two_date(tc.get_dateTime_nowStr(), mivazo_time_otherS);
                    bool bA03 = tc.compare_two_date(mivazo_time_otherE, tc.get_dateTime_nowStr());
                    if (b03 && bA03 && uiSwitch_neiding == "1")
                    {
                        s3 += " and  mivazo_people_tempCode not in (select mivazo_round_tempCode from mivazo_round" + normemex_user_id + ")";
                    }
                }
                else//抽奖计划抽奖
                {
                    //-------------------------------
                    if (checkBoxPLAN01 == "Checked")
                    {
                        s3 += checkBoxPLAN_SQL01;
                    }
                    if (checkBoxPLAN02 == "Checked")
                    {
                        s3 += checkBoxPLAN_SQL02;
                    }
                    if (checkBoxPLAN03 == "Checked")
                    {
                        s3 += checkBoxPLAN_SQL03;
                    }
                    if (checkBoxPLAN04 == "Checked")
                    {
                        s3 += checkBoxPLAN_SQL04;
                    }
                    if (checkBoxPLAN05 == "Checked")
                    {
                        s3 += checkBoxPLAN_SQL05;
                    }
                    if (checkBoxPLAN06 == "Checked")
                    {
                        s3 += checkBoxPLAN_SQL06;
                    }
                    //--------------------------------
                    get_time();
                    bool b04 = tc.compare_two_date(tc.get_dateTime_nowStr(), mivazo_time_otherS);
                    bool bA04 = tc.compare_two_date(mivazo_time_otherE, tc.get_dateTime_nowStr());
                    if (b04 && bA04 && uiSwitch_neiding == "1")
                    {
                        s3 += " and  mivazo_people_planCode not in (select mivazo_round_planCode from mivazo_round" + normemex_user_id + ")";
                    }
                }
            }
            // The adapter is built from DATASOURCE_STR and the finished SQL text. Filling it later
            // runs that text as a parameterised command.
            SqlDataAdapter SQLDA = new SqlDataAdapter(s3, DATASOURCE_STR);
            // A null state becomes an empty string here, so the parameter always has a string
            // value.
            SQLDA.SelectCommand.Parameters.AddWithValue("@state", s2 ?? "");
            // Bound in both branches, even when the query text has no data-sheet condition.
            SQLDA.SelectCommand.Parameters.AddWithValue("@dataSheet", dataSheet ?? "");
            // Each pair in extra_condition_wildcards is added as a named parameter. This is how
            // values used by the checkbox fragments are supplied.
            foreach (KeyValuePair<string, string> w in extra_condition_wildcards)
            {
                SQLDA.SelectCommand.Parameters.AddWithValue(w.Key, w.Value);
            }
            try
            {
                conn.Open();
                DataSet dset = new DataSet();
                // Fill runs the query; the selected rows end up in the first table of dset.
                SQLDA.Fill(dset);
                //--------------------
                my_AB_strArr_failureCounter = 0;
                //--------------------
                foreach (DataRow r in dset.Tables[0].Rows)
                {
                    // uiComboBox_temp_123 (or the plan one) chooses which side is filled. "1"
                    // fills only A, "2" fills only B, and any other value fills both. The ID slot
                    // is filled in every case, and the unfilled side keeps the blank set by the
                    // clearing loop.
                    if (plan_or_temp == "temp")
                    {
                        if (uiComboBox_temp_123 == "1")
                        {
                            myStrArrAB_ID[my_AB_strArr_failureCounter] = r["mivazo_people_key"].ToString();
                            //-----------------------
                            myStrArrA[my_AB_strArr_failureCounter] = r["mivazo_people" + LC].ToString();
                        }else if (uiComboBox_temp_123 == "2")
                        {
                            myStrArrAB_ID[my_AB_strArr_failureCounter] = r["mivazo_people_key"].ToString();
                            myStrArrB[my_AB_strArr_failureCounter] = r["mivazo_people" + RC].ToString();
                        }
                        else
                        {
                            myStrArrAB_ID[my_AB_strArr_failureCounter] = r["mivazo_people_key"].ToString();
                            //-----------------------
                            myStrArrA[my_AB_strArr_failureCounter] = r["mivazo_people" + LC].ToString();
                            myStrArrB[my_AB_strArr_failureCounter] = r["mivazo_people" + RC].ToString();
                        }
                    }
                    else
                    {
                        // Same three-way choice for plan mode, driven by uiComboBox_plan_123.
                        if (uiComboBox_plan_123 == "1")
                        {
                            myStrArrAB_ID[my_AB_strArr_failureCounter] = r["mivazo_people_key"].ToString();
                            //-----------------------
                            myStrArrA[my_AB_strArr_failureCounter] = r["mivazo_people" + LC].ToString();
                        }else if (uiComboBox_plan_123 == "2")
                        {
                            myStrArrAB_ID[my_AB_strArr_failureCounter] = r["mivazo_people_key"].ToString();
                            myStrArrB[my_AB_strArr_failureCounter] = r["mivazo_people" + RC].ToString();
                        }else
                        {
                            myStrArrAB_ID[my_AB_strArr_failureCounter] = r["mivazo_people_key"].ToString();
                            //-----------------------
                            myStrArrA[my_AB_strArr_failureCounter] = r["mivazo_people" + LC].ToString();
                            myStrArrB[my_AB_strArr_failureCounter] = r["mivazo_people" + RC].ToString();
                        }
                    }
                    // After the loop the counter equals the number of rows read and marks where
                    // the valid slots end.
                    my_AB_strArr_failureCounter++;
                }
                conn.Close();
                //--------------------------
                set_ABstrArr_random(myStrArrA, myStrArrB, my_AB_strArr_failureCounter);
                // Puts the loaded count in the info box, so an empty pool is visible as a 0.
                textBoxINFO.Text = tc.getRunTimeLog("my_AB_strArr_failureCounter:" + my_AB_strArr_failureCounter.ToString());
            }
            catch (Exception e1)
            {
                // Any exception from opening, filling or the row loop lands here. Setting the
                // count to 0 makes callers treat the pool as empty, even if some slots were
                // written before the failure.
                conn.Close();
                my_AB_strArr_failureCounter = 0;
                textBoxINFO.Text = tc.getRunTimeLog("my_AB_strArr_failureCounter:" + my_AB_strArr_failureCounter.ToString());
                // Logs the failing method together with the full exception text.
                tc.write_normemex_class_action_info("get_failure_AB_strArr(): 异常捕获my_AB_strArr_failureCounter=0", e1.ToString());
            }
            
        }

        void get_success_AB_strArr(string db_conn, string plan_or_temp, string dataSheet,string theme)
        {
            // Clears all slots first for the same reason as in the failure loader.
            for (int i1 = 0; i1 < myStrArrAB_MAX; i1++)
            {
                myStrArrA[i1] = "";
                myStrArrB[i1] = "";
                myStrArrAB_ID[i1] = "";
            }
            //---------------------------------
            if (plan_or_temp == "temp")
            {
                // Applies the mode's label fonts and colours before querying, as the failure
                // loader does.
                setLabel_font_and_color(tempLeftFont_text, tempLeftColor_text);
                setLabelA_font_and_color(tempRightFont_text, tempRightColor_text);
            }
            else
            {
                setLabel_font_and_color(planLeftFont_text, planLeftColor_text);
                setLabelA_font_and_color(planRightFont_text, planRightColor_text);
            }//---------------------------------
            string s1 = "";                             //抽奖计划（即兴抽奖）状态标记
            // theme becomes @state, so only rows whose state column already holds this value are
            // selected.
            string s2 = theme;                          //中奖状态值
            string s3;                                  //sql
            string LC;                                  //配置文件项【左侧配置】
            string RC;                                  //配置文件项【右侧配置】
            string dataSheetX = "";                     //SQL匹配值
            //-----------------------------------
            if (plan_or_temp == "temp")
            {
                // Same column suffixes and data-sheet column as the failure loader, chosen by
                // mode.
                s1 = "_markTempState";
                LC = uiComboBox_temp_L;
                RC = uiComboBox_temp_R;
                dataSheetX = "_tempDataSheet";
            }
            else
            {
                s1 = "_markPlanState";
                LC = uiComboBox_plan_L;
                RC = uiComboBox_plan_R;
                dataSheetX = "_planDataSheet";
            }
            SqlConnection conn = new SqlConnection(db_conn);
            // Empty dataSheet means no data-sheet condition, as in the failure loader.
            if (dataSheet == "")
            {
                //------------------
                s3 = "select mivazo_people_key, mivazo_people" + LC + ", mivazo_people" + RC + " from mivazo_people" + normemex_user_id + " where mivazo_people" + s1 + "=@state and mivazo_people_invalid=1 ";
                //-------------------------------
                if (plan_or_temp == "temp")//即兴抽奖
                {
                    // Checkbox fragments are appended in the same order and form as in the failure
                    // loader, so both loaders filter the same population.
                    if (checkBoxTEMP01 == "Checked")
                    {
                        s3 += checkBoxTEMP_SQL01;
                    }
                    if (checkBoxTEMP02 == "Checked")
                    {
                        s3 += checkBoxTEMP_SQL02;
                    }
                    if (checkBoxTEMP03 == "Checked")
                    {
                        s3 += checkBoxTEMP_SQL03;
                    }
                    if (checkBoxTEMP04 == "Checked")
                    {
                        s3 += checkBoxTEMP_SQL04;
                    }
                    if (checkBoxTEMP05 == "Checked")
                    {
                        s3 += checkBoxTEMP_SQL05;
                    }
                    if (checkBoxTEMP06 == "Checked")
                    {
                        s3 += checkBoxTEMP_SQL06;
                    }
                }
                else//抽奖计划抽奖
                {
                    //-------------------------------
                    if (checkBoxPLAN01 == "Checked")
                    {
                        s3 += checkBoxPLAN_SQL01;
                    }
                    if (checkBoxPLAN02 == "Checked")
                    {
                        s3 += checkBoxPLAN_SQL02;
                    }
                    if (checkBoxPLAN03 == "Checked")
                    {
                        s3 += checkBoxPLAN_SQL03;
                    }
                    if (checkBoxPLAN04 == "Checked")
                    {
                        s3 += checkBoxPLAN_SQL04;
                    }
                    if (checkBoxPLAN05 == "Checked")
                    {
                        s3 += checkBoxPLAN_SQL05;
                    }
                    if (checkBoxPLAN06 == "Checked")
                    {
                        s3 += checkBoxPLAN_SQL06;
                    }
                    //--------------------------------
                }
            }
            else
            {
                // Adds the data-sheet equality when a sheet is given.
                s3 = "select mivazo_people_key, mivazo_people" + LC + ", mivazo_people" + RC + " from mivazo_people" + normemex_user_id + " where mivazo_people" + s1 + "=@state and mivazo_people_invalid=1  and mivazo_people" + dataSheetX + "=@dataSheet";
                //-------------------------------
                if (plan_or_temp == "temp")//即兴抽奖
                {
                    if (checkBoxTEMP01 == "Checked")
                    {
                        s3 += checkBoxTEMP_SQL01;
                    }
                    if (checkBoxTEMP02 == "Checked")
                    {
                        s3 += checkBoxTEMP_SQL02;
                    }
                    if (checkBoxTEMP03 == "Checked")
                    {
                        s3 += checkBoxTEMP_SQL03;
                    }
                    if (checkBoxTEMP04 == "Checked")
                    {
                        s3 += checkBoxTEMP_SQL04;
                    }
                    if (checkBoxTEMP05 == "Checked")
                    {
                        s3 += checkBoxTEMP_SQL05;
                    }
                    if (checkBoxTEMP06 == "Checked")
                    {
                        s3 += checkBoxTEMP_SQL06;
                    }
                }
                else//抽奖计划抽奖
                {
                    //-------------------------------
                    if (checkBoxPLAN01 == "Checked")
                    {
                        s3 += checkBoxPLAN_SQL01;
                    }
                    if (checkBoxPLAN02 == "Checked")
                    {
                        s3 += checkBoxPLAN_SQL02;
                    }
                    if (checkBoxPLAN03 == "Checked")
                    {
                        s3 += checkBoxPLAN_SQL03;
                    }
                    if (checkBoxPLAN04 == "Checked")
                    {
                        s3 += checkBoxPLAN_SQL04;
                    }
                    if (checkBoxPLAN05 == "Checked")
                    {
                        s3 += checkBoxPLAN_SQL05;
                    }
                    if (checkBoxPLAN06 == "Checked")
                    {
                        s3 += checkBoxPLAN_SQL06;
                    }
                    //--------------------------------
                }
            }
            // Parameters are bound exactly as in the failure loader, so the same fragments work
            // here.
            SqlDataAdapter SQLDA = new SqlDataAdapter(s3, DATASOURCE_STR);
            // A null theme becomes an empty string.
            SQLDA.SelectCommand.Parameters.AddWithValue("@state", s2 ?? "");
            SQLDA.SelectCommand.Parameters.AddWithValue("@dataSheet", dataSheet ?? "");
            foreach (KeyValuePair<string, string> w in extra_condition_wildcards)
            {
                SQLDA.SelectCommand.Parameters.AddWithValue(w.Key, w.Value);
            }
            try
            {
                conn.Open();
                DataSet dset = new DataSet();
                SQLDA.Fill(dset);
                //--------------------
                my_AB_strArr_successCounter = 0;
                //--------------------
                foreach (DataRow r in dset.Tables[0].Rows)
                {
                    // Same side selection by the mode's 123 setting: "1" gives A only, "2" gives B
                    // only, anything else gives both.
                    if (plan_or_temp == "temp")
                    {
                        if (uiComboBox_temp_123 == "1")
                        {
                            myStrArrAB_ID[my_AB_strArr_successCounter] = r["mivazo_people_key"].ToString();
                            //-----------------------
                            myStrArrA[my_AB_strArr_successCounter] = r["mivazo_people" + LC].ToString();
                        }
                        else if (uiComboBox_temp_123 == "2")
                        {
                            myStrArrAB_ID[my_AB_strArr_successCounter] = r["mivazo_people_key"].ToString();
                            myStrArrB[my_AB_strArr_successCounter] = r["mivazo_people" + RC].ToString();
                        }
                        else
                        {
                            myStrArrAB_ID[my_AB_strArr_successCounter] = r["mivazo_people_key"].ToString();
                            //-----------------------
                            myStrArrA[my_AB_strArr_successCounter] = r["mivazo_people" + LC].ToString();
                            myStrArrB[my_AB_strArr_successCounter] = r["mivazo_people" + RC].ToString();
                        }
                    }
                    else
                    {
                        if (uiComboBox_plan_123 == "1")
                        {
                            myStrArrAB_ID[my_AB_strArr_successCounter] = r["mivazo_people_key"].ToString();
                            //-----------------------
                            myStrArrA[my_AB_strArr_successCounter] = r["mivazo_people" + LC].ToString();
                        }
                        else if (uiComboBox_plan_123 == "2")
                        {
                            myStrArrAB_ID[my_AB_strArr_successCounter] = r["mivazo_people_key"].ToString();
                            myStrArrB[my_AB_strArr_successCounter] = r["mivazo_people" + RC].ToString();
                        }
                        else
                        {
                            myStrArrAB_ID[my_AB_strArr_successCounter] = r["mivazo_people_key"].ToString();
                            //-----------------------
                            myStrArrA[my_AB_strArr_successCounter] = r["mivazo_people" + LC].ToString();
                            myStrArrB[my_AB_strArr_successCounter] = r["mivazo_people" + RC].ToString();
                        }
                    }
                    // Counts rows read; a non-zero value is what makes the temp save refuse to
                    // write.
                    my_AB_strArr_successCounter++;
                }
                conn.Close();
                //--------------------------
                set_ABstrArr_random(myStrArrA, myStrArrB, my_AB_strArr_successCounter);
                // Shows the count of already-marked rows in the info box.
                textBoxINFO.Text = tc.getRunTimeLog("my_AB_strArr_successCounter:" + my_AB_strArr_successCounter.ToString());
            }
            catch (Exception e1)
            {
                // On failure the count is reset to 0. For the temp save this reads as "no existing
                // result".
                conn.Close();
                my_AB_strArr_successCounter = 0;
                textBoxINFO.Text = tc.getRunTimeLog("my_AB_strArr_successCounter:" + my_AB_strArr_successCounter.ToString());
                tc.write_normemex_class_action_info("get_success_AB_strArr(): 异常捕获my_AB_strArr_successCounter=0", e1.ToString());
            }

        }
        /// <summary>
        /// Shuffles the first arr_count_int entries of both arrays in place. Each pass swaps the
        /// last slot of the still-unshuffled prefix with a slot picked by randomInt(0, iLenth),
        /// then shrinks the prefix by one. With a count of 3, slot 2 swaps with a pick for length
        /// 3, slot 1 with a pick for length 2, and slot 0 with a pick for length 1. The same index
        /// is used for A and B, so each A entry stays paired with its B entry.
        /// </summary>
        void set_ABstrArr_random(string[] arr_strA, string[] arr_strB, int arr_count_int)
        {
            int iLenth = arr_count_int;
            for (int i = 0; i < arr_count_int; i++)
            {
                // For the swap to stay inside the unshuffled prefix, the returned index has to be
                // below iLenth.
                int iReplace = randomInt(0, iLenth);

                string tempstrA = arr_strA[iLenth - 1];
                arr_strA[iLenth - 1] = arr_strA[iReplace];
                arr_strA[iReplace] = tempstrA;

                // Swapping B with the same two indices keeps row pairs aligned even when one side
                // holds only blanks.
                string tempstrB = arr_strB[iLenth - 1];
                arr_strB[iLenth - 1] = arr_strB[iReplace];
                arr_strB[iReplace] = tempstrB;

                // After this decrement the slot just settled is never touched again.
                iLenth = iLenth - 1;
            }
        }

        /// <summary>
        /// 当窗体显示后也就是当窗体触发Shown事件时调用启动打开软件方法
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mainForm_Shown(object sender, EventArgs e)
        {
            // The helper process is started without waiting (waitForExit is false), so the form stays
            // responsive.
            if (openSQL)
            {
                // The relative executable path is paired with the startup folder as the working
                // directory for the started program.
                OpenExe("calbevik_SQL\\Sql2k.exe", Application.StartupPath, false);
            }
        }

        /// <summary>
        /// Opens the about dialog modally; control returns when it closes.
        /// </summary>
        private void 功能简介FToolStripMenuItem_Click(object sender, EventArgs e)
        {
            aboutSystemForm aboutdlg = new aboutSystemForm();
            aboutdlg.ShowDialog();
        }

        /// <summary>
        /// Moving over the hot label reveals the bottom panel in its place. Resetting
        /// panel_countInt on every move restarts the idle countdown used by timerShowPanel_Tick.
        /// </summary>
        private void label_showPanel_MouseMove(object sender, MouseEventArgs e)
        {
            if (panel_bottom.Visible == false)
            {
                label_showPanel.Visible = false;
                panel_bottom.Visible = true;
            }
            panel_countInt = 0;
        }

        /// <summary>
        /// Leaving the panel hides it at once and brings the hot label back, without waiting for
        /// the timer.
        /// </summary>
        private void panel_bottom_MouseLeave(object sender, EventArgs e)
        {
            if (panel_bottom.Visible == true)
            {
                panel_bottom.Visible = false;
                label_showPanel.Visible = true;
            }
        }

        /// <summary>
        /// The counter runs on every tick, but the panel hides only when it is visible and the
        /// counter is exactly 3. Three ticks without a mouse move over the label hide it.
        /// </summary>
        private void timerShowPanel_Tick(object sender, EventArgs e)
        {
            panel_countInt++;
            if (panel_bottom.Visible == true && panel_countInt == 3)
            {
                panel_bottom.Visible = false;
                label_showPanel.Visible = true;
                panel_countInt = 0;
            }
        }

        /// <summary>
        /// Counts ticks and saves on the third one. Before that it only logs the count, for example
        /// "autoSAVE_count==1" and then "autoSAVE_count==2".
        /// </summary>
        private void timerAUTOsave_Tick(object sender, EventArgs e)
        {
            autoSAVE_count++;
            if(autoSAVE_count == 3)
            {
                autoSAVE_count = 0;
                // The timer disables itself before saving, so one enable triggers one save.
                // Whatever enables it again starts a fresh three-tick count.
                timerAUTOsave.Enabled = false;
                // tempCanDo chooses between the temp save and the plan save. The timer's sender
                // and args are passed straight to the click handler.
                if(tempCanDo == true)
                {
                    button_temp_save_Click(sender, e);
                }
                else
                {
                    button_save_Click(sender, e);
                }
            }
            else
            {
                textBoxINFO.Text = tc.getRunTimeLog("autoSAVE_count==" + autoSAVE_count.ToString());
            }
        }

        /// <summary>
        /// Reloads settings through my_settings_initi, then optionally tells the user to switch
        /// rounds again.
        /// </summary>
        void reset_settings()
        {
            my_settings_initi();
            //20250411 有的时候这个提示对话框会占用窗口，导致不再继续执行。在一会儿就会自动消失
            if(uiComboBox_updateSettings_noticeMode == "提示")
            {
                // This modal box blocks until it is dismissed, and the code after reset_settings
                // waits with it.
                MessageBox.Show("配置信息已更新，请重新切换抽奖轮进行抽签！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void 关于软件IToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Shows the custom message box with fixed help text, modally.
            CALBEVIK_MESSAGE_BOX message = new CALBEVIK_MESSAGE_BOX();
            message.messageBoxInfo = "F1帮助信息。";
            message.ShowDialog();
        }

        private void 奖项设置ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            setPlanTempRoundForm rounddlg = new setPlanTempRoundForm();
            // Settings are reloaded only after the round dialog closes, so changes made in it take
            // effect right away.
            rounddlg.ShowDialog();
            reset_settings();
        }

        private void toolStripMenuItemGAME2048_Click(object sender, EventArgs e)
        {
            // Opens the 2048 game modally; it shares no state with the draw.
            game2048 gAME = new game2048();
            gAME.ShowDialog();
        }

        private void toolStripMenuItemGAMEpintu_Click(object sender, EventArgs e)
        {
            // Opens the puzzle game modally.
            pintuGAME pintuGAME = new pintuGAME();
            pintuGAME.ShowDialog();
        }

        private void toolStripMenuItemGAMEtubiao_Click(object sender, EventArgs e)
        {
            // Opens the histogram form modally.
            histogramForm histogramForm = new histogramForm();
            histogramForm.ShowDialog();
        }

        private void toolStripMenuItemGAMEshuqian_Click(object sender, EventArgs e)
        {
            // Opens the counting game modally.
            CrazyCountingMoney crazyCountingMoney = new CrazyCountingMoney();
            crazyCountingMoney.ShowDialog();
        }

        /// <summary>
        /// Saves the temp draw result. It refuses while timer1 is running, when the displayed
        /// result for the current mode is blank, or when the round already has people marked with
        /// its name.
        /// </summary>
        private void button_temp_save_Click(object sender, EventArgs e)
        {
            // A running timer1 means the display may still change, so nothing is saved.
            if (timer1.Enabled)
            {
                textBoxINFO.Text = tc.getRunTimeLog("timer1还在动，无效保存！");
                return;
            }
            // Mode "1" shows its result in label01. Every other mode is checked through label01A.
            if (uiComboBox_temp_123 == "1")
            {
                if (label01.Text.Trim() == "")
                {
                    textBoxINFO.Text = tc.getRunTimeLog("即兴1结果为空，无效保存！");
                    return;
                }
            }
            else
            {
                if (label01A.Text.Trim() == "")
                {
                    textBoxINFO.Text = tc.getRunTimeLog("即兴2或3结果为空，无效保存！");
                    return;
                }
            }
            //------
            //20220417 发现bug，如果抽奖轮已经抽签完了，即兴依然可以抽奖
            //思路：如果抽奖轮已经抽签完了，则抽奖轮中人员状态不可能为'谢谢参与'
            get_success_AB_strArr(DATASOURCE_STR, "temp", mivazo_round_tempDataSheet, mivazo_round_tempName);
            //-----------------------------
            if (my_AB_strArr_successCounter == 0)
            {
                //-----------------------------
                if (update_result(DATASOURCE_STR, tempCanDo))
                {
                    // Timestamp is built as hours:minutes:seconds:milliseconds with zero padding,
                    // for example 9:05:03 and 7 ms gives "09:05:03:007".
                    System.DateTime now = System.DateTime.Now;
                    string hour = now.Hour.ToString().PadLeft(2, '0');
                    string minute = now.Minute.ToString().PadLeft(2, '0');
                    string second = now.Second.ToString().PadLeft(2, '0');
                    string milliSecond = now.Millisecond.ToString().PadLeft(3, '0');
                    textBoxINFO.Text = hour + ":" + minute + ":" + second + ":" + milliSecond + " " + "保存数据成功！";
                    // Bold and underlined title text marks that this round's result has been
                    // saved.
                    label_titleTopMiddle.Font = new Font(label_titleTopMiddle.Font, FontStyle.Bold | FontStyle.Underline);
                }
                else
                {
                    // update_result returned false; only the error text is shown and the title
                    // keeps its style.
                    System.DateTime now = System.DateTime.Now;
                    string hour = now.Hour.ToString().PadLeft(2, '0');
                    string minute = now.Minute.ToString().PadLeft(2, '0');
                    string second = now.Second.ToString().PadLeft(2, '0');
                    string milliSecond = now.Millisecond.ToString().PadLeft(3, '0');
                    textBoxINFO.Text = hour + ":" + minute + ":" + second + ":" + milliSecond + " " + "保存数据过程中发生错误！";
                }
            }
            else
            {
                // The success loader found at least one person already marked with the temp round
                // name, so nothing is written.
                System.DateTime now = System.DateTime.Now;
                string hour = now.Hour.ToString().PadLeft(2, '0');
                string minute = now.Minute.ToString().PadLeft(2, '0');
                string second = now.Second.ToString().PadLeft(2, '0');
                string milliSecond = now.Millisecond.ToString().PadLeft(3, '0');
                textBoxINFO.Text = hour + ":" + minute + ":" + second + ":" + milliSecond + " " + "name结果已经存在，无效保存！";
            }
        }

        private void 帮助信息F1ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens the help form modally.
            helpForm helpdlg = new helpForm();
            helpdlg.ShowDialog();
        }
        
        //***20211212 将控制台程序完美的集成到窗体程序中去 BEGIN***
        /// <summary>
        /// 包含打开嵌套软件进程方法
        /// </summary>
        /// <param name="ExeName">嵌套软件名称</param>
        /// <param name="path">被打开软件路径</param>
        /// <param name="waitForExit">是否强制关闭嵌套软件进程</param>
        private void OpenExe(string ExeName, string path,bool waitForExit)
        {
            // When waitForExit is true, WaitForExit blocks the UI thread until the started program ends.
            Process p = null;
            // On failure both message boxes appear; the finally block still runs, so any created
            // Process object is released.
            try
            {
                //创建进程对象
                p = new Process();
                //设置程序名
                p.StartInfo.FileName = ExeName;
                //设置程序路径
                p.StartInfo.WorkingDirectory = path;
                //不创建进程窗口 
                p.StartInfo.CreateNoWindow = true;
                //启动进程
                p.Start();
                // With waitForExit false, this method returns right after Start and the process keeps
                // running on its own.
                if (waitForExit)//参数要求强制关闭
                {
                    //阻塞，直到进程退出，不加此行嵌入winform中的进程会一直存在
                    p.WaitForExit();
                }
            }
            catch (Exception ex)
            {
                //显示异常信息
                MessageBox.Show("系统找不到指定的文件，请联系软件开发者获取！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // The second box shows the full exception text after the generic notice.
                MessageBox.Show(ex.ToString());
            }
            finally
            {
                // p is null only if the constructor itself failed. Close and Dispose release this
                // Process object's resources without ending the started program, so with
                // waitForExit false it keeps running.
                if (p != null)
                {
                    p.Close(); //关闭
                    p.Dispose(); //释放
                }
            }
        }

        /// <summary>
        /// Disposes the designer's components container when called from Dispose(), then lets the
        /// base Form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        //***20211212 将控制台程序完美的集成到窗体程序中去 END***
    }
}
