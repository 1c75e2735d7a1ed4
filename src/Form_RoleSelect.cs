/*
 * Lists the roles the given user does not hold yet and returns the first selected one's ID in
 * RoleIDs with DialogResult OK. The load fetches roles with deleteFlag=0 and the user's role
 * links, drops every role whose ID matches a link's RoleID, and binds the rest. Load errors are
 * only logged.
 */
using DevExpress.XtraEditors;
using HL_FristAidPlatform_Public;
using System;
using System.Data;
using System.Windows.Forms;

namespace HL_FristAidPlatform_SYS
{
    /// <summary>
    /// 选择角色
    /// </summary>
    public partial class Form_RoleSelect : XtraForm
    {
        /// <summary>
        /// 选中的角色ID
        /// </summary>
        public string RoleIDs = string.Empty;

        /// <summary>
        /// 用户ID（已有的角色不再列出）
        /// </summary>
        private long Cur_UserID = 0;

        public Form_RoleSelect(long userID)
        {
            InitializeComponent();
            // Kept for the Load handler, which runs after the constructor and uses it to fetch
            // this user's role links.
            Cur_UserID = userID;
        }

        private void Form_RoleSelect_Load(object sender, EventArgs e)
        {
            try
            {
                DataTable dt = DBHelpClass.Get("api/admin/T_SYS_Role?keyWord=&deleteFlag=0");
                DataTable userRole = DBHelpClass.Get(string.Format("api/admin/T_SYS_UserRole/GetListByUserID?userID={0}", Cur_UserID));
                // Walking backwards keeps unchecked rows in place after RemoveAt. For example,
                // with rows 0 to 3, removing row 2 leaves rows 0 and 1 at the same indices for the
                // next steps.
                for (int i = dt.Rows.Count - 1; i >= 0; i--)
                {
                    foreach (DataRow held in userRole.Rows)
                    {
                        // Comparing as strings lets a numeric ID match its text form. The break is
                        // needed because after RemoveAt(i), dt.Rows[i] is a different row, or out
                        // of range.
                        if (held["RoleID"].ToString() == dt.Rows[i]["ID"].ToString())
                        {
                            dt.Rows.RemoveAt(i);
                            break;
                        }
                    }
                }
                grid_Role.DataSource = dt;
            }
            catch (Exception ex)
            {
                PublicClass.WriteErrorLog(this.Text, "绑定角色：\r\n" + ex);
            }
        }

        private void btn_OK_Click(object sender, EventArgs e)
        {
            // The guard keeps the [0] index below from failing on an empty grid or no selection.
            if (grv_Role.DataRowCount == 0 || grv_Role.GetSelectedRows().Length == 0)
            {
                XtraMessageBox.Show("请选择角色！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            RoleIDs = PublicClass.ToString(grv_Role.GetRowCellValue(grv_Role.GetSelectedRows()[0], "ID"), "");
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
