/*
 * Shows the hospital list from the API in a grid and, on confirm, hands back the first selected
 * row's ID and GUID through the public fields with DialogResult OK. A load failure is only logged.
 * The caller reads the fields after ShowDialog returns.
 */
using DevExpress.XtraEditors;
using HL_FristAidPlatform_Public;
using System;
using System.Windows.Forms;

namespace HL_FristAidPlatform_SYS
{
    /// <summary>
    /// 选择所属院区
    /// </summary>
    public partial class Form_HospitalSelect : XtraForm
    {
        /// <summary>
        /// 选中的院区ID
        /// </summary>
        public string HospitalIDs = string.Empty;

        /// <summary>
        /// 选中的院区GUID
        /// </summary>
        public string HospitalGUIDs = string.Empty;

        public Form_HospitalSelect(long userID)
        {
            InitializeComponent();
        }

        private void Form_HospitalSelect_Load(object sender, EventArgs e)
        {
            try
            {
                // btn_OK_Click reads the ID and GUID columns from these rows, so the returned
                // table must carry both.
                grid_Hospital.DataSource = DBHelpClass.Get("api/base/T_Base_Hospital/GetList");
            }
            catch (Exception ex)
            {
                // The failure is only written to the log; the user sees no message and the dialog
                // stays open.
                PublicClass.WriteErrorLog(this.Text, "绑定院区：\r\n" + ex);
            }
        }

        private void btn_OK_Click(object sender, EventArgs e)
        {
            // Both checks guard the [0] index below, which would throw on an empty selection
            // array.
            if (grv_Hospital.DataRowCount == 0 || grv_Hospital.GetSelectedRows().Length == 0)
            {
                XtraMessageBox.Show("请选择院区！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Only the first selected row counts, so each field holds a single value.
            int row = grv_Hospital.GetSelectedRows()[0];
            HospitalIDs = PublicClass.ToString(grv_Hospital.GetRowCellValue(row, "ID"), "");
            HospitalGUIDs = PublicClass.ToString(grv_Hospital.GetRowCellValue(row, "GUID"), "");
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            // On Cancel both fields keep string.Empty.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
    }
}
