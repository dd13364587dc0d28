/*
 * Reads the PLAN and TEMP filter setup from settings\settings.ini in the program folder and turns
 * each section into up to six SQL condition fragments kept in form members. Each fragment is a
 * connector, a column name built from normemex_user_id and a stored field, an operator and a named
 * parameter. The pattern values go into extra_condition_wildcards under those same parameter
 * names. Eleven tick-and-connector combinations per section are bracketed by hand; every other
 * combination builds all six fragments and passes them to set_OR_brackets, which applies the same
 * grouping in a loop. normemex_user_id must hold its value before read_extra_condition runs,
 * because it is copied into every fragment.
 */
using System.Windows.Forms;

using Newtonsoft.Json; // 测速使用

using System.Windows.Forms.DataVisualization.Charting;

using Newtonsoft.Json.Linq;//需要http操作
using System.IO.Ports;    // 串口



namespace MivaZo
{
    public partial class mainForm : Form
    {
        // 从 setting.ini 读配置参数 到 成员变量
        // 不同模式 的读取操作 独立设置
        #region ----------extra_condition初始化---------
        private void read_extra_condition()
        {
            // One reader serves every value below. The path comes from Application.StartupPath,
            // which is the folder of the running program, so the file is found there whatever the
            // current working directory is.
            normemex_ini500 ini = new normemex_ini500(System.Windows.Forms.Application.StartupPath + "\\settings\\settings.ini");
            // 通配符不拼进 SQL 文本，作为参数随查询传入
            for (int i = 1; i <= 6; i++)
            {
                // With i = 1 the key is "@comboBoxPLAN_wildcard01", the exact parameter name
                // written into fragment 01. The plain "0" prefix gives two-digit names only while
                // i stays below 10. Patterns are stored for all six slots in both sections,
                // whether or not their boxes are ticked.
                extra_condition_wildcards["@comboBoxPLAN_wildcard0" + i] = ini.IniReadValue("PLAN", "comboBoxPLAN_wildcard0" + i);
                // TEMP patterns are stored in the same pass, before either section builds a
                // fragment.
                extra_condition_wildcards["@comboBoxTEMP_wildcard0" + i] = ini.IniReadValue("TEMP", "comboBoxTEMP_wildcard0" + i);
            }

            // Tick states are compared later as exact strings. Only "Checked" and "notChecked"
            // match the listed branches. An empty or differently spelled value matches none of
            // them, so it ends in the catch-all, where set_OR_brackets treats it as unticked.
            this.checkBoxPLAN01 = ini.IniReadValue("PLAN", "checkBoxPLAN01");
            this.checkBoxPLAN02 = ini.IniReadValue("PLAN", "checkBoxPLAN02");
            this.checkBoxPLAN03 = ini.IniReadValue("PLAN", "checkBoxPLAN03");
            this.checkBoxPLAN04 = ini.IniReadValue("PLAN", "checkBoxPLAN04");
            this.checkBoxPLAN05 = ini.IniReadValue("PLAN", "checkBoxPLAN05");
            this.checkBoxPLAN06 = ini.IniReadValue("PLAN", "checkBoxPLAN06");

            // Connector n is the word placed in front of condition n, so connector 01 joins the
            // first condition onto whatever comes before the fragments. Every bracket branch
            // requires it to be "AND". Only the checkbox and connector values are stored in
            // members. Field and operator are read from the file again each time a fragment is
            // built; the patterns go into extra_condition_wildcards and reach the query as the
            // parameters @comboBoxPLAN_wildcard01 to @comboBoxTEMP_wildcard06.
            this.comboBoxPLAN_andOR_01 = ini.IniReadValue("PLAN", "comboBoxPLAN_andOR_01");
            // Connectors of unticked boxes are still read. The listed branches test only the
            // connectors of the boxes they require to be ticked.
            this.comboBoxPLAN_andOR_02 = ini.IniReadValue("PLAN", "comboBoxPLAN_andOR_02");
            this.comboBoxPLAN_andOR_03 = ini.IniReadValue("PLAN", "comboBoxPLAN_andOR_03");
            this.comboBoxPLAN_andOR_04 = ini.IniReadValue("PLAN", "comboBoxPLAN_andOR_04");
            this.comboBoxPLAN_andOR_05 = ini.IniReadValue("PLAN", "comboBoxPLAN_andOR_05");
            this.comboBoxPLAN_andOR_06 = ini.IniReadValue("PLAN", "comboBoxPLAN_andOR_06");

            // The branches are tested in order and the first match wins. This one needs boxes 1
            // and 2 ticked, boxes 3 to 6 exactly "notChecked", and connectors AND, OR. SQL03 to
            // SQL06 are not assigned here, so they keep whatever they held before.
            if (checkBoxPLAN01 == "Checked" && checkBoxPLAN02 == "Checked" && checkBoxPLAN03 == "notChecked" && checkBoxPLAN04 == "notChecked" && checkBoxPLAN05 == "notChecked" && checkBoxPLAN06 == "notChecked" && comboBoxPLAN_andOR_01 == "AND" && comboBoxPLAN_andOR_02 == "OR")
            {
                // Bracket rule for every branch: a run of conditions joined by OR is grouped with
                // the condition just before it. "(" goes on the fragment before the first OR, and
                // ")" goes on the last OR of the run. Without brackets, SQL binds AND before OR,
                // so A AND B OR C would read as (A AND B) OR C. The column name is "MivaZo" +
                // normemex_user_id + the stored field, with no separator. With id "5", field
                // "Name" and operator LIKE, this fragment is " AND (MivaZo5Name LIKE
                // @comboBoxPLAN_wildcard01", and the pattern, say "%a%", goes with the query as
                // that parameter.
                checkBoxPLAN_SQL01 = " " + comboBoxPLAN_andOR_01 + " (MivaZo" + normemex_user_id + ini.IniReadValue("PLAN", "comboBoxPLAN_condiField01") + " " + ini.IniReadValue("PLAN", "comboBoxPLAN_likeNOTlike_01") + " @comboBoxPLAN_wildcard01";
                // The ")" comes after the parameter name, so the second comparison sits inside the
                // group that SQL01 opened.
                checkBoxPLAN_SQL02 = " " + comboBoxPLAN_andOR_02 + " MivaZo" + normemex_user_id + ini.IniReadValue("PLAN", "comboBoxPLAN_condiField02") + " " + ini.IniReadValue("PLAN", "comboBoxPLAN_likeNOTlike_02") + " @comboBoxPLAN_wildcard02)";
            }
            else if (checkBoxPLAN01 == "Checked" && checkBoxPLAN02 == "Checked" && checkBoxPLAN03 == "Checked" && checkBoxPLAN04 == "notChecked" && checkBoxPLAN05 == "notChecked" && checkBoxPLAN06 == "notChecked" && comboBoxPLAN_andOR_01 == "AND" && comboBoxPLAN_andOR_02 == "OR" && comboBoxPLAN_andOR_03 == "AND")
            {
                // AND, OR, AND on boxes 1 to 3: the group closes on SQL02 and condition 3 stays
                // outside it, giving " AND (c1 OR c2) AND c3". set_OR_brackets gives the same
                // brackets for this combination.
                checkBoxPLAN_SQL01 = " " + comboBoxPLAN_andOR_01 + " (MivaZo" + normemex_user_id + ini.IniReadValue("PLAN", "comboBoxPLAN_condiField01") + " " + ini.IniReadValue("PLAN", "comboBoxPLAN_likeNOTlike_01") + " @comboBoxPLAN_wildcard01";
                checkBoxPLAN_SQL02 = " " + comboBoxPLAN_andOR_02 + " MivaZo" + normemex_user_id + ini.IniReadValue("PLAN", "comboBoxPLAN_condiField02") + " " + ini.IniReadValue("PLAN", "comboBoxPLAN_likeNOTlike_02") + " @comboBoxPLAN_wildcard02)";
                checkBoxPLAN_SQL03 = " " + comboBoxPLAN_andOR_03 + " MivaZo" + normemex_user_id + ini.IniReadValue("PLAN", "comboBoxPLAN_condiField03") + " " + ini.IniReadValue("PLAN", "comboBoxPLAN_likeNOTlike_03") + " @comboBoxPLAN_wildcard03";
            }
            else if (checkBoxPLAN01 == "Checked" && checkBoxPLAN02 == "Checked" && checkBoxPLAN03 == "Checked" && checkBoxPLAN04 == "notChecked" && checkBoxPLAN05 == "notChecked" && checkBoxPLAN06 == "notChecked" && comboBoxPLAN_andOR_01 == "AND" && comboBoxPLAN_andOR_02 == "OR" && comboBoxPLAN_andOR_03 == "OR")
            {
                // AND, OR, OR: the run of ORs reaches the last ticked box, so the bracket closes
                // on SQL03, giving " AND (c1 OR c2 OR c3)".
                checkBoxPLAN_SQL01 = " " + comboBoxPLAN_andOR_01 + " (MivaZo" + normemex_user_id + ini.IniReadValue("PLAN", "comboBoxPLAN_condiField01") + " " + ini.IniReadValue("PLAN", "comboBoxPLAN_likeNOTlike_01") + " @comboBoxPLAN_wildcard01";
                checkBoxPLAN_SQL02 = " " + comboBoxPLAN_andOR_02 + " MivaZo" + normemex_user_id + ini.IniReadValue("PLAN", "comboBoxPLAN_condiField02") + " " + ini.IniReadValue("PLAN", "comboBoxPLAN_likeNOTlike_02") + " @comboBoxPLAN_wildcard02";
                checkBoxPLAN_SQL03 = " " + comboBoxPLAN_andOR_03 + " MivaZo" + normemex_user_id + ini.IniReadValue("PLAN", "comboBoxPLAN_condiField03") + " " + ini.IniReadValue("PLAN", "comboBoxPLAN_likeNOTlike_03") + " @comboBoxPLAN_wildcard03)";
            }
            else if (checkBoxPLAN01 == "Checked" && checkBoxPLAN02 == "Checked" && checkBoxPLAN03 == "Checked" && checkBoxPLAN04 == "notChecked" && checkBoxPLAN05 == "notChecked" && checkBoxPLAN06 == "notChecked" && comboBoxPLAN_andOR_01 == "AND" && comboBoxPLAN_andOR_02 == "AND" && comboBoxPLAN_andOR_03 == "OR")
            {
                // AND, AND, OR: the first OR is on condition 3, so "(" goes on SQL02, the
                // condition just before it. The result is " AND c1 AND (c2 OR c3)", and condition
                // 1 stays outside the group.
                checkBoxPLAN_SQL01 = " " + comboBoxPLAN_andOR_01 + " MivaZo" + normemex_user_id + ini.IniReadValue("PLAN", "comboBoxPLAN_condiField01") + " " + ini.IniReadValue("PLAN", "comboBoxPLAN_likeNOTlike_01") + " @comboBoxPLAN_wildcard01";
                checkBoxPLAN_SQL02 = " " + comboBoxPLAN_andOR_02 + " (MivaZo" + normemex_user_id + ini.IniReadValue("PLAN", "comboBoxPLAN_condiField02") + " " + ini.IniReadValue("PLAN", "comboBoxPLAN_likeNOTlike_02") + " @comboBoxPLAN_wildcard02";
                checkBoxPLAN_SQL03 = " " + comboBoxPLAN_andOR_03 + " MivaZo" + normemex_user_id + ini.IniReadValue("PLAN", "comboBoxPLAN_condiField03") + " " + ini.IniReadValue("PLAN", "comboBoxPLAN_likeNOTlike_03") + " @comboBoxPLAN_wildcard03)";
            }
            else if (checkBoxPLAN01 == "Checked" && checkBoxPLAN02 == "Checked" && checkBoxPLAN03 == "Checked" && checkBoxPLAN04 == "Checked" && checkBoxPLAN05 == "notChecked" && checkBoxPLAN06 == "notChecked" && comboBoxPLAN_andOR_01 == "AND" && comboBoxPLAN_andOR_02 == "OR" && comboBoxPLAN_andOR_03 == "OR" && comboBoxPLAN_andOR_04 == "OR")  //  4 个框  and or or or
            {
                // Four boxes with AND, OR, OR, OR: a single group spans all four conditions and
                // closes on SQL04, giving " AND (c1 OR c2 OR c3 OR c4)". SQL05 and SQL06 are left
                // as they were.
                checkBoxPLAN_SQL01 = " " + comboBoxPLAN_andOR_01 + " (MivaZo" + normemex_user_id + ini.IniReadValue("PLAN", "comboBoxPLAN_condiField01") + " " + ini.IniReadValue("PLAN", "comboBoxPLAN_likeNOTlike_01") + " @comboBoxPLAN_wildcard01";
                checkBoxPLAN_SQL02 = " " + comboBoxPLAN_andOR_02 + " MivaZo" + normemex_user_id + ini.IniReadValue("PLAN", "comboBoxPLAN_condiField02") + " " + ini.IniReadValue("PLAN", "comboBoxPLAN_likeNOTlike_02") + " @comboBoxPLAN_wildcard02";
                checkBoxPLAN_SQL03 = " " + comboBoxPLAN_andOR_03 + " MivaZo" + normemex_user_id + ini.IniReadValue("PLAN", "comboBoxPLAN_condiField03") + " " + ini.IniReadValue("PLAN", "comboBoxPLAN_likeNOTlike_03") + " @comboBoxPLAN_wildcard03";
                checkBoxPLAN_SQL04 = " " + comboBoxPLAN_andOR_04 + " MivaZo" + normemex_user_id + ini.IniReadValue("PLAN", "comboBoxPLAN_condiField04") + " " + ini.IniReadValue("PLAN", "comboBoxPLAN_likeNOTlike_04") + " @comboBoxPLAN_wildcard04)";
            }
            else if (checkBoxPLAN01 == "Checked" && checkBoxPLAN02 == "Checked" && checkBoxPLAN03 == "Checked" && checkBoxPLAN04 == "Checked" && checkBoxPLAN05 == "notChecked" && checkBoxPLAN06 == "notChecked" && comboBoxPLAN_andOR_01 == "AND" && comboBoxPLAN_andOR_02 == "OR" && comboBoxPLAN_andOR_03 == "OR" && comboBoxPLAN_andOR_04 == "AND")  //  4 个框  and or or and
            {
                // AND, OR, OR, AND: the run ends at condition 3, so ")" goes on SQL03 and
                // condition 4 is joined by AND outside it, giving " AND (c1 OR c2 OR c3) AND c4".
                checkBoxPLAN_SQL01 = " " + comboBoxPLAN_andOR_01 + " (MivaZo" + normemex_user_id + ini.IniReadValue("PLAN", "comboBoxPLAN_condiField01") + " " + ini.IniReadValue("PLAN", "comboBoxPLAN_likeNOTlike_01") + " @comboBoxPLAN_wildcard01";
                checkBoxPLAN_SQL02 = " " + comboBoxPLAN_andOR_02 + " MivaZo" + normemex_user_id + ini.IniReadValue("PLAN", "comboBoxPLAN_condiField02") + " " + ini.IniReadValue("PLAN", "comboBoxPLAN_likeNOTlike_02") + " @comboBoxPLAN_wildcard02";
                checkBoxPLAN_SQL03 = " " + comboBoxPLAN_andOR_03 + " MivaZo" + normemex_user_id + ini.IniReadValue("PLAN", "comboBoxPLAN_condiField03") + " " + ini.IniReadValue("PLAN", "comboBoxPLAN_likeNOTlike_03") + " @comboBoxPLAN_wildcard03)";
                checkBoxPLAN_SQL04 = " " + comboBoxPLAN_andOR_04 + " MivaZo" + normemex_user_id + ini.IniReadValue("PLAN", "comboBoxPLAN_condiField04") + " " + ini.IniReadValue("PLAN", "comboBoxPLAN_likeNOTlike_04") + " @comboBoxPLAN_wildcard04";
            }
            else if (checkBoxPLAN01 == "Checked" && checkBoxPLAN02 == "Checked" && checkBoxPLAN03 == "Checked" && checkBoxPLAN04 == "Checked" && checkBoxPLAN05 == "notChecked" && checkBoxPLAN06 == "notChecked" && comboBoxPLAN_andOR_01 == "AND" && comboBoxPLAN_andOR_02 == "OR" && comboBoxPLAN_andOR_03 == "AND" && comboBoxPLAN_andOR_04 == "OR")  //  4 个框  and or and or
            {
                // AND, OR, AND, OR makes two separate groups. The AND on condition 3 closes the
                // first group on SQL02, and the OR on condition 4 opens a second group on SQL03.
                // Result: " AND (c1 OR c2) AND (c3 OR c4)".
                checkBoxPLAN_SQL01 = " " + comboBoxPLAN_andOR_01 + " (MivaZo" + normemex_user_id + ini.IniReadValue("PLAN", "comboBoxPLAN_condiField01") + " " + ini.IniReadValue("PLAN", "comboBoxPLAN_likeNOTlike_01") + " @comboBoxPLAN_wildcard01";
                checkBoxPLAN_SQL02 = " " + comboBoxPLAN_andOR_02 + " MivaZo" + normemex_user_id + ini.IniReadValue("PLAN", "comboBoxPLAN_condiField02") + " " + ini.IniReadValue("PLAN", "comboBoxPLAN_likeNOTlike_02") + " @comboBoxPLAN_wildcard02)";
                checkBoxPLAN_SQL03 = " " + comboBoxPLAN_andOR_03 + " (MivaZo" + normemex_user_id + ini.IniReadValue("PLAN", "comboBoxPLAN_condiField03") + " " + ini.IniReadValue("PLAN", "comboBoxPLAN_likeNOTlike_03") + " @comboBoxPLAN_wildcard03";
                checkBoxPLAN_SQL04 = " " + comboBoxPLAN_andOR_04 + " MivaZo" + normemex_user_id + ini.IniReadValue("PLAN", "comboBoxPLAN_condiField04") + " " + ini.IniReadValue("PLAN", "comboBoxPLAN_likeNOTlike_04") + " @comboBoxPLAN_wildcard04)";
            }
            else if (checkBoxPLAN01 == "Checked" && checkBoxPLAN02 == "Checked" && checkBoxPLAN03 == "Checked" && checkBoxPLAN04 == "Checked" && checkBoxPLAN05 == "notChecked" && checkBoxPLAN06 == "notChecked" && comboBoxPLAN_andOR_01 == "AND" && comboBoxPLAN_andOR_02 == "OR" && comboBoxPLAN_andOR_03 == "AND" && comboBoxPLAN_andOR_04 == "AND")
            {
                // AND, OR, AND, AND: only conditions 1 and 2 are grouped, giving " AND (c1 OR c2)
                // AND c3 AND c4".
                checkBoxPLAN_SQL01 = " " + comboBoxPLAN_andOR_01 + " (MivaZo" + normemex_user_id + ini.IniReadValue("PLAN", "comboBoxPLAN_condiField01") + " " + ini.IniReadValue("PLAN", "comboBoxPLAN_likeNOTlike_01") + " @comboBoxPLAN_wildcard01";
                checkBoxPLAN_SQL02 = " " + comboBoxPLAN_andOR_02 + " MivaZo" + normemex_user_id + ini.IniReadValue("PLAN", "comboBoxPLAN_condiField02") + " " + ini.IniReadValue("PLAN", "comboBoxPLAN_likeNOTlike_02") + " @comboBoxPLAN_wildcard02)";
                checkBoxPLAN_SQL03 = " " + comboBoxPLAN_andOR_03 + " MivaZo" + normemex_user_id + ini.IniReadValue("PLAN", "comboBoxPLAN_condiField03") + " " + ini.IniReadValue("PLAN", "comboBoxPLAN_likeNOTlike_03") + " @comboBoxPLAN_wildcard03";
                checkBoxPLAN_SQL04 = " " + comboBoxPLAN_andOR_04 + " MivaZo" + normemex_user_id + ini.IniReadValue("PLAN", "comboBoxPLAN_condiField04") + " " + ini.IniReadValue("PLAN", "comboBoxPLAN_likeNOTlike_04") + " @comboBoxPLAN_wildcard04";
            }
            else if (checkBoxPLAN01 == "Checked" && checkBoxPLAN02 == "Checked" && checkBoxPLAN03 == "Checked" && checkBoxPLAN04 == "Checked" && checkBoxPLAN05 == "notChecked" && checkBoxPLAN06 == "notChecked" && comboBoxPLAN_andOR_01 == "AND" && comboBoxPLAN_andOR_02 == "AND" && comboBoxPLAN_andOR_03 == "OR" && comboBoxPLAN_andOR_04 == "OR")
            {
                // AND, AND, OR, OR: the group starts at condition 2 and runs to the end, giving "
                // AND c1 AND (c2 OR c3 OR c4)".
                checkBoxPLAN_SQL01 = " " + comboBoxPLAN_andOR_01 + " MivaZo" + normemex_user_id + ini.IniReadValue("PLAN", "comboBoxPLAN_condiField01") + " " + ini.IniReadValue("PLAN", "comboBoxPLAN_likeNOTlike_01") + " @comboBoxPLAN_wildcard01";
                checkBoxPLAN_SQL02 = " " + comboBoxPLAN_andOR_02 + " (MivaZo" + normemex_user_id + ini.IniReadValue("PLAN", "comboBoxPLAN_condiField02") + " " + ini.IniReadValue("PLAN", "comboBoxPLAN_likeNOTlike_02") + " @comboBoxPLAN_wildcard02";
                checkBoxPLAN_SQL03 = " " + comboBoxPLAN_andOR_03 + " MivaZo" + normemex_user_id + ini.IniReadValue("PLAN", "comboBoxPLAN_condiField03") + " " + ini.IniReadValue("PLAN", "comboBoxPLAN_likeNOTlike_03") + " @comboBoxPLAN_wildcard03";
                checkBoxPLAN_SQL04 = " " + comboBoxPLAN_andOR_04 + " MivaZo" + normemex_user_id + ini.IniReadValue("PLAN", "comboBoxPLAN_condiField04") + " " + ini.IniReadValue("PLAN", "comboBoxPLAN_likeNOTlike_04") + " @comboBoxPLAN_wildcard04)";
            }
            else if (checkBoxPLAN01 == "Checked" && checkBoxPLAN02 == "Checked" && checkBoxPLAN03 == "Checked" && checkBoxPLAN04 == "Checked" && checkBoxPLAN05 == "notChecked" && checkBoxPLAN06 == "notChecked" && comboBoxPLAN_andOR_01 == "AND" && comboBoxPLAN_andOR_02 == "AND" && comboBoxPLAN_andOR_03 == "OR" && comboBoxPLAN_andOR_04 == "AND")
            {
                // AND, AND, OR, AND: conditions 2 and 3 are grouped, and condition 4 follows
                // outside with AND, giving " AND c1 AND (c2 OR c3) AND c4".
                checkBoxPLAN_SQL01 = " " + comboBoxPLAN_andOR_01 + " MivaZo" + normemex_user_id + ini.IniReadValue("PLAN", "comboBoxPLAN_condiField01") + " " + ini.IniReadValue("PLAN", "comboBoxPLAN_likeNOTlike_01") + " @comboBoxPLAN_wildcard01";
                checkBoxPLAN_SQL02 = " " + comboBoxPLAN_andOR_02 + " (MivaZo" + normemex_user_id + ini.IniReadValue("PLAN", "comboBoxPLAN_condiField02") + " " + ini.IniReadValue("PLAN", "comboBoxPLAN_likeNOTlike_02") + " @comboBoxPLAN_wildcard02";
                checkBoxPLAN_SQL03 = " " + comboBoxPLAN_andOR_03 + " MivaZo" + normemex_user_id + ini.IniReadValue("PLAN", "comboBoxPLAN_condiField03") + " " + ini.IniReadValue("PLAN", "comboBoxPLAN_likeNOTlike_03") + " @comboBoxPLAN_wildcard03)";
                checkBoxPLAN_SQL04 = " " + comboBoxPLAN_andOR_04 + " MivaZo" + normemex_user_id + ini.IniReadValue("PLAN", "comboBoxPLAN_condiField04") + " " + ini.IniReadValue("PLAN", "comboBoxPLAN_likeNOTlike_04") + " @comboBoxPLAN_wildcard04";
            }
            else if (checkBoxPLAN01 == "Checked" && checkBoxPLAN02 == "Checked" && checkBoxPLAN03 == "Checked" && checkBoxPLAN04 == "Checked" && checkBoxPLAN05 == "notChecked" && checkBoxPLAN06 == "notChecked" && comboBoxPLAN_andOR_01 == "AND" && comboBoxPLAN_andOR_02 == "AND" && comboBoxPLAN_andOR_03 == "AND" && comboBoxPLAN_andOR_04 == "OR")
            {
                // AND, AND, AND, OR: only the last pair is grouped, with "(" on SQL03, giving "
                // AND c1 AND c2 AND (c3 OR c4)". Four all-AND connectors match no listed branch
                // and reach the catch-all, which adds no brackets.
                checkBoxPLAN_SQL01 = " " + comboBoxPLAN_andOR_01 + " MivaZo" + normemex_user_id + ini.IniReadValue("PLAN", "comboBoxPLAN_condiField01") + " " + ini.IniReadValue("PLAN", "comboBoxPLAN_likeNOTlike_01") + " @comboBoxPLAN_wildcard01";
                checkBoxPLAN_SQL02 = " " + comboBoxPLAN_andOR_02 + " MivaZo" + normemex_user_id + ini.IniReadValue("PLAN", "comboBoxPLAN_condiField02") + " " + ini.IniReadValue("PLAN", "comboBoxPLAN_likeNOTlike_02") + " @comboBoxPLAN_wildcard02";
                checkBoxPLAN_SQL03 = " " + comboBoxPLAN_andOR_03 + " (MivaZo" + normemex_user_id + ini.IniReadValue("PLAN", "comboBoxPLAN_condiField03") + " " + ini.IniReadValue("PLAN", "comboBoxPLAN_likeNOTlike_03") + " @comboBoxPLAN_wildcard03";
                checkBoxPLAN_SQL04 = " " + comboBoxPLAN_andOR_04 + " MivaZo" + normemex_user_id + ini.IniReadValue("PLAN", "comboBoxPLAN_condiField04") + " " + ini.IniReadValue("PLAN", "comboBoxPLAN_likeNOTlike_04") + " @comboBoxPLAN_wildcard04)";
            }
            else  // 6个选项
            {
                // Catch-all for every combination not listed above. This includes a single ticked
                // box, five or six boxes, all-AND connectors, and any unexpected text. It builds
                // all six fragments whether their boxes are ticked or not, then set_OR_brackets
                // brackets the ticked ones by the same rule as the branches above.
                checkBoxPLAN_SQL01 = " " + comboBoxPLAN_andOR_01 + " MivaZo" + normemex_user_id + ini.IniReadValue("PLAN", "comboBoxPLAN_condiField01") + " " + ini.IniReadValue("PLAN", "comboBoxPLAN_likeNOTlike_01") + " @comboBoxPLAN_wildcard01";
                // The catch-all fragments start without brackets. set_OR_brackets inserts "("
                // right after the connector and its space, so this " <connector> MivaZo" layout
                // must stay as it is.
                checkBoxPLAN_SQL02 = " " + comboBoxPLAN_andOR_02 + " MivaZo" + normemex_user_id + ini.IniReadValue("PLAN", "comboBoxPLAN_condiField02") + " " + ini.IniReadValue("PLAN", "comboBoxPLAN_likeNOTlike_02") + " @comboBoxPLAN_wildcard02";
                checkBoxPLAN_SQL03 = " " + comboBoxPLAN_andOR_03 + " MivaZo" + normemex_user_id + ini.IniReadValue("PLAN", "comboBoxPLAN_condiField03") + " " + ini.IniReadValue("PLAN", "comboBoxPLAN_likeNOTlike_03") + " @comboBoxPLAN_wildcard03";
                checkBoxPLAN_SQL04 = " " + comboBoxPLAN_andOR_04 + " MivaZo" + normemex_user_id + ini.IniReadValue("PLAN", "comboBoxPLAN_condiField04") + " " + ini.IniReadValue("PLAN", "comboBoxPLAN_likeNOTlike_04") + " @comboBoxPLAN_wildcard04";
                // In the PLAN block, only the catch-all assigns SQL05 and SQL06. After a listed
                // branch they keep their earlier values.
                checkBoxPLAN_SQL05 = " " + comboBoxPLAN_andOR_05 + " MivaZo" + normemex_user_id + ini.IniReadValue("PLAN", "comboBoxPLAN_condiField05") + " " + ini.IniReadValue("PLAN", "comboBoxPLAN_likeNOTlike_05") + " @comboBoxPLAN_wildcard05";
                checkBoxPLAN_SQL06 = " " + comboBoxPLAN_andOR_06 + " MivaZo" + normemex_user_id + ini.IniReadValue("PLAN", "comboBoxPLAN_condiField06") + " " + ini.IniReadValue("PLAN", "comboBoxPLAN_likeNOTlike_06") + " @comboBoxPLAN_wildcard06";
                // All three arrays list conditions 1 to 6 in the same order, so index k means
                // condition k+1 in each. set_OR_brackets relies on that alignment. New arrays are
                // built here, so its in-place edits reach the members only through the copy below.
                string[] sqlPLAN = set_OR_brackets(new string[] { checkBoxPLAN01, checkBoxPLAN02, checkBoxPLAN03, checkBoxPLAN04, checkBoxPLAN05, checkBoxPLAN06 },
                    new string[] { comboBoxPLAN_andOR_01, comboBoxPLAN_andOR_02, comboBoxPLAN_andOR_03, comboBoxPLAN_andOR_04, comboBoxPLAN_andOR_05, comboBoxPLAN_andOR_06 },
                    new string[] { checkBoxPLAN_SQL01, checkBoxPLAN_SQL02, checkBoxPLAN_SQL03, checkBoxPLAN_SQL04, checkBoxPLAN_SQL05, checkBoxPLAN_SQL06 });
                // The copy back is needed because set_OR_brackets replaces array elements with new
                // strings. The checkBoxPLAN_SQL members still hold the unbracketed text until they
                // are reassigned here.
                checkBoxPLAN_SQL01 = sqlPLAN[0];
                checkBoxPLAN_SQL02 = sqlPLAN[1];
                checkBoxPLAN_SQL03 = sqlPLAN[2];
                checkBoxPLAN_SQL04 = sqlPLAN[3];
                checkBoxPLAN_SQL05 = sqlPLAN[4];
                checkBoxPLAN_SQL06 = sqlPLAN[5];
            }

            // The TEMP section is handled only after the whole PLAN chain has finished. It uses
            // its own members, and its patterns were already stored by the loop at the top.
            this.checkBoxTEMP01 = ini.IniReadValue("TEMP", "checkBoxTEMP01");
            this.checkBoxTEMP02 = ini.IniReadValue("TEMP", "checkBoxTEMP02");
            this.checkBoxTEMP03 = ini.IniReadValue("TEMP", "checkBoxTEMP03");
            this.checkBoxTEMP04 = ini.IniReadValue("TEMP", "checkBoxTEMP04");
            this.checkBoxTEMP05 = ini.IniReadValue("TEMP", "checkBoxTEMP05");
            this.checkBoxTEMP06 = ini.IniReadValue("TEMP", "checkBoxTEMP06");
            this.comboBoxTEMP_andOR_01 = ini.IniReadValue("TEMP", "comboBoxTEMP_andOR_01");
            this.comboBoxTEMP_andOR_02 = ini.IniReadValue("TEMP", "comboBoxTEMP_andOR_02");
            this.comboBoxTEMP_andOR_03 = ini.IniReadValue("TEMP", "comboBoxTEMP_andOR_03");
            this.comboBoxTEMP_andOR_04 = ini.IniReadValue("TEMP", "comboBoxTEMP_andOR_04");
            this.comboBoxTEMP_andOR_05 = ini.IniReadValue("TEMP", "comboBoxTEMP_andOR_05");
            this.comboBoxTEMP_andOR_06 = ini.IniReadValue("TEMP", "comboBoxTEMP_andOR_06");

            // The TEMP chain has the same eleven combinations as the PLAN chain, branch for
            // branch, with the same bracket placement. A change to one chain has to be copied to
            // the other to keep the two sections consistent.
            if (checkBoxTEMP01 == "Checked" && checkBoxTEMP02 == "Checked" && checkBoxTEMP03 == "notChecked" && checkBoxTEMP04 == "notChecked" && checkBoxTEMP05 == "notChecked" && checkBoxTEMP06 == "notChecked" && comboBoxTEMP_andOR_01 == "AND" && comboBoxTEMP_andOR_02 == "OR")
            {
                // Joined in order, SQL01 and SQL02 give " AND (MivaZo<id><field01> <op01>
                // @comboBoxTEMP_wildcard01 OR MivaZo<id><field02> <op02> @comboBoxTEMP_wildcard02)".
                // SQL03 to SQL06 keep their earlier values.
                checkBoxTEMP_SQL01 = " " + comboBoxTEMP_andOR_01 + " (MivaZo" + normemex_user_id + ini.IniReadValue("TEMP", "comboBoxTEMP_condiField01") + " " + ini.IniReadValue("TEMP", "comboBoxTEMP_likeNOTlike_01") + " @comboBoxTEMP_wildcard01";
                checkBoxTEMP_SQL02 = " " + comboBoxTEMP_andOR_02 + " MivaZo" + normemex_user_id + ini.IniReadValue("TEMP", "comboBoxTEMP_condiField02") + " " + ini.IniReadValue("TEMP", "comboBoxTEMP_likeNOTlike_02") + " @comboBoxTEMP_wildcard02)";
            }
            else if (checkBoxTEMP01 == "Checked" && checkBoxTEMP02 == "Checked" && checkBoxTEMP03 == "Checked" && checkBoxTEMP04 == "notChecked" && checkBoxTEMP05 == "notChecked" && checkBoxTEMP06 == "notChecked" && comboBoxTEMP_andOR_01 == "AND" && comboBoxTEMP_andOR_02 == "OR" && comboBoxTEMP_andOR_03 == "AND")
            {
                // AND, OR, AND: group on conditions 1 and 2, closed on SQL02, giving " AND (c1 OR
                // c2) AND c3".
                checkBoxTEMP_SQL01 = " " + comboBoxTEMP_andOR_01 + " (MivaZo" + normemex_user_id + ini.IniReadValue("TEMP", "comboBoxTEMP_condiField01") + " " + ini.IniReadValue("TEMP", "comboBoxTEMP_likeNOTlike_01") + " @comboBoxTEMP_wildcard01";
                checkBoxTEMP_SQL02 = " " + comboBoxTEMP_andOR_02 + " MivaZo" + normemex_user_id + ini.IniReadValue("TEMP", "comboBoxTEMP_condiField02") + " " + ini.IniReadValue("TEMP", "comboBoxTEMP_likeNOTlike_02") + " @comboBoxTEMP_wildcard02)";
                checkBoxTEMP_SQL03 = " " + comboBoxTEMP_andOR_03 + " MivaZo" + normemex_user_id + ini.IniReadValue("TEMP", "comboBoxTEMP_condiField03") + " " + ini.IniReadValue("TEMP", "comboBoxTEMP_likeNOTlike_03") + " @comboBoxTEMP_wildcard03";
            }
            else if (checkBoxTEMP01 == "Checked" && checkBoxTEMP02 == "Checked" && checkBoxTEMP03 == "Checked" && checkBoxTEMP04 == "notChecked" && checkBoxTEMP05 == "notChecked" && checkBoxTEMP06 == "notChecked" && comboBoxTEMP_andOR_01 == "AND" && comboBoxTEMP_andOR_02 == "OR" && comboBoxTEMP_andOR_03 == "OR")
            {
                // AND, OR, OR: one group over all three, closed on SQL03.
                checkBoxTEMP_SQL01 = " " + comboBoxTEMP_andOR_01 + " (MivaZo" + normemex_user_id + ini.IniReadValue("TEMP", "comboBoxTEMP_condiField01") + " " + ini.IniReadValue("TEMP", "comboBoxTEMP_likeNOTlike_01") + " @comboBoxTEMP_wildcard01";
                checkBoxTEMP_SQL02 = " " + comboBoxTEMP_andOR_02 + " MivaZo" + normemex_user_id + ini.IniReadValue("TEMP", "comboBoxTEMP_condiField02") + " " + ini.IniReadValue("TEMP", "comboBoxTEMP_likeNOTlike_02") + " @comboBoxTEMP_wildcard02";
                checkBoxTEMP_SQL03 = " " + comboBoxTEMP_andOR_03 + " MivaZo" + normemex_user_id + ini.IniReadValue("TEMP", "comboBoxTEMP_condiField03") + " " + ini.IniReadValue("TEMP", "comboBoxTEMP_likeNOTlike_03") + " @comboBoxTEMP_wildcard03)";
            }
            else if (checkBoxTEMP01 == "Checked" && checkBoxTEMP02 == "Checked" && checkBoxTEMP03 == "Checked" && checkBoxTEMP04 == "notChecked" && checkBoxTEMP05 == "notChecked" && checkBoxTEMP06 == "notChecked" && comboBoxTEMP_andOR_01 == "AND" && comboBoxTEMP_andOR_02 == "AND" && comboBoxTEMP_andOR_03 == "OR")
            {
                // AND, AND, OR: "(" on SQL02, ")" on SQL03, so condition 1 is outside the group.
                checkBoxTEMP_SQL01 = " " + comboBoxTEMP_andOR_01 + " MivaZo" + normemex_user_id + ini.IniReadValue("TEMP", "comboBoxTEMP_condiField01") + " " + ini.IniReadValue("TEMP", "comboBoxTEMP_likeNOTlike_01") + " @comboBoxTEMP_wildcard01";
                checkBoxTEMP_SQL02 = " " + comboBoxTEMP_andOR_02 + " (MivaZo" + normemex_user_id + ini.IniReadValue("TEMP", "comboBoxTEMP_condiField02") + " " + ini.IniReadValue("TEMP", "comboBoxTEMP_likeNOTlike_02") + " @comboBoxTEMP_wildcard02";
                checkBoxTEMP_SQL03 = " " + comboBoxTEMP_andOR_03 + " MivaZo" + normemex_user_id + ini.IniReadValue("TEMP", "comboBoxTEMP_condiField03") + " " + ini.IniReadValue("TEMP", "comboBoxTEMP_likeNOTlike_03") + " @comboBoxTEMP_wildcard03)";
            }
            else if (checkBoxTEMP01 == "Checked" && checkBoxTEMP02 == "Checked" && checkBoxTEMP03 == "Checked" && checkBoxTEMP04 == "Checked" && checkBoxTEMP05 == "notChecked" && checkBoxTEMP06 == "notChecked" && comboBoxTEMP_andOR_01 == "AND" && comboBoxTEMP_andOR_02 == "OR" && comboBoxTEMP_andOR_03 == "OR" && comboBoxTEMP_andOR_04 == "OR")
            {
                // AND, OR, OR, OR: one group over conditions 1 to 4, closed on SQL04.
                checkBoxTEMP_SQL01 = " " + comboBoxTEMP_andOR_01 + " (MivaZo" + normemex_user_id + ini.IniReadValue("TEMP", "comboBoxTEMP_condiField01") + " " + ini.IniReadValue("TEMP", "comboBoxTEMP_likeNOTlike_01") + " @comboBoxTEMP_wildcard01";
                checkBoxTEMP_SQL02 = " " + comboBoxTEMP_andOR_02 + " MivaZo" + normemex_user_id + ini.IniReadValue("TEMP", "comboBoxTEMP_condiField02") + " " + ini.IniReadValue("TEMP", "comboBoxTEMP_likeNOTlike_02") + " @comboBoxTEMP_wildcard02";
                checkBoxTEMP_SQL03 = " " + comboBoxTEMP_andOR_03 + " MivaZo" + normemex_user_id + ini.IniReadValue("TEMP", "comboBoxTEMP_condiField03") + " " + ini.IniReadValue("TEMP", "comboBoxTEMP_likeNOTlike_03") + " @comboBoxTEMP_wildcard03";
                checkBoxTEMP_SQL04 = " " + comboBoxTEMP_andOR_04 + " MivaZo" + normemex_user_id + ini.IniReadValue("TEMP", "comboBoxTEMP_condiField04") + " " + ini.IniReadValue("TEMP", "comboBoxTEMP_likeNOTlike_04") + " @comboBoxTEMP_wildcard04)";
            }
            else if (checkBoxTEMP01 == "Checked" && checkBoxTEMP02 == "Checked" && checkBoxTEMP03 == "Checked" && checkBoxTEMP04 == "Checked" && checkBoxTEMP05 == "notChecked" && checkBoxTEMP06 == "notChecked" && comboBoxTEMP_andOR_01 == "AND" && comboBoxTEMP_andOR_02 == "OR" && comboBoxTEMP_andOR_03 == "OR" && comboBoxTEMP_andOR_04 == "AND")
            {
                // AND, OR, OR, AND: the group closes on SQL03 and condition 4 follows with AND.
                checkBoxTEMP_SQL01 = " " + comboBoxTEMP_andOR_01 + " (MivaZo" + normemex_user_id + ini.IniReadValue("TEMP", "comboBoxTEMP_condiField01") + " " + ini.IniReadValue("TEMP", "comboBoxTEMP_likeNOTlike_01") + " @comboBoxTEMP_wildcard01";
                checkBoxTEMP_SQL02 = " " + comboBoxTEMP_andOR_02 + " MivaZo" + normemex_user_id + ini.IniReadValue("TEMP", "comboBoxTEMP_condiField02") + " " + ini.IniReadValue("TEMP", "comboBoxTEMP_likeNOTlike_02") + " @comboBoxTEMP_wildcard02";
                checkBoxTEMP_SQL03 = " " + comboBoxTEMP_andOR_03 + " MivaZo" + normemex_user_id + ini.IniReadValue("TEMP", "comboBoxTEMP_condiField03") + " " + ini.IniReadValue("TEMP", "comboBoxTEMP_likeNOTlike_03") + " @comboBoxTEMP_wildcard03)";
                checkBoxTEMP_SQL04 = " " + comboBoxTEMP_andOR_04 + " MivaZo" + normemex_user_id + ini.IniReadValue("TEMP", "comboBoxTEMP_condiField04") + " " + ini.IniReadValue("TEMP", "comboBoxTEMP_likeNOTlike_04") + " @comboBoxTEMP_wildcard04";
            }
            else if (checkBoxTEMP01 == "Checked" && checkBoxTEMP02 == "Checked" && checkBoxTEMP03 == "Checked" && checkBoxTEMP04 == "Checked" && checkBoxTEMP05 == "notChecked" && checkBoxTEMP06 == "notChecked" && comboBoxTEMP_andOR_01 == "AND" && comboBoxTEMP_andOR_02 == "OR" && comboBoxTEMP_andOR_03 == "AND" && comboBoxTEMP_andOR_04 == "OR")
            {
                // AND, OR, AND, OR: two groups, (c1 OR c2) and (c3 OR c4), joined by AND.
                checkBoxTEMP_SQL01 = " " + comboBoxTEMP_andOR_01 + " (MivaZo" + normemex_user_id + ini.IniReadValue("TEMP", "comboBoxTEMP_condiField01") + " " + ini.IniReadValue("TEMP", "comboBoxTEMP_likeNOTlike_01") + " @comboBoxTEMP_wildcard01";
                checkBoxTEMP_SQL02 = " " + comboBoxTEMP_andOR_02 + " MivaZo" + normemex_user_id + ini.IniReadValue("TEMP", "comboBoxTEMP_condiField02") + " " + ini.IniReadValue("TEMP", "comboBoxTEMP_likeNOTlike_02") + " @comboBoxTEMP_wildcard02)";
                checkBoxTEMP_SQL03 = " " + comboBoxTEMP_andOR_03 + " (MivaZo" + normemex_user_id + ini.IniReadValue("TEMP", "comboBoxTEMP_condiField03") + " " + ini.IniReadValue("TEMP", "comboBoxTEMP_likeNOTlike_03") + " @comboBoxTEMP_wildcard03";
                checkBoxTEMP_SQL04 = " " + comboBoxTEMP_andOR_04 + " MivaZo" + normemex_user_id + ini.IniReadValue("TEMP", "comboBoxTEMP_condiField04") + " " + ini.IniReadValue("TEMP", "comboBoxTEMP_likeNOTlike_04") + " @comboBoxTEMP_wildcard04)";
            }
            else if (checkBoxTEMP01 == "Checked" && checkBoxTEMP02 == "Checked" && checkBoxTEMP03 == "Checked" && checkBoxTEMP04 == "Checked" && checkBoxTEMP05 == "notChecked" && checkBoxTEMP06 == "notChecked" && comboBoxTEMP_andOR_01 == "AND" && comboBoxTEMP_andOR_02 == "OR" && comboBoxTEMP_andOR_03 == "AND" && comboBoxTEMP_andOR_04 == "AND")
            {
                // AND, OR, AND, AND: only conditions 1 and 2 are grouped.
                checkBoxTEMP_SQL01 = " " + comboBoxTEMP_andOR_01 + " (MivaZo" + normemex_user_id + ini.IniReadValue("TEMP", "comboBoxTEMP_condiField01") + " " + ini.IniReadValue("TEMP", "comboBoxTEMP_likeNOTlike_01") + " @comboBoxTEMP_wildcard01";
                checkBoxTEMP_SQL02 = " " + comboBoxTEMP_andOR_02 + " MivaZo" + normemex_user_id + ini.IniReadValue("TEMP", "comboBoxTEMP_condiField02") + " " + ini.IniReadValue("TEMP", "comboBoxTEMP_likeNOTlike_02") + " @comboBoxTEMP_wildcard02)";
                checkBoxTEMP_SQL03 = " " + comboBoxTEMP_andOR_03 + " MivaZo" + normemex_user_id + ini.IniReadValue("TEMP", "comboBoxTEMP_condiField03") + " " + ini.IniReadValue("TEMP", "comboBoxTEMP_likeNOTlike_03") + " @comboBoxTEMP_wildcard03";
                checkBoxTEMP_SQL04 = " " + comboBoxTEMP_andOR_04 + " MivaZo" + normemex_user_id + ini.IniReadValue("TEMP", "comboBoxTEMP_condiField04") + " " + ini.IniReadValue("TEMP", "comboBoxTEMP_likeNOTlike_04") + " @comboBoxTEMP_wildcard04";
            }
            else if (checkBoxTEMP01 == "Checked" && checkBoxTEMP02 == "Checked" && checkBoxTEMP03 == "Checked" && checkBoxTEMP04 == "Checked" && checkBoxTEMP05 == "notChecked" && checkBoxTEMP06 == "notChecked" && comboBoxTEMP_andOR_01 == "AND" && comboBoxTEMP_andOR_02 == "AND" && comboBoxTEMP_andOR_03 == "OR" && comboBoxTEMP_andOR_04 == "OR")
            {
                // AND, AND, OR, OR: the group opens on SQL02 and closes on SQL04.
                checkBoxTEMP_SQL01 = " " + comboBoxTEMP_andOR_01 + " MivaZo" + normemex_user_id + ini.IniReadValue("TEMP", "comboBoxTEMP_condiField01") + " " + ini.IniReadValue("TEMP", "comboBoxTEMP_likeNOTlike_01") + " @comboBoxTEMP_wildcard01";
                checkBoxTEMP_SQL02 = " " + comboBoxTEMP_andOR_02 + " (MivaZo" + normemex_user_id + ini.IniReadValue("TEMP", "comboBoxTEMP_condiField02") + " " + ini.IniReadValue("TEMP", "comboBoxTEMP_likeNOTlike_02") + " @comboBoxTEMP_wildcard02";
                checkBoxTEMP_SQL03 = " " + comboBoxTEMP_andOR_03 + " MivaZo" + normemex_user_id + ini.IniReadValue("TEMP", "comboBoxTEMP_condiField03") + " " + ini.IniReadValue("TEMP", "comboBoxTEMP_likeNOTlike_03") + " @comboBoxTEMP_wildcard03";
                checkBoxTEMP_SQL04 = " " + comboBoxTEMP_andOR_04 + " MivaZo" + normemex_user_id + ini.IniReadValue("TEMP", "comboBoxTEMP_condiField04") + " " + ini.IniReadValue("TEMP", "comboBoxTEMP_likeNOTlike_04") + " @comboBoxTEMP_wildcard04)";
            }
            else if (checkBoxTEMP01 == "Checked" && checkBoxTEMP02 == "Checked" && checkBoxTEMP03 == "Checked" && checkBoxTEMP04 == "Checked" && checkBoxTEMP05 == "notChecked" && checkBoxTEMP06 == "notChecked" && comboBoxTEMP_andOR_01 == "AND" && comboBoxTEMP_andOR_02 == "AND" && comboBoxTEMP_andOR_03 == "OR" && comboBoxTEMP_andOR_04 == "AND")
            {
                // AND, AND, OR, AND: the group covers conditions 2 and 3 only.
                checkBoxTEMP_SQL01 = " " + comboBoxTEMP_andOR_01 + " MivaZo" + normemex_user_id + ini.IniReadValue("TEMP", "comboBoxTEMP_condiField01") + " " + ini.IniReadValue("TEMP", "comboBoxTEMP_likeNOTlike_01") + " @comboBoxTEMP_wildcard01";
                checkBoxTEMP_SQL02 = " " + comboBoxTEMP_andOR_02 + " (MivaZo" + normemex_user_id + ini.IniReadValue("TEMP", "comboBoxTEMP_condiField02") + " " + ini.IniReadValue("TEMP", "comboBoxTEMP_likeNOTlike_02") + " @comboBoxTEMP_wildcard02";
                checkBoxTEMP_SQL03 = " " + comboBoxTEMP_andOR_03 + " MivaZo" + normemex_user_id + ini.IniReadValue("TEMP", "comboBoxTEMP_condiField03") + " " + ini.IniReadValue("TEMP", "comboBoxTEMP_likeNOTlike_03") + " @comboBoxTEMP_wildcard03)";
                checkBoxTEMP_SQL04 = " " + comboBoxTEMP_andOR_04 + " MivaZo" + normemex_user_id + ini.IniReadValue("TEMP", "comboBoxTEMP_condiField04") + " " + ini.IniReadValue("TEMP", "comboBoxTEMP_likeNOTlike_04") + " @comboBoxTEMP_wildcard04";
            }
            else if (checkBoxTEMP01 == "Checked" && checkBoxTEMP02 == "Checked" && checkBoxTEMP03 == "Checked" && checkBoxTEMP04 == "Checked" && checkBoxTEMP05 == "notChecked" && checkBoxTEMP06 == "notChecked" && comboBoxTEMP_andOR_01 == "AND" && comboBoxTEMP_andOR_02 == "AND" && comboBoxTEMP_andOR_03 == "AND" && comboBoxTEMP_andOR_04 == "OR")
            {
                // AND, AND, AND, OR: the group opens on SQL03 and closes on SQL04.
                checkBoxTEMP_SQL01 = " " + comboBoxTEMP_andOR_01 + " MivaZo" + normemex_user_id + ini.IniReadValue("TEMP", "comboBoxTEMP_condiField01") + " " + ini.IniReadValue("TEMP", "comboBoxTEMP_likeNOTlike_01") + " @comboBoxTEMP_wildcard01";
                checkBoxTEMP_SQL02 = " " + comboBoxTEMP_andOR_02 + " MivaZo" + normemex_user_id + ini.IniReadValue("TEMP", "comboBoxTEMP_condiField02") + " " + ini.IniReadValue("TEMP", "comboBoxTEMP_likeNOTlike_02") + " @comboBoxTEMP_wildcard02";
                checkBoxTEMP_SQL03 = " " + comboBoxTEMP_andOR_03 + " (MivaZo" + normemex_user_id + ini.IniReadValue("TEMP", "comboBoxTEMP_condiField03") + " " + ini.IniReadValue("TEMP", "comboBoxTEMP_likeNOTlike_03") + " @comboBoxTEMP_wildcard03";
                checkBoxTEMP_SQL04 = " " + comboBoxTEMP_andOR_04 + " MivaZo" + normemex_user_id + ini.IniReadValue("TEMP", "comboBoxTEMP_condiField04") + " " + ini.IniReadValue("TEMP", "comboBoxTEMP_likeNOTlike_04") + " @comboBoxTEMP_wildcard04)";
            }
            else  // 6个选项
            {
                // Same catch-all as the PLAN block: all six TEMP fragments are built, ticked or
                // not, and the ticked ones are bracketed by set_OR_brackets.
                checkBoxTEMP_SQL01 = " " + comboBoxTEMP_andOR_01 + " MivaZo" + normemex_user_id + ini.IniReadValue("TEMP", "comboBoxTEMP_condiField01") + " " + ini.IniReadValue("TEMP", "comboBoxTEMP_likeNOTlike_01") + " @comboBoxTEMP_wildcard01";
                checkBoxTEMP_SQL02 = " " + comboBoxTEMP_andOR_02 + " MivaZo" + normemex_user_id + ini.IniReadValue("TEMP", "comboBoxTEMP_condiField02") + " " + ini.IniReadValue("TEMP", "comboBoxTEMP_likeNOTlike_02") + " @comboBoxTEMP_wildcard02";
                checkBoxTEMP_SQL03 = " " + comboBoxTEMP_andOR_03 + " MivaZo" + normemex_user_id + ini.IniReadValue("TEMP", "comboBoxTEMP_condiField03") + " " + ini.IniReadValue("TEMP", "comboBoxTEMP_likeNOTlike_03") + " @comboBoxTEMP_wildcard03";
                checkBoxTEMP_SQL04 = " " + comboBoxTEMP_andOR_04 + " MivaZo" + normemex_user_id + ini.IniReadValue("TEMP", "comboBoxTEMP_condiField04") + " " + ini.IniReadValue("TEMP", "comboBoxTEMP_likeNOTlike_04") + " @comboBoxTEMP_wildcard04";
                // As in the PLAN block, SQL05 and SQL06 for TEMP are rebuilt only in this branch.
                checkBoxTEMP_SQL05 = " " + comboBoxTEMP_andOR_05 + " MivaZo" + normemex_user_id + ini.IniReadValue("TEMP", "comboBoxTEMP_condiField05") + " " + ini.IniReadValue("TEMP", "comboBoxTEMP_likeNOTlike_05") + " @comboBoxTEMP_wildcard05";
                checkBoxTEMP_SQL06 = " " + comboBoxTEMP_andOR_06 + " MivaZo" + normemex_user_id + ini.IniReadValue("TEMP", "comboBoxTEMP_condiField06") + " " + ini.IniReadValue("TEMP", "comboBoxTEMP_likeNOTlike_06") + " @comboBoxTEMP_wildcard06";
                // Index alignment and the fresh arrays work the same as in the PLAN call: index k
                // in each array is TEMP condition k+1.
                string[] sqlTEMP = set_OR_brackets(new string[] { checkBoxTEMP01, checkBoxTEMP02, checkBoxTEMP03, checkBoxTEMP04, checkBoxTEMP05, checkBoxTEMP06 },
                    new string[] { comboBoxTEMP_andOR_01, comboBoxTEMP_andOR_02, comboBoxTEMP_andOR_03, comboBoxTEMP_andOR_04, comboBoxTEMP_andOR_05, comboBoxTEMP_andOR_06 },
                    new string[] { checkBoxTEMP_SQL01, checkBoxTEMP_SQL02, checkBoxTEMP_SQL03, checkBoxTEMP_SQL04, checkBoxTEMP_SQL05, checkBoxTEMP_SQL06 });
                // The copy back moves the bracketed strings into the members. Without it the TEMP
                // fragments would stay unbracketed.
                checkBoxTEMP_SQL01 = sqlTEMP[0];
                checkBoxTEMP_SQL02 = sqlTEMP[1];
                checkBoxTEMP_SQL03 = sqlTEMP[2];
                checkBoxTEMP_SQL04 = sqlTEMP[3];
                checkBoxTEMP_SQL05 = sqlTEMP[4];
                checkBoxTEMP_SQL06 = sqlTEMP[5];
            }
        }

        /// <summary>
        /// 兜底分支用：与上面各分支同一规则，勾选的条件里一串以 OR 连接的条件与它前面的条件合成一组，
        /// "(" 加在该条件的连接词之后，")" 加在这串的最后一个条件上
        /// </summary>
        private string[] set_OR_brackets(string[] isChecked, string[] andOr, string[] sql)
        {
            // prev is the index of the last ticked condition, or -1 before any is seen. Brackets
            // are written into sql[prev], not sql[i]. The "(" belongs to the condition before the
            // first OR, and a ")" can only be placed once the next ticked non-OR condition or the
            // end of the array shows where the run stopped.
            int prev = -1;       // 上一个勾选的条件
            // Only one group is open at a time, and groups are never nested. An OR run either
            // continues the open group or starts one.
            bool open = false;   // 括号已打开
            // The loop runs to sql.Length, so isChecked and andOr must be at least as long as sql.
            // Both callers pass three six-element arrays.
            for (int i = 0; i < sql.Length; i++)
            {
                // An unticked condition changes neither prev nor open. A run can therefore skip
                // over it: with boxes 1, 2 and 4 ticked and connectors AND, OR, -, OR, the result
                // is " AND (c1 OR c2 OR c4)", and fragment 3 is returned unchanged.
                if (isChecked[i] != "Checked")
                {
                    continue;
                }
                // An OR on the first ticked condition (prev is -1) opens no group. It falls
                // through to the else branch, where open is still false, so nothing is added.
                if (andOr[i] == "OR" && prev >= 0)
                {
                    if (!open)
                    {
                        // The insert position is the connector length plus 2, which skips the
                        // leading space, the connector and the space after it. For " AND
                        // MivaZo5Name LIKE @comboBoxPLAN_wildcard01", "AND" has length 3, so "("
                        // is inserted at index 5, just before "M", giving " AND (MivaZo5Name ...".
                        sql[prev] = sql[prev].Insert(andOr[prev].Length + 2, "(");
                        // While open is true, further ORs only move prev forward. This keeps one
                        // "(" per run no matter how many ORs follow.
                        open = true;
                    }
                }
                else if (open)
                {
                    // A ticked AND, or any connector other than exactly "OR", ends the run. The
                    // ")" goes on the previous ticked fragment, which is the last OR of the run.
                    // With AND, OR, OR, AND, it lands on sql[2] when i is 3.
                    sql[prev] += ")";
                    open = false;
                }
                // prev moves on every ticked condition, including the one that just closed a
                // group. A later OR can therefore open a new group on this fragment.
                prev = i;
            }
            // A run that lasts to the end of the array is closed here on the last ticked fragment.
            // With AND, AND, OR, OR, the ")" lands on sql[3].
            if (open)
            {
                sql[prev] += ")";
            }
            // The array passed in is changed in place and returned. With no ticked condition, or
            // no OR after the first ticked one, every fragment comes back unchanged.
            return sql;
        }
            #endregion
    }
}
