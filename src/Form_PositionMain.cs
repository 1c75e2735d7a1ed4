/*
 * Lists positions page by page from a web API, shows the chosen one in the detail group, and posts
 * inserts, updates and logical deletes through an HTTP client. The grid query reads the shared
 * curPage and pageSize fields, and the pager, the keyword box and the export path all change those
 * fields before reloading. The Flag field decides whether Save creates or updates a record. An
 * update depends on BindDetail having run first, because BindDetail stores the record's ID and
 * GUID in the Tag properties of two text boxes. After each successful save or delete the grid is
 * reloaded from the server.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using HL_FristAidPlatform_DTO;
using HL_FristAidPlatform_Public;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace HL_FristAidPlatform_SYS
{
    /// <summary>
    /// 职位管理
    /// </summary>
    public partial class Form_PositionMain : DevExpress.XtraEditors.XtraForm
    {
       
       #region 变量

       /// <summary>
       /// Selects the save path: 1 is set by Insert, 2 by BindDetail whenever the grid has rows,
       /// and 0 after a successful save or delete. Save treats every value except 1 as an update.
       /// </summary>
       private int Flag = 0;

        /// <summary>
        /// 当前页数
        /// </summary>
        public int curPage = 1;

        /// <summary>
        /// 总条数
        /// </summary>
        public int totalNumber = 0;

        /// <summary>
        /// 每页显示的条数
        /// </summary>
        public int pageSize = 100;

        #endregion

        #region 导出

        /// <summary>
        /// 导出（singlePage：仅导出当前页）
        /// </summary>
        public void ExportEvents(bool singlePage)
        {
            // Both values are captured before MyPagerEvents overwrites the fields. For example, on
            // page 3 of 100 with totalNumber 250, the export loads page 1 with size 250, exports
            // it, and then reloads page 3 with size 100. Math.Max keeps the size at least 1 when
            // the total is 0.
            int page = curPage, size = pageSize;
            // 导出全部页时，按当前筛选条件一次查询全部记录，导出后回到原来的页
            if (!singlePage) MyPagerEvents(1, Math.Max(totalNumber, 1));
            // Exports whatever rows grv_Position holds right now, so the single-page case exports
            // exactly the loaded page.
            PublicClass.ExportToExcel(grv_Position, this.Text);
            if (!singlePage) MyPagerEvents(page, size);
        }

        #endregion

        #region 初始化
        public Form_PositionMain()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The grid is loaded before the hospital lookup. The detail group gets the same
        /// EnabledControl(…, true) call used after save, delete and row clicks, while Insert and
        /// Update pass false.
        /// </summary>
        private void Form_PositionMain_Load(object sender, EventArgs e)
        {
            this.RefreshGridList();
            PublicClass.EnabledControl(group_Detail, true);
            BindData();
        }

        #endregion

        #region 选择
        private void txt_Key_TextChanged(object sender, EventArgs e)
        {
            // Every keystroke triggers a full server query, from the first page.
            curPage = 1;
            RefreshGridList();
        }

        /// <summary>
        /// 刷新表格
        /// </summary>
        public void RefreshGridList()
        {
            // Reuses the current curPage and pageSize fields, so Select reloads the page being
            // viewed rather than going back to the first one.
            FillGridListCtrlQuery(curPage);
        }

        /// <summary>
        /// The parameter hides the curPage field. The URL and the pager use the parameter, but
        /// pageSize comes from the field. Every caller passes the field's value, so the two match.
        /// </summary>
        private void FillGridListCtrlQuery(int curPage)
        {
            try
            {
                // The keyword is trimmed and URL-encoded. A new keyword resets the page to 1 in
                // txt_Key_TextChanged.
                string url = string.Format("api/admin/T_SYS_Position?pageIndex={0}&pageSize={1}&keyWord={2}", curPage, pageSize, Uri.EscapeDataString(txt_Key.Text.Trim()));
                DataTable dt = DBHelpClass.Get(url);

                grid_Position.DataSource = dt;
                // totalNumber is taken from DBHelpClass after the query. It feeds both the pager
                // and the page size used for exporting all pages.
                totalNumber = DBHelpClass.TotalNumber;
                userControlForPage.RefreshPager(pageSize, totalNumber, curPage);
            }
            catch (Exception ex)
            {
                // If the query throws, the exception is only logged, so the grid keeps its
                // previous data and totalNumber keeps its old value.
                PublicClass.WriteErrorLog(this.Text, "绑定数据源：\r\n" + ex);
            }
        }

        /// <summary>
        /// 搜索分页事件
        /// </summary>
        /// <param name="curPage">当前页数</param>
        /// <param name="pageSize">每页的显示条数</param>
        private void MyPagerEvents(int curPage, int pageSize)
        {
            // The fields are stored before querying, so later refreshes and exports go on using
            // the page and size the pager chose.
            this.curPage = curPage;
            this.pageSize = pageSize;

            FillGridListCtrlQuery(curPage);
        }

        #endregion

        #region 点击事件

        private void btn_Select_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.RefreshGridList();
        }

        /// <summary>
        /// Flag 1 sends the next Save down the create path. The checkbox is preset to checked,
        /// which Save maps to DeleteFlag 0. Delete stays disabled until a save succeeds.
        /// </summary>
        private void btn_Insert_ItemClick(object sender, ItemClickEventArgs e)
        {
            PublicClass.EnabledControl(this.group_Detail, false, true);
            this.btn_Delete.Enabled = false;
            this.ckb_DeleteFlag.Checked = true;
            Flag = 1;
        }

        private void btn_Update_ItemClick(object sender, ItemClickEventArgs e)
        {
            // BindDetail sets Flag 2 and fills the ID and GUID tags only when the grid has rows
            // and the server returns the record, so Update on an empty grid leaves both unset.
            BindDetail();
            PublicClass.EnabledControl(this.group_Detail, false);
            this.btn_Delete.Enabled = false;
        }

        private void btn_Delete_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            { 
                // With an empty grid the click does nothing. Otherwise the first selected row is
                // used, and a row whose ID is 0 gets a prompt instead of a deletion.
                if(grv_Position.DataRowCount>0)
                {
                    int rowHandle = grv_Position.GetSelectedRows()[0];
                    int ID = Convert.ToInt32(grv_Position.GetRowCellValue(rowHandle, "ID").ToString());
                    string PositionName = grv_Position.GetRowCellValue(rowHandle, "PositionName").ToString();
                    if(ID==0)
                    {
                        XtraMessageBox.Show("请先选择要删除的职位！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }

                    if(XtraMessageBox.Show(string.Format("确定要删除职位【{0}】？",PositionName), "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        List<T_SYS_PositionDTO> positions = new List<T_SYS_PositionDTO>();
                        T_SYS_PositionDTO position = new T_SYS_PositionDTO();

                        // The deletion is logical: the DTO carries only the ID and DeleteFlag 1,
                        // and it is posted as a one-item list.
                        string url = "api/admin/T_SYS_Position/LogicalDelete";
                        position.ID = ID;
                        position.DeleteFlag = 1;
                        positions.Add(position);

                        ClientFactory<T_SYS_PositionDTO> factory = new HttpClientFactory<T_SYS_PositionDTO>();
                        Client<T_SYS_PositionDTO> client = factory.VisitFactory();
                        ListEntity<T_SYS_PositionDTO> result = client.Post(url, positions);

                        if (result.Success)
                        {
                            XtraMessageBox.Show("删除职位成功！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                            PublicClass.EnabledControl(this.group_Detail, true);
                            Flag = 0;
                            this.RefreshGridList();
                        }
                        else
                        {
                            XtraMessageBox.Show("删除职位失败，请稍后重试！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                PublicClass.WriteErrorLog(this.Text, "删除：\r\n" + ex);
            }
        }

        private void btn_Save_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // Validation runs in order, name first and then hospital, and focus moves to the
                // first field that fails.
                if (string.IsNullOrEmpty(this.txt_PositionName.Text.Trim()))
                {
                    XtraMessageBox.Show("职位名称不能为空！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.txt_PositionName.Focus();
                    return;
                }
                // The "-1" fallback makes a null lookup value count as no hospital, the same as an
                // explicit "-1".
                if (PublicClass.ToString(LUEdit_Hospital.EditValue, "-1") == "-1")
                {
                    XtraMessageBox.Show("请选择所属机构！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.LUEdit_Hospital.Focus();
                    return;
                }

                List<T_SYS_PositionDTO> positions = new List<T_SYS_PositionDTO>();
                T_SYS_PositionDTO position = new T_SYS_PositionDTO();
                string url = string.Empty;

                // Flag 1 is set only by Insert. Every other value, including 0, takes the update
                // path. That path needs the ID and GUID that BindDetail put into the Tag
                // properties, so saving without a bound row throws, is logged and reported.
                if (this.Flag == 1)
                {
                    url = "api/admin/T_SYS_Position";
                    // The GUID for a new record is generated on the client, and it is passed to
                    // LocationForGridView after the save.
                    position.GUID = Guid.NewGuid().ToString();
                    position.CreationDate = PublicClass.DateTimeNow();
                }
                else
                {
                    url = "api/admin/T_SYS_Position/Update";
                    position.ID = Convert.ToInt32(this.txt_PositionName.Tag.ToString());
                    position.GUID = this.txt_Description.Tag.ToString();
                }

                position.HospitalID = PublicClass.ToInt32(LUEdit_Hospital.EditValue, -1);
                position.PositionName = this.txt_PositionName.Text.Trim();
                // A checked box means DeleteFlag 0 and an unchecked box means 1. BindDetail
                // applies the reverse mapping when it loads a record.
                position.DeleteFlag = this.ckb_DeleteFlag.Checked ? 0 : 1;
                position.Description = this.txt_Description.Text;
                // An empty sort order falls back to 0. The mask allows digits only, but a number
                // beyond the int range makes Convert.ToInt32 throw, and the failed save is then
                // logged and reported.
                position.OrderBy = Convert.ToInt32(this.txt_OrderBy.Text.Trim() == "" ? "0" : this.txt_OrderBy.Text.Trim());
                positions.Add(position);

                ClientFactory<T_SYS_PositionDTO> factory = new HttpClientFactory<T_SYS_PositionDTO>();
                Client<T_SYS_PositionDTO> client = factory.VisitFactory();
                ListEntity<T_SYS_PositionDTO> result = client.Post(url, positions);

                if (result.Success)
                {
                    XtraMessageBox.Show("保存职位信息成功！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                    PublicClass.EnabledControl(this.group_Detail, true);
                    Flag = 0;
                    this.RefreshGridList();

                    this.btn_Delete.Enabled = true;
                    // The grid is reloaded before LocationForGridView is called with the saved
                    // record's GUID, for both new and updated records.
                    PublicClass.LocationForGridView(grv_Position, position.GUID, 1);
                }
                else
                {
                    XtraMessageBox.Show("保存失败，请稍后重试！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception ex)
            {
                PublicClass.WriteErrorLog(this.Text, "保存：\r\n" + ex);
                // Unlike the other handlers, Save both logs an exception and shows it to the user
                // as a failed save.
                XtraMessageBox.Show("保存失败，请稍后重试！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btn_Exit_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.Close();
        }

        #endregion

        #region 绑定

        private void BindData()
        {
            BindHospital();
        }

        /// <summary>
        /// Loads the full record of the selected grid row into the detail group. The ID and GUID
        /// are kept in the Tag properties of two text boxes, and Save's update path reads them back
        /// from there.
        /// </summary>
        private void BindDetail()
        {
            try
            {
                if (grv_Position.DataRowCount > 0)
                {
                    // Flag is set to 2 before the fetch, so it stays 2 even when the request fails
                    // or returns no row.
                    Flag = 2;
                    int rowHandle = grv_Position.GetSelectedRows()[0];
                    long ID = Convert.ToInt64(grv_Position.GetRowCellValue(rowHandle, "ID").ToString());
                    string url = string.Format("api/admin/T_SYS_Position/{0}", ID);
                    DataTable dt = DBHelpClass.GetDataRow(url);

                    if (dt != null && dt.Rows.Count > 0)
                    {
                        // HospitalID is assigned as a string, with "-1" when it is null, the same
                        // string form that BindHospital uses for the lookup's value.
                        LUEdit_Hospital.EditValue = PublicClass.ToString(dt.Rows[0]["HospitalID"], "-1");
                         
                        this.txt_PositionName.Tag = dt.Rows[0]["ID"].ToString();
                        this.txt_PositionName.Text = dt.Rows[0]["PositionName"].ToString();
                        this.txt_Description.Tag = dt.Rows[0]["GUID"].ToString();
                        this.txt_Description.Text = dt.Rows[0]["Description"].ToString();
                        this.txt_OrderBy.Text = dt.Rows[0]["OrderBy"].ToString();
                        // Only a DeleteFlag of exactly "0" after trimming checks the box. Any
                        // other value, including an empty one, leaves it unchecked.
                        this.ckb_DeleteFlag.Checked = dt.Rows[0]["DeleteFlag"].ToString().Trim() == "0";
                    }
                }
            }
            catch (Exception ex)
            {
                PublicClass.WriteErrorLog(this.Text, "绑定详情：\r\n" + ex);
            }
        }

        /// <summary>
        /// 绑定机构信息
        /// </summary>
        private void BindHospital()
        {
            try
            {
                string url = "api/base/T_Base_Hospital/GetList";
                DataTable dt = DBHelpClass.Get(url);

                // The lookup is filled from columns 0 and 3 of the hospital list. The first
                // hospital's ID, the lookup's value, is then preselected.
                PublicClass.SetLookUpList(ref LUEdit_Hospital, dt, 0, 3, true, "请选择");
                if (dt != null && dt.Rows.Count > 0)
                {
                    // With an empty or null hospital list, no value is preselected.
                    LUEdit_Hospital.EditValue = PublicClass.ToString(dt.Rows[0][0], "-1");
                }
            }
            catch (Exception ex)
            {
                PublicClass.WriteErrorLog(this.Text, "绑定机构信息：\r\n" + ex);
            }
        }

        #endregion

        /// <summary>
        /// Only clicks that land inside a row refresh the detail group. Clicks on headers or empty
        /// space are ignored. BindDetail then reads the grid's selected row.
        /// </summary>
        private void grid_Position_MouseClick(object sender, MouseEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo info;
            info = grv_Position.CalcHitInfo(new Point(e.X, e.Y));

            if (info.InRow)
            {
                PublicClass.EnabledControl(this.group_Detail, true);
                this.BindDetail();
            }
        }

        #region 列表分页
        private void userControlForPage_myPagerEvents(int curPage, int pageSize)
        {
            // The pager reports its new page and size, and the grid is reloaded with both.
            MyPagerEvents(curPage, pageSize);
        }

        /// <summary>
        /// 导出Excel
        /// </summary>
        /// <param name="singlePage">是否仅导出当前页</param>
        private void userControlForPage_exportEvents(bool singlePage)
        {
            // singlePage comes from the pager control. False exports every record that matches the
            // current keyword.
            ExportEvents(singlePage);
        }
        #endregion
    }
}
