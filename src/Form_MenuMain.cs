/*
 * Manages system menu records on one form: a paged, filterable list fetched from the web API on
 * the left, and a detail panel on the right for creating, editing and logically deleting a record,
 * with an optional PNG icon. The shared Flag field carries the panel mode (1 new, 2 edit, 0 view),
 * and btn_Save_ItemClick uses it to choose between the create and update endpoints. The paging
 * fields curPage, pageSize and totalNumber are shared by the pager callbacks, export and every
 * list refresh. Editing depends on call order: BindDetail fills the fields and stores the record's
 * ID and GUID in the Tag properties that Save reads back, and choosing a module in the detail
 * lookup rebinds the parent-menu lookup.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList.Nodes;
using HL_FristAidPlatform_DTO;
using HL_FristAidPlatform_Public;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace HL_FristAidPlatform_SYS
{
    /// <summary>
    /// 系统菜单信息管理
    /// </summary>
    public partial class Form_MenuMain : XtraForm
    {
        /// <summary>
        /// 當前窗體狀態
        /// </summary>
        /// <remarks>【1】表示新建狀態【2】表示修改 ；【0】表示查看狀態</remarks>
        public int Flag = 1;
        /// <summary>
        /// Icon bitmap resized to the picture box size, which is 32x32 in the designer layout; it
        /// is displayed in pictureEdit_Icon and re-encoded into Cur_PicData.
        /// </summary>
        private Bitmap Cur_ImageBitmap;
        /// <summary>
        /// File name of the icon, without directory, sent as model.Icon on save; it is cleared on
        /// insert and when a loaded record has no icon.
        /// </summary>
        private string Cur_Icon = string.Empty;
        /// <summary>
        /// Icon as base64 PNG text, set by a file pick or by BindDetail and decoded back to bytes
        /// for model.IconData on save.
        /// </summary>
        private string Cur_PicData = string.Empty;
        /// <summary>
        /// 【页码]
        /// </summary>
        public int curPage = 1;

        /// <summary>
        /// 【一页数据】
        /// </summary>
        public int pageSize = 100;

        /// <summary>
        /// 【总记录数】
        /// </summary>
        public int totalNumber = 0;
        /// <summary>
        /// 导出
        /// </summary>
        public void ExportEvents(bool singlePage)
        {
            // The current page and size are saved first because MyPagerEvents overwrites the
            // fields. Example: on page 3 with size 100 and totalNumber 250, an all-pages export
            // queries page 1 with size 250, exports, then reloads page 3 with size 100.
            int page = curPage, size = pageSize;
            // 导出全部页时，按当前筛选条件一次查询全部记录，导出后回到原来的页
            if (!singlePage) MyPagerEvents(1, Math.Max(totalNumber, 1));
            // Exports only the rows grv_Menu holds at this moment, so a single-page export writes
            // just the loaded page.
            PublicClass.ExportToExcel(grv_Menu, this.Text);
            if (!singlePage) MyPagerEvents(page, size);
        }
        /// <summary>
        /// 刷新列表
        /// </summary>
        public void RefreshGridList()
        {
            // Reloads the page stored in curPage with the current keyword and module filters;
            // unlike the filter handlers, it does not reset the page.
            FillGridListCtrlQuery(curPage);
        }
        /// <summary>
        /// 绑定数据源
        /// </summary>
        private void FillGridListCtrlQuery(int curPage)
        {
            try
            {
                // Each optional filter is added only when it is non-empty. The keyword is
                // URL-escaped, and the module ID is passed as is. Example: keyword "user a",
                // module 3, page 2 gives
                // "api/admin/T_SYS_Menu?pageIndex=2&pageSize=100&keyWord=user%20a&systemModuleID=3".
                string param = string.Empty;
                string keyWord = PublicClass.ToString(txt_Key.Text, "");
                if (!string.IsNullOrEmpty(keyWord))
                {
                    param += "&keyWord=" + Uri.EscapeDataString(keyWord);
                }
                string systemModuleID = PublicClass.ToString(LUEdit_SelSystemModule.EditValue, "");
                if (!string.IsNullOrEmpty(systemModuleID))
                {
                    param += "&systemModuleID=" + systemModuleID;
                }
                var url = string.Format("api/admin/T_SYS_Menu?pageIndex={0}&pageSize={1}{2}", curPage, pageSize, param);
                var dt = DBHelpClass.Get(url);
                grid_Menu.DataSource = dt;
                // This count sets the page count in the pager and is also used by ExportEvents as
                // the page size for an all-pages export.
                totalNumber = DBHelpClass.TotalNumber;
                userControlForPage.RefreshPager(pageSize, totalNumber, curPage);
            }
            catch (Exception ex)
            {
                // Errors are only logged. If Get throws, DataSource is never reassigned, so the
                // grid keeps its earlier rows.
                PublicClass.WriteErrorLog(this.Text, "绑定数据源：\r\n" + ex);
            }
        }
        /// <summary>
        /// 分页事件
        /// </summary>
        /// <param name="curPage"></param>
        /// <param name="pageSize"></param>
        private void MyPagerEvents(int curPage, int pageSize)
        {
            // The pager's page and page size are kept in the fields, so later refreshes reuse the
            // same page; a new keyword or module filter starts again from page 1.
            this.curPage = curPage;
            this.pageSize = pageSize;
            FillGridListCtrlQuery(curPage);
        }

        /// <summary>
        /// Forwards the pager's export request; singlePage chooses between the loaded page and all
        /// records.
        /// </summary>
        private void userControlForPage_exportEvents(bool singlePage)
        {
            ExportEvents(singlePage);
        }

        /// <summary>
        /// Forwards the pager's page change into the stored paging fields and a reload.
        /// </summary>
        private void userControlForPage_myPagerEvents(int curPage, int pageSize)
        {
            MyPagerEvents(curPage, pageSize);
        }
        public Form_MenuMain()
        {
            InitializeComponent();
        }



        /// <summary>
        /// The filter lookup is bound first (flag 1) and the list is loaded. Setting the default
        /// module afterwards fires LUEdit_SelSystemModule_EditValueChanged if the value changes,
        /// which resets to page 1 and reloads with that filter.
        /// </summary>
        private void Form_MenuMain_Load(object sender, EventArgs e)
        {
            BindSystemModule(1);
            RefreshGridList();
            // The same (true, false) arguments are passed after a successful delete, after a
            // successful save and on a row click; insert passes (false, true) and update passes
            // (false, false).
            PublicClass.EnabledControl(groupM_Detail, true, false);
            LUEdit_SelSystemModule.EditValue = PublicClassForDataBase.Config104;
        }

        private void Form_MenuMain_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Ctrl+S is handled here, and KeyPreview is set in the designer so the form gets
            // the key first. The F1 to F6 shortcuts belong to the bar items. Save is called with
            // null arguments, which it does not read.
            switch (e.KeyCode)
            {
                case Keys.S:
                    if (e.Control)
                    {
                        btn_Save_ItemClick(null, null);
                    }
                    break;
            }
        }

        #region 按钮事件

        #region 菜单列表
        /// <summary>
        /// Each change of the keyword restarts at page 1 and queries again, so the list follows
        /// typing keystroke by keystroke.
        /// </summary>
        private void txt_Key_TextChanged(object sender, EventArgs e)
        {
            curPage = 1;
            RefreshGridList();
        }
        #endregion
        #region 按钮组
        /// <summary>
        /// 按钮组
        /// </summary>
        /// <remarks>【查询】菜单信息列表</remarks>
        private void btn_Select_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Re-queries the current page with the current filters.
            RefreshGridList();
        }
        private void LUEdit_SelSystemModule_EditValueChanged(object sender, EventArgs e)
        {
            curPage = 1;
            RefreshGridList();
        }
        /// <summary>
        /// 按钮组
        /// </summary>
        /// <remarks>【新建】菜单信息</remarks>
        private void btn_Insert_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Binds the detail module lookup (flag 2). Its EditValueChanged rebinds the parent
            // list once a module is chosen.
            BindSystemModule(2);
            PublicClass.EnabledControl(groupM_Detail, false, true);
            Cur_Icon = string.Empty;
            Cur_PicData = string.Empty;
            // Delete stays disabled while a record is being edited; a successful save enables it
            // again.
            btn_Delete.Enabled = false;
            ckb_DeleteFlag.Checked = true;
            pictureEdit_Icon.Image = null;
            // Flag 1 makes the next save post to the create endpoint with a new GUID.
            Flag = 1;
        }
        /// <summary>
        /// 按钮组
        /// </summary>
        /// <remarks>【修改】菜单信息</remarks>
        private void btn_Update_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // BindDetail sets Flag to 2 only when the selected record is found by the API;
            // otherwise Flag keeps its previous value.
            BindSystemModule(2);
            BindDetail();
            PublicClass.EnabledControl(groupM_Detail, false, false);
            btn_Delete.Enabled = false;
        }
        /// <summary>
        /// 按钮组
        /// </summary>
        /// <remarks>【删除】菜单信息</remarks>
        private void btn_Delete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                if (grv_Menu.DataRowCount > 0)
                {
                    // Uses the first selected row. An ID of 0 is treated as no selection and stops
                    // with a prompt.
                    int row = grv_Menu.GetSelectedRows()[0];
                    int Id = Convert.ToInt32(grv_Menu.GetRowCellValue(row, "ID").ToString());
                    string MenuName = grv_Menu.GetRowCellValue(row, "MenuName").ToString();
                    if (Id == 0)
                    {
                        XtraMessageBox.Show("请先选择要删除的菜单！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                    if (XtraMessageBox.Show(string.Format("确定要删除菜单【{0}】？", MenuName), "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        // Deletion is logical: one DTO carrying only the ID and DeleteFlag 1 is
                        // posted to the LogicalDelete endpoint.
                        var inData = new List<T_SYS_MenuDTO>();
                        inData.Add(new T_SYS_MenuDTO()
                        {
                            ID = Id,
                            DeleteFlag = 1
                        });
                        string url = "api/admin/T_SYS_Menu/LogicalDelete";
                        var clientFactory = new HttpClientFactory<T_SYS_MenuDTO>();//小工厂
                        var client = clientFactory.VisitFactory(); //方式一:使用泛型
                        var result = client.Post(url, inData);
                        if (result.Success)
                        {
                            XtraMessageBox.Show("删除菜单成功！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            PublicClass.EnabledControl(groupM_Detail, true, false);
                            // After a delete the panel returns to view mode, so a later save goes
                            // to the update endpoint.
                            Flag = 0;
                            RefreshGridList();
                        }
                        else
                        {
                            XtraMessageBox.Show("删除菜单失败，请稍后重试！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                PublicClass.WriteErrorLog(this.Text, "删除：\r\n" + ex);
            }
        }
        /// <summary>
        /// 按钮组
        /// </summary>
        /// <remarks>【保存】菜单信息</remarks>
        private void btn_Save_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                if (string.IsNullOrEmpty(txt_MenuName.Text.Trim()))
                {
                    XtraMessageBox.Show("菜单名称不能为空！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    txt_MenuName.Focus();
                    return;
                }
                // ToString falls back to "-1" when EditValue is null, and BindDetail writes "-1"
                // for a missing module, so both cases count as no module chosen.
                if (PublicClass.ToString(LUEdit_SystemModule.EditValue, "-1") == "-1")
                {
                    XtraMessageBox.Show("请选择所属系统模块！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    LUEdit_SystemModule.Focus();
                    return;
                }
                var inData = new List<T_SYS_MenuDTO>();
                var model = new T_SYS_MenuDTO();
                string url = string.Empty;
                // Flag 1 creates a record under a new GUID. Any other value (2 or 0) updates,
                // using the ID and GUID that BindDetail stored in the Tag properties of
                // txt_MenuName and txt_ShortName.
                if (Flag == 1)
                {
                    url = "api/admin/T_SYS_Menu";
                    model.GUID = Guid.NewGuid().ToString();
                }
                else
                {
                    url = "api/admin/T_SYS_Menu/Update";
                    model.ID = Convert.ToInt32(txt_MenuName.Tag.ToString());
                    model.GUID = txt_ShortName.Tag.ToString();
                }
                // A parent value of -1, or one that does not convert, is stored as ParentID 0.
                // BindDetail maps 0 back to "-1" when it loads a record.
                int parentID = PublicClass.ToInt32(LUEdit_Parent.EditValue, -1);
                model.ParentID = parentID == -1 ? 0 : parentID;
                model.SystemModuleID = PublicClass.ToInt64(LUEdit_SystemModule.EditValue, 0);
                model.MenuName = txt_MenuName.Text.Trim();
                model.ShortName = txt_ShortName.Text.Trim();
                model.DLLName = txt_DLLName.Text.Trim();
                model.FunctionName = txt_FunctionName.Text.Trim();
                model.Icon = Cur_Icon;
                // Decodes the base64 icon text kept in Cur_PicData into the bytes sent as
                // IconData.
                model.IconData = Convert.FromBase64String(Cur_PicData);
                // An empty order box is saved as 0. Text that is not an integer makes
                // Convert.ToInt32 throw, and the catch below logs it and reports the failed save.
                model.OrderBy = Convert.ToInt32(txt_OrderBy.Text.Trim() == "" ? "0" : txt_OrderBy.Text.Trim());
                // The checkbox reads as enabled, so checked is stored as DeleteFlag 0 and
                // unchecked as 1; BindDetail shows "0" as checked.
                model.DeleteFlag = ckb_DeleteFlag.Checked ? 0 : 1;
                inData.Add(model);
                var clientFactory = new HttpClientFactory<T_SYS_MenuDTO>();//小工厂
                var client = clientFactory.VisitFactory(); //方式一:使用泛型
                var result = client.Post(url, inData);
                if (result.Success)
                {
                    XtraMessageBox.Show("保存菜单信息成功！\r\n如果您需要使用该菜单功能，请您重新登录系统！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    PublicClass.EnabledControl(groupM_Detail, true, false);
                    Flag = 0;
                    RefreshGridList();
                    btn_Delete.Enabled = true;
                    // Passes the saved GUID to LocationForGridView after the list has been
                    // reloaded.
                    PublicClass.LocationForGridView(grv_Menu, model.GUID, 1);
                }
                else
                {
                    XtraMessageBox.Show("保存失败，请稍后重试！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception ex)
            {
                PublicClass.WriteErrorLog(this.Text, "保存：\r\n" + ex);
                // An exception, including a non-numeric order value, is logged and shown with the
                // same message as a rejected post.
                XtraMessageBox.Show("保存失败，请稍后重试！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// 按钮组
        /// </summary>
        /// <remarks>【退出】</remarks>
        private void btn_Exit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            base.Close();
        }
        #endregion
        #region 菜单列表
        /// <summary>
        /// 绑定详情数据
        /// </summary>
        private void BindDetail()
        {
            try
            {
                // The full record is fetched from the API by the selected row's ID rather than
                // read from grid cells, because the grid does not carry every field, such as the
                // icon.
                if (grv_Menu.DataRowCount > 0)
                {
                    int row = grv_Menu.GetSelectedRows()[0];
                    long Id = Convert.ToInt64(grv_Menu.GetRowCellValue(row, "ID").ToString());
                    var dt = DBHelpClass.GetDataRow(string.Format("api/admin/T_SYS_Menu/{0}",Id));
                    if (dt != null && dt.Rows.Count > 0)
                    {
                        Flag = 2;
                        txt_MenuName.Tag = dt.Rows[0]["ID"].ToString();
                        txt_MenuName.Text = dt.Rows[0]["MenuName"].ToString();
                        var parentID = PublicClass.ToString(dt.Rows[0]["ParentID"], "0");
                        // A parent of 0 is shown as "-1", the value Save converts back to 0.
                        LUEdit_Parent.EditValue = parentID == "0" ? "-1" : parentID;
                        // Setting the module fires LUEdit_SystemModule_EditValueChanged, which
                        // rebinds the parent list for that module.
                        LUEdit_SystemModule.EditValue = PublicClass.ToString(dt.Rows[0]["SystemModuleID"], "-1");
                        txt_ShortName.Tag = dt.Rows[0]["GUID"].ToString();
                        txt_ShortName.Text = dt.Rows[0]["ShortName"].ToString();
                        txt_DLLName.Text = dt.Rows[0]["DLLName"].ToString();
                        txt_FunctionName.Text = dt.Rows[0]["FunctionName"].ToString();
                        //图片实现
                        if (!string.IsNullOrEmpty(PublicClass.ToString(dt.Rows[0]["IconData"], "")))
                        {
                            // The stored base64 is decoded and resized into a new bitmap, the
                            // source image and stream are disposed once copied, and the bitmap is
                            // then re-encoded so Cur_PicData has the same form as after a file
                            // pick.
                            var ms = new MemoryStream(Convert.FromBase64String(dt.Rows[0]["IconData"].ToString()));
                            var img = Image.FromStream(ms);
                            Cur_ImageBitmap = new Bitmap(img, pictureEdit_Icon.Width, pictureEdit_Icon.Height);
                            img.Dispose();
                            ms.Dispose();
                            pictureEdit_Icon.Image = Cur_ImageBitmap;
                            Cur_Icon = dt.Rows[0]["Icon"].ToString();
                            //转换成png文件流
                            Cur_PicData = PublicClass.Png2String(Cur_ImageBitmap);
                        }
                        else
                        {
                            //初始化
                            pictureEdit_Icon.Image = null;
                            Cur_ImageBitmap = null;
                            // With no stored icon, Cur_Icon and Cur_PicData are cleared so a later
                            // save sends no icon name or data.
                            Cur_Icon = string.Empty;
                            Cur_PicData = "";
                        }
                        txt_OrderBy.Text = dt.Rows[0]["OrderBy"].ToString();
                        // Only a DeleteFlag of "0" (after trimming) ticks the enabled box.
                        ckb_DeleteFlag.Checked = dt.Rows[0]["DeleteFlag"].ToString().Trim() == "0";
                    }
                }
            }
            catch (Exception ex)
            {
                PublicClass.WriteErrorLog(this.Text, "绑定详情：\r\n" + ex);
            }
        }

        #endregion
        #region 基础方法
        /// <summary>
        /// 绑定上级菜单
        /// </summary>
        private void BindParent(string systemModuleID)
        {
            try
            {
                // Parent candidates are fetched per module, so only menus of the chosen module can
                // be picked as parent.
                var dt = DBHelpClass.Get(string.Format("api/admin/T_SYS_Menu/GetListBySystemModuleID?systemModuleID={0}",systemModuleID));
                PublicClass.SetLookUpList(ref LUEdit_Parent, dt, 0, 3, true, "顶级菜单");
            }
            catch (Exception ex)
            {
                PublicClass.WriteErrorLog(this.Text, "绑定数据源：\r\n" + ex);
            }
        }
        /// <summary>
        /// 绑定系统全模块信息
        /// </summary>
        private void BindSystemModule(int flag)
        {
            try
            {
                var dt = DBHelpClass.Get("/api/admin/T_SYS_SystemModule?isOpen=0&deleteFlag=0");
                // Flag 1 fills the list filter lookup and flag 2 the detail lookup, both from the
                // same query and columns. Any other value fetches the data but binds nothing.
                switch (flag)
                {
                    case 1:
                        PublicClass.SetLookUpList(ref LUEdit_SelSystemModule, dt, 3, 5);
                        break;
                    case 2:
                        PublicClass.SetLookUpList(ref LUEdit_SystemModule, dt, 3, 5);
                        break;
                }
            }
            catch (Exception ex)
            {
                PublicClass.WriteErrorLog(this.Text, "绑定所属系统模块：\r\n" + ex);
            }
        }
        #endregion
        private void gridC_Menu_MouseClick(object sender, MouseEventArgs e)
        {

            // Only clicks that land on a data row load details; clicks on headers or empty space
            // are ignored. The panel is locked before the record is loaded.
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo info = grv_Menu.CalcHitInfo(new System.Drawing.Point(e.X, e.Y));
            if (info.InRow)
            {
                PublicClass.EnabledControl(groupM_Detail, true, false);
                BindDetail();
            }
        }

        private void btn_SelFlie_Click(object sender, EventArgs e)
        {
            try
            {
                OpenFileDialog dlg = new OpenFileDialog();
                dlg.Filter = "Image Files(*.PNG)|*.PNG;|All files(*.*)|*.*";
                dlg.RestoreDirectory = true;
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    FileInfo fi = new FileInfo(dlg.FileName);
                    // Only ".png" or ".PNG" is accepted, so a mixed-case extension such as ".Png"
                    // gets the message. The dialog's All files entry still lets other types be
                    // picked.
                    if (fi.Extension == ".png" || fi.Extension == ".PNG")
                    {
                        // The file image is copied at the picture box size and then disposed, and
                        // only the file name is kept in Cur_Icon.
                        var img = Image.FromFile(dlg.FileName);
                        Cur_ImageBitmap = new Bitmap(img, pictureEdit_Icon.Width, pictureEdit_Icon.Height);
                        img.Dispose();
                        pictureEdit_Icon.Image = Cur_ImageBitmap;
                        Cur_Icon = fi.Name;
                        //转换成png文件流
                        Cur_PicData = PublicClass.Png2String(Cur_ImageBitmap);
                    }
                    else
                    {
                        XtraMessageBox.Show("为确保系统美观度，请上传.png格式的图标！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
            catch (Exception ex)
            {
                PublicClass.WriteErrorLog(this.Text, "选择图片：\r\n" + ex);
            }
        }

        private void LUEdit_SystemModule_EditValueChanged(object sender, EventArgs e)
        {
            // The parent list is rebound only for a real module ID; when the module is cleared,
            // LUEdit_Parent keeps its current items.
            var Id = PublicClass.ToString(LUEdit_SystemModule.EditValue, "-1");
            if (Id != "-1")
            {
                BindParent(Id);
            }
        }

        #endregion


    }
}
