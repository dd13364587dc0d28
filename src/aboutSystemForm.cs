/*
 * A fixed feature-summary dialog whose text comes from the designer. The constructor only appends
 * the version to the title.
 */
using System;
using System.Windows.Forms;

namespace MivaZo
{
    // 功能简介
    public partial class aboutSystemForm : Form
    {
        public aboutSystemForm()
        {
            InitializeComponent();
            this.Text = this.Text + GlobalVariables.SharedVariable_softwareVER;
        }
    }
}
