using System;
using System.Windows.Forms;
using System.Drawing;

namespace FileRiver.Dialogs
{
    public partial class FormNotify : Form
    {
        ListView.ListViewItemCollection allLogs;
        String type;
        String detail;

        public String Info
        {
            set
            {
                String[] detail = value.Split('|');
                type = detail[0];
                this.detail = detail[1];
                labelInfo.Text = type + "：" + detail[1];
                toolTip.SetToolTip(labelInfo, labelInfo.Text);
            }
        }
        
        public FormNotify( String td, ListView.ListViewItemCollection logs)
        {
            InitializeComponent();

            Info = td;
            allLogs = logs;
            
            Location = new Point(
                    Screen.PrimaryScreen.Bounds.Width - this.Width,
                    Screen.PrimaryScreen.Bounds.Height - this.Height - 30
            );
        }

        private void timerWait_Tick(object sender, EventArgs e)
        {
            linkLabelClose_LinkClicked(null,null);
        }

        private void linkLabelClose_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            timerWait.Enabled = false;
            base.Close();
        }

        /// <summary>
        /// 导航到文件
        /// </summary>
        private void linkLabelView_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            new FileRiver.Operations.LogOpts(detail).navigate();
            Close();
        }

        /// <summary>
        /// 撤销动作
        /// </summary>
        private void linkLabelUndo_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            new FileRiver.Operations.LogOpts(detail).undo(type);
            Close();
        }

        /// <summary>
        /// 直接过滤出相关的记录
        /// </summary>
        private void linkLabelFilter_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            new FileRiver.Operations.LogOpts().filter(new String[] { type + "；" + detail }
                ,allLogs
                ,true);
            Close();
        }

        private void FormNotify_MouseMove(object sender, MouseEventArgs e)
        {
            timerWait.Enabled = false;
        }

        private void FormNotify_MouseLeave(object sender, EventArgs e)
        {
            timerWait.Enabled = true;
        }

    }
}
