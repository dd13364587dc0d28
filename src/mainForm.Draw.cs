/*
 * Runs a draw screen with up to 30 pairs of left and right labels. Pressing start turns timer1 and
 * looping music on; everyBEAT reshuffles the candidate arrays and writes the first need_count
 * pairs into the labels. Pressing start again stops the timer and may overwrite some slots with
 * preset pairs from gods_left_arr and gods_right_arr. buttonL_Click and buttonR_Click step through
 * rounds and load each round's data, then either show its saved result or load its candidate pool.
 * button_save_Click stores a finished draw through update_result, and update_mivazo_result builds
 * a parameterized UPDATE on the per-user mivazo_people table. The handlers coordinate through
 * shared fields: need_count, the success and failure counters, tempCanDo, timer1 and
 * timerAUTOsave.
 */
namespace MivaZo
{
    public partial class mainForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Refreshes one frame of the draw: shuffles the A and B arrays, clears the labels, fills
        /// the first need_count slots and lays them out again.
        /// </summary>
        private void everyBEAT()
        {
            // Shuffling comes first so each frame shows a new random order of the
            // my_AB_strArr_failureCounter candidates. The A and B arrays are passed together, and
            // myStrArrA[j] is always shown beside myStrArrB[j].
            set_ABstrArr_random(myStrArrA, myStrArrB, my_AB_strArr_failureCounter);

            // Clearing runs before the loop so that only the slots the loop writes this frame
            // carry text.
            clear80Label();

            // need_count is capped at 30 by buttonL_Click and buttonR_Click and at the candidate
            // count by button_start_Click. An index past 29 matches no branch and writes nothing,
            // but both arrays must still hold at least need_count entries or indexing throws.
            for (int j = 0; j < need_count; j++)

            {
                if (j == 0)
                {
                    label01.Text = myStrArrA[j];
                    label01A.Text = myStrArrB[j];

                }
                else if (j == 1)
                {
                    label02.Text = myStrArrA[j];
                    label02A.Text = myStrArrB[j];
                }
                else if (j == 2)
                {
                    label03.Text = myStrArrA[j];
                    label03A.Text = myStrArrB[j];
                }
                else if (j == 3)
                {
                    label04.Text = myStrArrA[j];
                    label04A.Text = myStrArrB[j];
                }
                else if (j == 4)
                {
                    label05.Text = myStrArrA[j];
                    label05A.Text = myStrArrB[j];
                }
                else if (j == 5)
                {
                    label06.Text = myStrArrA[j];
                    label06A.Text = myStrArrB[j];
                }
                else if (j == 6)
                {
                    label07.Text = myStrArrA[j];
                    label07A.Text = myStrArrB[j];
                }
                else if (j == 7)
                {
                    label08.Text = myStrArrA[j];
                    label08A.Text = myStrArrB[j];
                }
                else if (j == 8)
                {
                    label09.Text = myStrArrA[j];
                    label09A.Text = myStrArrB[j];
                }
                else if (j == 9)
                {
                    label10.Text = myStrArrA[j];
                    label10A.Text = myStrArrB[j];
                }
                else if (j == 10)
                {
                    label11.Text = myStrArrA[j];
                    label11A.Text = myStrArrB[j];

                }
                else if (j == 11)
                {
                    label12.Text = myStrArrA[j];
                    label12A.Text = myStrArrB[j];
                }
                else if (j == 12)
                {
                    label13.Text = myStrArrA[j];
                    label13A.Text = myStrArrB[j];
                }
                else if (j == 13)
                {
                    label14.Text = myStrArrA[j];
                    label14A.Text = myStrArrB[j];
                }
                else if (j == 14)
                {
                    label15.Text = myStrArrA[j];
                    label15A.Text = myStrArrB[j];
                }
                else if (j == 15)
                {
                    label16.Text = myStrArrA[j];
                    label16A.Text = myStrArrB[j];
                }
                else if (j == 16)
                {
                    label17.Text = myStrArrA[j];
                    label17A.Text = myStrArrB[j];
                }
                else if (j == 17)
                {
                    label18.Text = myStrArrA[j];
                    label18A.Text = myStrArrB[j];
                }
                else if (j == 18)
                {
                    label19.Text = myStrArrA[j];
                    label19A.Text = myStrArrB[j];
                }
                else if (j == 19)
                {
                    label20.Text = myStrArrA[j];
                    label20A.Text = myStrArrB[j];
                }
                else if (j == 20)
                {
                    label21.Text = myStrArrA[j];
                    label21A.Text = myStrArrB[j];
                }
                else if (j == 21)
                {
                    label22.Text = myStrArrA[j];
                    label22A.Text = myStrArrB[j];
                }
                else if (j == 22)
                {
                    label23.Text = myStrArrA[j];
                    label23A.Text = myStrArrB[j];
                }
                else if (j == 23)
                {
                    label24.Text = myStrArrA[j];
                    label24A.Text = myStrArrB[j];
                }
                else if (j == 24)
                {
                    label25.Text = myStrArrA[j];
                    label25A.Text = myStrArrB[j];
                }
                else if (j == 25)
                {
                    label26.Text = myStrArrA[j];
                    label26A.Text = myStrArrB[j];
                }
                else if (j == 26)
                {
                    label27.Text = myStrArrA[j];
                    label27A.Text = myStrArrB[j];
                }
                else if (j == 27)
                {
                    label28.Text = myStrArrA[j];
                    label28A.Text = myStrArrB[j];
                }
                else if (j == 28)
                {
                    label29.Text = myStrArrA[j];
                    label29A.Text = myStrArrB[j];
                }
                else if (j == 29)
                {
                    label30.Text = myStrArrA[j];
                    label30A.Text = myStrArrB[j];
                }

            }

            // Layout runs after the texts are set because setLocations sizes everything from
            // label01 and label01A as they stand now.
            setLocations();
        }

        /// <summary>
        /// Shuffles the first arr_count_int elements in place with a Fisher-Yates pass from the
        /// end, and leaves later elements alone. For example, with count 3 and [0,1,2], it swaps
        /// index 2 with a random index in 0..2, then index 1 with one in 0..1, then index 0 with
        /// itself. A count larger than the array length makes the indexing throw.
        /// </summary>
        private void set_arrINT_random(int[] arr_int, int arr_count_int)
        {
            int xarr_count = arr_count_int;
            for (int i = 0; i < arr_count_int; i++)
            {
                // randomInt returns a value from 0 up to xarr_count - 1, because the upper bound
                // of Random.Next is exclusive. The swap partner therefore always comes from the
                // part that is not yet fixed.
                int randomIndex = randomInt(0, xarr_count);
                int tempInt = arr_int[xarr_count - 1];
                arr_int[xarr_count - 1] = arr_int[randomIndex];
                arr_int[randomIndex] = tempInt;
                // The shuffled region shrinks by one each pass, so the element just placed at
                // xarr_count - 1 is never moved again.
                xarr_count--;
            }
        }

        /// <summary>
        /// "横向" uses the horizontal layouts: left labels only when the right column label has zero
        /// width, otherwise all 60. Every other mode uses set_60label_location_vertical.
        /// </summary>
        private void setLocations()
        {
            if (uiComboBox_showMode == "横向")
            {
                // label01 and label01A serve as the size sample for every slot, so the layout
                // assumes all 30 pairs share their sizes.
                if (label01A.Width == 0)
                {
                    setLeft30Labels_location_horizontal(label01.Height, label01.Width);
                    return;
                }
                else
                {
                    set_60label_location_horizontal(label01.Height, label01.Width, label01A.Width);
                    return;
                }
            }
            set_60label_location_vertical(label01.Height, label01.Width, label01A.Width);
            return;
        }

        /// <summary>
        /// Turns a column choice from a combo box into the suffix appended to "mivazo_people".
        /// For example, "姓名" gives mivazo_people_name.
        /// </summary>
        private string get_L_R_value(string temp_c)
        {
            if (temp_c == "编码") return "_key";
            if (temp_c == "no1") return "_no1";
            if (temp_c == "no2") return "_no2";
            if (temp_c == "姓名") return "_name";
            if (temp_c == "公司/部门") return "_department";
            if (temp_c == "手机1") return "_contact1";
            // Any value not listed, including null or empty, falls back to _contact1, the same
            // result as "手机1".
            return "_contact1";
        }

        /// <summary>
        /// Marks one drawn person in mivazo_people plus normemex_user_id. With canDo true it
        /// writes the temp columns and temp L/R keys, otherwise the plan columns and keys. Returns
        /// false only if building or running the command throws.
        /// </summary>
        private bool update_mivazo_result(string db_conn, string cond1, string cond2, string stateStr, string dataSheet, bool canDo)
        {
            // Trim is called directly on both conditions. A null cond1 or cond2 therefore throws
            // here, before the try, and the caller gets an exception instead of false.
            cond1 = cond1.Trim();
            cond2 = cond2.Trim();
            // When a side's "several" checkbox is "Checked", leading zeros are removed, so "007"
            // matches a stored "7". An all-zero value such as "000" becomes empty.
            if (checkBoxLEFT_several == "Checked") cond1 = cond1.TrimStart('0');
            if (checkBoxRIGHT_several == "Checked") cond2 = cond2.TrimStart('0');

            string leftKey; string rightKey;
            string dbKey_temp_state = ""; string result2 = "";
            string executeString = ""; string dbkey_plan_temp_dataSheet = "";

            // Both branches use the same @result value and differ only in which state column, key
            // combo boxes and data-sheet column they use. canDo true selects the temp set and
            // false selects the plan set.
            if (canDo == true)
            {
                result2 = "谢谢参与";
                dbKey_temp_state = "_markTempState";
                leftKey = uiComboBox_temp_L;
                rightKey = uiComboBox_temp_R;
                dbkey_plan_temp_dataSheet = "_tempDataSheet";
            }
            else
            {
                result2 = "谢谢参与";
                dbKey_temp_state = "_markPlanState";
                leftKey = uiComboBox_plan_L;
                rightKey = uiComboBox_plan_R;
                dbkey_plan_temp_dataSheet = "_planDataSheet";
            }

            var connection = new System.Data.SqlClient.SqlConnection(db_conn);
            if (dataSheet == "")
            {
                if (canDo == true)
                {
                    // "1" filters only on the left key with @cond1, and "2" only on the right key
                    // with @cond2. Any other value, including empty, requires both keys to match.
                    // All parameters are bound in every case, even when the query does not use
                    // them.
                    if (uiComboBox_temp_123 == "1")
                    {
                        // The table name is normemex_user_id appended to mivazo_people, and the
                        // column names come from the combo-box suffixes. Only the compared values
                        // go through parameters. The WHERE clause matches only rows still in the
                        // @result state with invalid=1, so a row already given another state is
                        // not changed again.
                        executeString = "update mivazo_people" + normemex_user_id + " set mivazo_people" + dbKey_temp_state + "=@state, mivazo_people_selectedTime=getdate() where mivazo_people" + leftKey + "=@cond1 and mivazo_people" + dbKey_temp_state + "=@result and mivazo_people_invalid=1;";
                    }
                    else if (uiComboBox_temp_123 == "2")
                    {
                        executeString = "update mivazo_people" + normemex_user_id + " set mivazo_people" + dbKey_temp_state + "=@state, mivazo_people_selectedTime=getdate() where mivazo_people" + rightKey + "=@cond2 and mivazo_people" + dbKey_temp_state + "=@result and mivazo_people_invalid=1;";
                    }
                    else
                    {
                        executeString = "update mivazo_people" + normemex_user_id + " set mivazo_people" + dbKey_temp_state + "=@state, mivazo_people_selectedTime=getdate() where mivazo_people" + leftKey + "=@cond1 and mivazo_people" + rightKey + "=@cond2 and mivazo_people" + dbKey_temp_state + "=@result and mivazo_people_invalid=1;";
                    }
                }
                else
                {
                    // The plan branch builds the same three shapes against the _markPlanState
                    // column and the plan key combo boxes, chosen by uiComboBox_plan_123.
                    if (uiComboBox_plan_123 == "1")
                    {
                        executeString = "update mivazo_people" + normemex_user_id + " set mivazo_people" + dbKey_temp_state + "=@state, mivazo_people_selectedTime=getdate() where mivazo_people" + leftKey + "=@cond1 and mivazo_people" + dbKey_temp_state + "=@result and mivazo_people_invalid=1;";
                    }
                    else if (uiComboBox_plan_123 == "2")
                    {
                        executeString = "update mivazo_people" + normemex_user_id + " set mivazo_people" + dbKey_temp_state + "=@state, mivazo_people_selectedTime=getdate() where mivazo_people" + rightKey + "=@cond2 and mivazo_people" + dbKey_temp_state + "=@result and mivazo_people_invalid=1;";
                    }
                    else
                    {
                        executeString = "update mivazo_people" + normemex_user_id + " set mivazo_people" + dbKey_temp_state + "=@state, mivazo_people_selectedTime=getdate() where mivazo_people" + leftKey + "=@cond1 and mivazo_people" + rightKey + "=@cond2 and mivazo_people" + dbKey_temp_state + "=@result and mivazo_people_invalid=1;";
                    }
                }
            }
            else
            {
                // This branch adds a match on the _tempDataSheet or _planDataSheet column against
                // @dataSheet, so the update is confined to one data sheet.
                if (canDo == true)
                {
                    if (uiComboBox_temp_123 == "1")
                    {
                        executeString = "update mivazo_people" + normemex_user_id + " set mivazo_people" + dbKey_temp_state + "=@state, mivazo_people_selectedTime=getdate() where mivazo_people" + leftKey + "=@cond1 and mivazo_people" + dbKey_temp_state + "=@result and mivazo_people" + dbkey_plan_temp_dataSheet + "=@dataSheet and mivazo_people_invalid=1;";
                    }
                    else if (uiComboBox_temp_123 == "2")
                    {
                        executeString = "update mivazo_people" + normemex_user_id + " set mivazo_people" + dbKey_temp_state + "=@state, mivazo_people_selectedTime=getdate() where mivazo_people" + rightKey + "=@cond2 and mivazo_people" + dbKey_temp_state + "=@result and mivazo_people" + dbkey_plan_temp_dataSheet + "=@dataSheet  and mivazo_people_invalid=1;";
                    }
                    else
                    {
                        executeString = "update mivazo_people" + normemex_user_id + " set mivazo_people" + dbKey_temp_state + "=@state, mivazo_people_selectedTime=getdate() where mivazo_people" + leftKey + "=@cond1 and mivazo_people" + rightKey + "=@cond2 and mivazo_people" + dbKey_temp_state + "=@result and mivazo_people" + dbkey_plan_temp_dataSheet + "=@dataSheet   and mivazo_people_invalid=1;";
                    }
                }
                else
                {
                    if (uiComboBox_plan_123 == "1")
                    {
                        executeString = "update mivazo_people" + normemex_user_id + " set mivazo_people" + dbKey_temp_state + "=@state, mivazo_people_selectedTime=getdate() where mivazo_people" + leftKey + "=@cond1 and mivazo_people" + dbKey_temp_state + "=@result and mivazo_people" + dbkey_plan_temp_dataSheet + "=@dataSheet and mivazo_people_invalid=1;";
                    }
                    else if (uiComboBox_plan_123 == "2")
                    {
                        executeString = "update mivazo_people" + normemex_user_id + " set mivazo_people" + dbKey_temp_state + "=@state, mivazo_people_selectedTime=getdate() where mivazo_people" + rightKey + "=@cond2 and mivazo_people" + dbKey_temp_state + "=@result and mivazo_people" + dbkey_plan_temp_dataSheet + "=@dataSheet  and mivazo_people_invalid=1;";
                    }
                    else
                    {
                        executeString = "update mivazo_people" + normemex_user_id + " set mivazo_people" + dbKey_temp_state + "=@state, mivazo_people_selectedTime=getdate() where mivazo_people" + leftKey + "=@cond1 and mivazo_people" + rightKey + "=@cond2 and mivazo_people" + dbKey_temp_state + "=@result and mivazo_people" + dbkey_plan_temp_dataSheet + "=@dataSheet   and mivazo_people_invalid=1;";
                    }
                }
            }

            try
            {
                using (System.Data.SqlClient.SqlCommand sqlCommand = new System.Data.SqlClient.SqlCommand(executeString, connection))
                {
                    // A null stateStr is bound as an empty string, so the SET clause always
                    // receives a value.
                    sqlCommand.Parameters.AddWithValue("@state", stateStr ?? "");
                    sqlCommand.Parameters.AddWithValue("@cond1", cond1);
                    sqlCommand.Parameters.AddWithValue("@cond2", cond2);
                    sqlCommand.Parameters.AddWithValue("@result", result2);
                    sqlCommand.Parameters.AddWithValue("@dataSheet", dataSheet ?? "");
                    // Open sits inside the try, so an unreachable server or a login failure
                    // returns false instead of throwing.
                    connection.Open();
                    // The affected-row count is not checked, so an update that matches no row
                    // still returns true.
                    sqlCommand.ExecuteNonQuery();
                    connection.Close();
                    return true;

                }
            }
            catch
            {
                // Close is allowed on a connection that never opened, so this is reached the same
                // way whether Open, the command or the query failed.
                connection.Close();
                return false;
            }


        }

        /// <summary>
        /// Each call seeds a new Random from a fresh Guid hash, so rapid calls within one clock
        /// tick do not repeat a time-based seed. The result lies in [min_value, max_value). Equal
        /// bounds return min_value, and a max below min throws ArgumentOutOfRangeException.
        /// </summary>
        private int randomInt(int min_value, int max_value)
        {
            System.Random rd = new System.Random(System.Guid.NewGuid().GetHashCode());
            return rd.Next(min_value, max_value);
        }

        /// <summary>
        /// Writes preset pair i into the display slot numbered slot (0 to 29). Any other slot changes
        /// nothing. i must be within gods_left_arr and gods_right_arr.
        /// </summary>
        private void set_gods_location(int slot, int i)
        {
            if (slot == 0)
            {
                label01.Text = gods_left_arr[i];
                label01A.Text = gods_right_arr[i];
            }
            else if (slot == 1)
            {
                label02.Text = gods_left_arr[i];
                label02A.Text = gods_right_arr[i];
            }
            else if (slot == 2)
            {
                label03.Text = gods_left_arr[i];
                label03A.Text = gods_right_arr[i];
            }
            else if (slot == 3)
            {
                label04.Text = gods_left_arr[i];
                label04A.Text = gods_right_arr[i];
            }
            else if (slot == 4)
            {
                label05.Text = gods_left_arr[i];
                label05A.Text = gods_right_arr[i];
            }
            else if (slot == 5)
            {
                label06.Text = gods_left_arr[i];
                label06A.Text = gods_right_arr[i];
            }
            else if (slot == 6)
            {
                label07.Text = gods_left_arr[i];
                label07A.Text = gods_right_arr[i];
            }
            else if (slot == 7)
            {
                label08.Text = gods_left_arr[i];
                label08A.Text = gods_right_arr[i];
            }
            else if (slot == 8)
            {
                label09.Text = gods_left_arr[i];
                label09A.Text = gods_right_arr[i];
            }
            else if (slot == 9)
            {
                label10.Text = gods_left_arr[i];
                label10A.Text = gods_right_arr[i];
            }
            else if (slot == 10)
            {
                label11.Text = gods_left_arr[i];
                label11A.Text = gods_right_arr[i];
            }
            else if (slot == 11)
            {
                label12.Text = gods_left_arr[i];
                label12A.Text = gods_right_arr[i];
            }
            else if (slot == 12)
            {
                label13.Text = gods_left_arr[i];
                label13A.Text = gods_right_arr[i];
            }
            else if (slot == 13)
            {
                label14.Text = gods_left_arr[i];
                label14A.Text = gods_right_arr[i];
            }
            else if (slot == 14)
            {
                label15.Text = gods_left_arr[i];
                label15A.Text = gods_right_arr[i];
            }
            else if (slot == 15)
            {
                label16.Text = gods_left_arr[i];
                label16A.Text = gods_right_arr[i];
            }
            else if (slot == 16)
            {
                label17.Text = gods_left_arr[i];
                label17A.Text = gods_right_arr[i];
            }
            else if (slot == 17)
            {
                label18.Text = gods_left_arr[i];
                label18A.Text = gods_right_arr[i];
            }
            else if (slot == 18)
            {
                label19.Text = gods_left_arr[i];
                label19A.Text = gods_right_arr[i];
            }
            else if (slot == 19)
            {
                label20.Text = gods_left_arr[i];
                label20A.Text = gods_right_arr[i];
            }
            else if (slot == 20)
            {
                label21.Text = gods_left_arr[i];
                label21A.Text = gods_right_arr[i];
            }
            else if (slot == 21)
            {
                label22.Text = gods_left_arr[i];
                label22A.Text = gods_right_arr[i];
            }
            else if (slot == 22)
            {
                label23.Text = gods_left_arr[i];
                label23A.Text = gods_right_arr[i];
            }
            else if (slot == 23)
            {
                label24.Text = gods_left_arr[i];
                label24A.Text = gods_right_arr[i];
            }
            else if (slot == 24)
            {
                label25.Text = gods_left_arr[i];
                label25A.Text = gods_right_arr[i];
            }
            else if (slot == 25)
            {
                label26.Text = gods_left_arr[i];
                label26A.Text = gods_right_arr[i];
            }
            else if (slot == 26)
            {
                label27.Text = gods_left_arr[i];
                label27A.Text = gods_right_arr[i];
            }
            else if (slot == 27)
            {
                label28.Text = gods_left_arr[i];
                label28A.Text = gods_right_arr[i];
            }
            else if (slot == 28)
            {
                label29.Text = gods_left_arr[i];
                label29A.Text = gods_right_arr[i];
            }
            else if (slot == 29)
            {
                label30.Text = gods_left_arr[i];
                label30A.Text = gods_right_arr[i];
            }
        }

        //开始按钮事件
        private void button_start_Click(object sender, System.EventArgs e)
        {
            // The activation text is checked on every press. Any of the three substrings shows it
            // in a dialog and then calls Application.Exit. That call asks the message loops to end
            // and returns, so the rest of this handler still runs.
            if (ACTIVATION_CODE.Contains("非常") || ACTIVATION_CODE.Contains("无法") || ACTIVATION_CODE.Contains("很"))
            {
                CALBEVIK_MESSAGE_BOX all_true = new CALBEVIK_MESSAGE_BOX();
                all_true.messageBoxInfo = ACTIVATION_CODE;
                all_true.ShowDialog();
                System.Windows.Forms.Application.Exit();
            }
            else if (ACTIVATION_CODE.Contains("剩余"))
            {
                CALBEVIK_MESSAGE_BOX tip = new CALBEVIK_MESSAGE_BOX();
                tip.messageBoxInfo = ACTIVATION_CODE;
                tip.ShowDialog();
            }
            // While tempCanDo is set, this button neither starts nor stops anything; it only logs
            // the message.
            if (tempCanDo == true) { textBoxINFO.Text = tc.getRunTimeLog("处于即兴抽签中"); return; }
            // A running timer1 means this press stops the draw. Otherwise it is a start request
            // and goes through the checks in the else branch.
            if (timer1.Enabled == true)
            {
                roll_music.Stop();
                // If the configured stop sound fails to play, it is replaced with default_stop.wav
                // under the startup folder's wavs\wavs path. A second failure is not caught.
                try
                {
                    stop_music.Play();
                }
                catch
                {
                    stop_music = new System.Media.SoundPlayer(System.Windows.Forms.Application.StartupPath + "\\wavs\\wavs\\default_stop.wav");
                    stop_music.Play();
                }
                timer1.Enabled = false;//stop
                button_start.Text = "开始";
                // The current time is passed first in one call and second in the other, so t1 and
                // t2 test it against mivazo_time_otherS and mivazo_time_otherE from opposite
                // sides. What counts as passing is decided by compare_two_date.
                bool t1 = tc.compare_two_date(tc.get_dateTime_nowStr(), mivazo_time_otherS);
                bool t2 = tc.compare_two_date(mivazo_time_otherE, tc.get_dateTime_nowStr());
                // The single & evaluates all four operands without short-circuiting. Preset pairs
                // are placed only when all of them are true.
                if (gods_false == true & t1 & t2 & uiSwitch_neiding == "1")
                {
                    // gods_int is lowered to need_count, and the field keeps the lower value. This
                    // stops the loop below from asking for more slots than are on screen.
                    if (need_count < gods_int) gods_int = need_count;
                    // my_index_arr is reset to 0..29 before each use, so it must hold at least 30
                    // entries.
                    for (int i = 0; i < 30; i++)
                    {
                        my_index_arr[i] = i;
                    }
                    // Only the first need_count indices are shuffled, so every chosen slot is one
                    // that everyBEAT filled.
                    set_arrINT_random(my_index_arr, need_count);

                    // Slots are taken from the end of the shuffled prefix, so each one is
                    // distinct. For example, with need_count 5 and gods_int 2, slots
                    // my_index_arr[4] and my_index_arr[3] receive preset pairs 0 and 1.
                    for (int i = 0; i < gods_int; i++)
                    {
                        set_gods_location(my_index_arr[need_count - 1 - i], i);
                    }
                }
                // In "自动保存" mode, stopping arms timerAUTOsave. A successful save or a round change
                // disarms it again.
                if (uiComboBox_result_saveMode == "自动保存")
                {
                    timerAUTOsave.Enabled = true;
                }
            }
            else
            {
                // Start is refused if label01 still shows text, which means a result is on screen,
                // or if the centre title is empty, which means no round has been loaded.
                if (label01.Text.Trim() != "" || label_titleCenterMiddle.Text.Trim() == "")
                {
                    textBoxINFO.Text = tc.getRunTimeLog("label01为空或label_title1为空，无效开始！");
                    return;
                }
                if (need_count == 0)
                {
                    textBoxINFO.Text = tc.getRunTimeLog("需要抽中的need_count==0，无效开始！");
                    return;
                }
                // A nonzero success counter means the round already has saved results.
                // buttonL_Click and buttonR_Click show those results instead of a candidate pool.
                if (my_AB_strArr_successCounter != 0)
                {
                    textBoxINFO.Text = tc.getRunTimeLog("参与抽奖的my_AB_strArr_successCounter!= 0，无效开始！");
                    return;
                }
                // A failure counter of zero or less means there are no candidates to draw from.
                if (my_AB_strArr_failureCounter <= 0)
                {
                    textBoxINFO.Text = tc.getRunTimeLog("参与抽奖的 if (my_AB_strArr_failureCounter <= 0，无效开始！");
                    return;
                }
                // need_count is clamped to the candidate count, and the clamped value persists.
                // For example, a round needing 10 with 6 candidates draws 6.
                if (need_count > my_AB_strArr_failureCounter)
                {
                    need_count = my_AB_strArr_failureCounter;
                }
                // The round title moves from the centre label to the top label, which frees the
                // centre while the names roll.
                label_titleTopMiddle.Text = label_titleCenterMiddle.Text;
                label_titleCenterMiddle.Text = "";


                try
                {
                    // If the configured roll sound fails, default_start.wav is used instead. A
                    // second failure is not caught.
                    roll_music.PlayLooping();
                }
                catch
                {
                    roll_music = new System.Media.SoundPlayer(System.Windows.Forms.Application.StartupPath + "\\wavs\\wavs\\default_start.wav");
                    roll_music.PlayLooping();
                }
                timer1.Enabled = true;//start
                button_start.Text = "停止";

            }
        }

        //保存按钮事件
        private void button_save_Click(object sender, System.EventArgs e)
        {
            // Saving while timer1 is running is refused, because the labels are still changing.
            if (timer1.Enabled == true)
            {
                textBoxINFO.Text = tc.getRunTimeLog("timer1还在动，无效保存！");
                return;
            }
            else
            {
                // Plan mode "1" keys on the left column, so label01 must be filled. Other modes
                // use the right key, so label01A is checked instead.
                if (uiComboBox_plan_123 == "1")
                {
                    if (label01.Text.Trim() == "")
                    {
                        textBoxINFO.Text = tc.getRunTimeLog("计划1结果为空，无效保存！");//判读有无值
                        return;
                    }
                }
                else
                {
                    if (label01A.Text.Trim() == "")
                    {
                        textBoxINFO.Text = tc.getRunTimeLog("计划2或3结果为空，无效保存！");//判读有无值
                        return;
                    }
                }

                // Saved results for the round are queried again here, so a result stored since the
                // round was loaded still blocks a duplicate save.
                get_success_AB_strArr(DATASOURCE_STR, "plan", mivazo_round_planDataSheet, mivazo_round_planName);

                if (my_AB_strArr_successCounter == 0)
                {

                    if (update_result(DATASOURCE_STR, tempCanDo))
                    {
                        // The timestamp is built as HH:mm:ss:fff by zero-padding each part, for
                        // example 09:05:03:007.
                        textBoxINFO.Text = System.DateTime.Now.Hour.ToString().PadLeft(2, '0') + ":" + System.DateTime.Now.Minute.ToString().PadLeft(2, '0') + ":" + System.DateTime.Now.Second.ToString().PadLeft(2, '0') + ":" + System.DateTime.Now.Millisecond.ToString().PadLeft(3, '0') + " 保存数据成功！";
                        // Bold plus underline marks the round title as saved. buttonL_Click and
                        // buttonR_Click reset it to plain bold.
                        label_titleTopMiddle.Font = new System.Drawing.Font(label_titleTopMiddle.Font, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline);
                        if (timerAUTOsave.Enabled == true)
                        {
                            // A successful manual save disarms the pending auto-save and resets
                            // its counter.
                            autoSAVE_count = 0;
                            timerAUTOsave.Enabled = false;
                        }
                    }
                    else
                    {
                        textBoxINFO.Text = System.DateTime.Now.Hour.ToString().PadLeft(2, '0') + ":" + System.DateTime.Now.Minute.ToString().PadLeft(2, '0') + ":" + System.DateTime.Now.Second.ToString().PadLeft(2, '0') + ":" + System.DateTime.Now.Millisecond.ToString().PadLeft(3, '0') + " 保存数据过程中发生错误！";
                        return;
                    }

                }
                else
                {
                    textBoxINFO.Text = System.DateTime.Now.Hour.ToString().PadLeft(2, '0') + ":" + System.DateTime.Now.Minute.ToString().PadLeft(2, '0') + ":" + System.DateTime.Now.Second.ToString().PadLeft(2, '0') + ":" + System.DateTime.Now.Millisecond.ToString().PadLeft(3, '0') + " name结果已经存在，无效保存！";
                    return;
                }
            }
        }

        //buttonL被单机事件
        private void buttonL_Click(object sender, System.EventArgs e)
        {
            if (ACTIVATION_CODE.Contains("非常") || ACTIVATION_CODE.Contains("无法") || ACTIVATION_CODE.Contains("很"))
            {
                CALBEVIK_MESSAGE_BOX all_true = new CALBEVIK_MESSAGE_BOX();
                all_true.messageBoxInfo = ACTIVATION_CODE;
                all_true.ShowDialog();
                System.Windows.Forms.Application.Exit();
            }
            else if (ACTIVATION_CODE.Contains("剩余"))
            {
                CALBEVIK_MESSAGE_BOX tip = new CALBEVIK_MESSAGE_BOX();
                tip.messageBoxInfo = ACTIVATION_CODE;
                tip.ShowDialog();
            }
            label_titleTopMiddle.Font = new System.Drawing.Font(label_titleTopMiddle.Font, System.Drawing.FontStyle.Bold);
            // Stepping rounds clears tempCanDo, which lets button_start_Click accept presses
            // again.
            tempCanDo = false;
            if (timer1.Enabled == true)
            {
                return;
            }
            else
            {

                //循环抽签读取选项为空时
                if (tc.get_int_by_str(uiComboBox_planNumber) == 0)
                {
                    // When the number of rounds reads as 0, nothing is cleared or loaded.
                    return;
                }
                clear80Label_andTitles();
                //1读取0值数  
                int temp_int = int.Parse(textBoxNumber.Text);
                // int.Parse on the text just above throws if textBoxNumber is not numeric. The
                // round number steps down and wraps around: with 5 rounds, 1 goes to 5 and 3 goes
                // to 2. Any value of 1 or less goes to the last round.
                if (temp_int <= 1)
                {
                    temp_int = tc.get_int_by_str(uiComboBox_planNumber);
                }
                else
                {
                    temp_int--;
                }
                textBoxNumber.Text = temp_int.ToString();
                // The round's fields are loaded first, because mivazo_round_planNumber,
                // mivazo_round_planDataSheet and mivazo_round_planName are read on the lines
                // below.
                get_everyone_round_data_fromDB(temp_int);
                need_count = tc.get_int_by_str(mivazo_round_planNumber);
                // There are only 30 label pairs, so a round asking for more is cut to 30.
                if (need_count > 30)
                {
                    need_count = 30;
                }
                global_plan_temp_dataSheet = mivazo_round_planDataSheet;
                global_plan_temp_name = mivazo_round_planName;

                //2 label得到临时名称和位置
                label_titleCenterMiddle.Text = mivazo_round_planName;
                // Integer halves centre the title. For example, a 1000-pixel-wide form and a
                // 200-pixel label give x = 500 - 100 = 400.
                int title1X = this.Width / 2 - label_titleCenterMiddle.Width / 2;
                int title1Y = this.Height / 2 - label_titleCenterMiddle.Height / 2;
                label_titleCenterMiddle.Location = new System.Drawing.Point(title1X, title1Y);

                //3 regetArr_success得到
                get_success_AB_strArr(DATASOURCE_STR, "plan", mivazo_round_planDataSheet, mivazo_round_planName);
                // With no saved results, the candidate pool is loaded for a new draw. Otherwise
                // the saved results are shown, the title moves to one sixth of the form height,
                // and need_count becomes the saved count.
                if (my_AB_strArr_successCounter == 0)
                {
                    get_failure_AB_strArr(DATASOURCE_STR, "plan", mivazo_round_planDataSheet);
                    label_titleTopMiddle.Text = "";
                }
                else
                {
                    label_titleTopMiddle.Text = label_titleCenterMiddle.Text;
                    label_titleCenterMiddle.Text = "";
                    label_titleTopMiddle.Location = new System.Drawing.Point(this.Width / 2 - label_titleTopMiddle.Width / 2, this.Height / 6 - label_titleTopMiddle.Height / 2);
                    need_count = my_AB_strArr_successCounter;
                    show_result();
                }
                // Changing rounds drops any auto-save still pending from the previous round.
                if (timerAUTOsave.Enabled == true)
                {
                    autoSAVE_count = 0;
                    timerAUTOsave.Enabled = false;
                }

            }


        }

        //buttonR被单击事件
        private void buttonR_Click(object sender, System.EventArgs e)
        {
            if (ACTIVATION_CODE.Contains("非常") || ACTIVATION_CODE.Contains("无法") || ACTIVATION_CODE.Contains("很"))
            {
                CALBEVIK_MESSAGE_BOX all_true = new CALBEVIK_MESSAGE_BOX();
                all_true.messageBoxInfo = ACTIVATION_CODE;
                all_true.ShowDialog();
                System.Windows.Forms.Application.Exit();
            }
            else if (ACTIVATION_CODE.Contains("剩余"))
            {
                CALBEVIK_MESSAGE_BOX tip = new CALBEVIK_MESSAGE_BOX();
                tip.messageBoxInfo = ACTIVATION_CODE;
                tip.ShowDialog();
            }
            label_titleTopMiddle.Font = new System.Drawing.Font(label_titleTopMiddle.Font, System.Drawing.FontStyle.Bold);
            tempCanDo = false;
            if (timer1.Enabled == true)
            {
                return;
            }
            else
            {
                //循环抽签读取选项为空时
                if (tc.get_int_by_str(uiComboBox_planNumber) == 0)
                {
                    return;
                }
                clear80Label_andTitles();
                // Unlike buttonL_Click, both counters are zeroed before the round loads. When a
                // round has saved results, get_failure_AB_strArr is skipped and the failure
                // counter stays 0.
                my_AB_strArr_successCounter = 0;
                my_AB_strArr_failureCounter = 0;

                //1读取0值数
                int temp_int = int.Parse(textBoxNumber.Text);
                // The round number steps up and wraps around: with 5 rounds, 5 goes to 1 and 2
                // goes to 3. Any value at or above the round count goes back to 1.
                if (temp_int >= tc.get_int_by_str(uiComboBox_planNumber))
                {
                    temp_int = 1;
                }
                else
                {
                    temp_int++;
                }
                textBoxNumber.Text = temp_int.ToString();
                // From here the steps match buttonL_Click: load the round, cap need_count at 30,
                // centre the title, then show saved results or load the pool.
                get_everyone_round_data_fromDB(temp_int);
                need_count = tc.get_int_by_str(mivazo_round_planNumber);
                if (need_count > 30)
                {
                    need_count = 30;
                }
                global_plan_temp_dataSheet = mivazo_round_planDataSheet;
                global_plan_temp_name = mivazo_round_planName;

                //2 label得到临时名称和位置
                label_titleCenterMiddle.Text = mivazo_round_planName;
                int title1X = this.Width / 2 - label_titleCenterMiddle.Width / 2;
                int title1Y = this.Height / 2 - label_titleCenterMiddle.Height / 2;
                label_titleCenterMiddle.Location = new System.Drawing.Point(title1X, title1Y);

                //3 regetArr_success得到
                get_success_AB_strArr(DATASOURCE_STR, "plan", mivazo_round_planDataSheet, mivazo_round_planName);

                if (my_AB_strArr_successCounter == 0)
                {
                    get_failure_AB_strArr(DATASOURCE_STR, "plan", mivazo_round_planDataSheet);
                    label_titleTopMiddle.Text = "";
                }
                else
                {
                    label_titleTopMiddle.Text = label_titleCenterMiddle.Text;
                    label_titleCenterMiddle.Text = "";
                    label_titleTopMiddle.Location = new System.Drawing.Point(this.Width / 2 - label_titleTopMiddle.Width / 2, this.Height / 6 - label_titleTopMiddle.Height / 2);
                    need_count = my_AB_strArr_successCounter;
                    show_result();
                }
                if (timerAUTOsave.Enabled == true)
                {
                    autoSAVE_count = 0;
                    timerAUTOsave.Enabled = false;
                }
            }
        }

        //掩盖结果了
        private void button_SHOW_Click(object sender, System.EventArgs e)
        {
            // The cover screen is refused while the draw is rolling.
            if (timer1.Enabled == true)
            {
                textBoxINFO.Text = System.DateTime.Now.Hour.ToString().PadLeft(2, '0') + ":" + System.DateTime.Now.Minute.ToString().PadLeft(2, '0') + ":" + System.DateTime.Now.Second.ToString().PadLeft(2, '0') + ":" + System.DateTime.Now.Millisecond.ToString().PadLeft(3, '0') + " timer1还在动，SHOW值无效！";
                return;
            }
            else
            {
                clear80Label_andTitles();
                // The theme text replaces the round title and is centred with the same
                // integer-half arithmetic the round buttons use.
                label_titleCenterMiddle.Text = uiTextBox_theme;
                int title1X = this.Width / 2 - label_titleCenterMiddle.Width / 2;
                int title1Y = this.Height / 2 - label_titleCenterMiddle.Height / 2;
                label_titleCenterMiddle.Location = new System.Drawing.Point(title1X, title1Y);
                // Zeroing the counters makes button_start_Click refuse to start on its
                // failure-counter check until a round is loaded again with buttonL_Click or
                // buttonR_Click.
                my_AB_strArr_successCounter = 0;
                my_AB_strArr_failureCounter = 0;
            }
        }
    }
}
