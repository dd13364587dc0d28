/*
 * A read-only help dialog whose text is chosen by topic. The caller sets help_str after
 * construction, and the Load handler fills the text box only for the system-settings topic; any
 * other value leaves the box empty.
 */
using System;
using System.Windows.Forms;

namespace MivaZo
{
    // 按主题显示帮助信息
    public partial class CALBEVIK_HELP_FORM : Form
    {
        /// <summary>
        /// Read only in the Load handler, so it must be set before Show or ShowDialog is called.
        /// </summary>
        public string help_str = "";

        public CALBEVIK_HELP_FORM()
        {
            InitializeComponent();
            // The title becomes the designer caption followed by the shared version string, e.g. "
            // V1.0".
            this.Text = this.Text + GlobalVariables.SharedVariable_softwareVER;
        }

        private void CALBEVIK_HELP_FORM_Load(object sender, EventArgs e)
        {
            if (help_str == "系统设置窗口")
            {
                this.uiTextBox_help.Text = "编码&序号 批量递增修改：按导入顺序（由早到晚或由晚到早）把人员的编码或序号重新编为 1、2、3……\r\n" +
                    "云端时间设置：手机扫码签到、手机端摇号和其它的开始/结束时间（格式 2025-01-01 08:00:00），保存在数据库中。\r\n" +
                    "标题&图片：标题文字（按 SHOW 时显示）；默认图片是 images 文件夹中的文件名，可从“快速选择图片”中选取。\r\n" +
                    "音乐：抽签音乐（wavs\\start）、结束音乐（wavs\\stop）、会场音乐（wavs\\bg），“试听”播放所选文件；会场音乐的启用和循环开关。\r\n" +
                    "其它：抽签显示模式（横向/纵向）、抽签结果保存方式（自动/手动）、配置更新后是否提示、主界面图片切换开关。\r\n" +
                    "抽签显示字段：计划抽签和即兴抽签每人显示的左右两个字段；1 只显示左侧，2 只显示右侧，3 两侧都显示。\r\n" +
                    "搜索框（输入即生效）：注册（zhuce）显示本机机器码；字体、颜色打开字体和颜色设置；溯源、追溯显示客户标记。\r\n" +
                    "初始化抽签池数据：先在搜索框输入当天日期（如 20250101），再点击按钮，所有人员恢复为“谢谢参与”。\r\n" +
                    "Esc 关闭窗口，选择“是”保存设置（settings.ini 和数据库），选择“否”不保存；F1 打开本帮助。";
            }
        }
    }
}
