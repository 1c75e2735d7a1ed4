/*
 * Shows a small non-modal wait window, kept on top, with a caption and a centered message, and
 * closes it on request; each instance holds at most one such window.
 */
using System.Drawing;
using System.Windows.Forms;

namespace HL_FristAidPlatform_Public
{
    /// <summary>
    /// 等待提示窗
    /// </summary>
    public class Loading
    {
        private Form waitForm;

        /// <summary>
        /// 显示等待提示（不阻塞）
        /// </summary>
        public void ShowMessage(string caption, string message)
        {
            // Closes any window still open from an earlier call, so repeated calls do not leave
            // windows behind.
            HideMessage();
            waitForm = new Form
            {
                Text = caption,
                Size = new Size(260, 100),
                FormBorderStyle = FormBorderStyle.FixedToolWindow,
                StartPosition = FormStartPosition.CenterScreen,
                ShowInTaskbar = false,
                TopMost = true
            };
            waitForm.Controls.Add(new Label { Text = message, Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter });
            waitForm.Show();
            // Paints the window at once; a caller running long work on the UI thread would
            // otherwise leave it unpainted.
            waitForm.Refresh();
        }

        /// <summary>
        /// 关闭等待提示
        /// </summary>
        public void HideMessage()
        {
            if (waitForm != null)
            {
                waitForm.Close();
                waitForm = null;
            }
        }
    }
}
