/*
 * Asks for a new password twice and checks it is non-empty and that both entries match after
 * trimming. It then returns the value encrypted by EncryptClass.EncryptDES in NewPassword with
 * DialogResult OK, so the caller never sees the plain text.
 */
using DevExpress.XtraEditors;
using HL_FristAidPlatform_Public;
using System;
using System.Windows.Forms;

namespace HL_FristAidPlatform_SYS
{
    /// <summary>
    /// 修改密码
    /// </summary>
    public partial class Form_UpdatePassword : XtraForm
    {
        /// <summary>
        /// 加密后的新密码
        /// </summary>
        public string NewPassword = string.Empty;

        public Form_UpdatePassword(long userID, int flag)
        {
            InitializeComponent();
        }

        private void btn_OK_Click(object sender, EventArgs e)
        {
            // Both entries are trimmed, so " abc " and "abc" count as equal and are encrypted as
            // "abc".
            string password = txt_NewPassword.Text.Trim();
            if (string.IsNullOrEmpty(password))
            {
                XtraMessageBox.Show("新密码不能为空，请填写！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // Focus moves to the field to correct, and the dialog stays open.
                txt_NewPassword.Focus();
                return;
            }
            if (password != txt_ConfirmPassword.Text.Trim())
            {
                XtraMessageBox.Show("两次输入的密码不一致，请重新输入！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txt_ConfirmPassword.Focus();
                return;
            }
            NewPassword = EncryptClass.EncryptDES(password);
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
    }
}
