/*
 * Manages system users and, for each user, their linked accounts on other platforms, with all data
 * going through HTTP endpoints. The left grid shows one server page of users, filtered by gender
 * and keyword; curPage, pageSize and totalNumber track the pager state, which the filters, the
 * pager and export all change. Clicking a user sets Cur_UserId, which loads that user's platform
 * links into the right grid. Clicking a link loads its detail into the editors. Add, Update, Save
 * and Delete then work on those editors, with Cur_UserMatchCentreDT deciding whether Save inserts
 * or updates.
 */
using DevExpress.XtraEditors;
using HL_FristAidPlatform_DTO;
using HL_FristAidPlatform_Public;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace HL_FristAidPlatform_SYS
{
    public partial class Form_UserMain : XtraForm
    {
        #region 变量

        /// <summary>
        /// The 1-based page the user grid shows. Filter changes reset it to 1, and the pager and
        /// export set it through MyPagerEvents.
        /// </summary>
        private int curPage = 1;
        /// <summary>
        /// 分页控件的每页显示记录数
        /// </summary>
        private int pageSize = 100;
        /// <summary>
        /// 记录的总页数
        /// </summary>
        private int totalNumber = 0;

        #endregion

        /// <summary>
        /// 初始化类
        /// </summary>
        public Form_UserMain()
        {
            // Builds the controls and wires their events, including Load, which runs the first
            // queries.
            InitializeComponent();
        }

        /// <summary>
        /// The lookups are bound before the first query, because FillGridListCtrlQuery reads the
        /// gender lookup. The account editors are locked here without being cleared, so nothing can
        /// be typed until Add or Update is clicked.
        /// </summary>
        private void Form_UserMain_Load(object sender, EventArgs e)
        {
            //绑定下拉菜单控件数据源
            BindData();
            // 对应账号可编辑控制
            SetMatchCentreReadOnly(true, false);
            // 填充表格数据源
            RefreshGridList();
            // 焦点设置
            txt_Key.Focus();
        }

        #region 数据接口

        /// <summary>
        /// 绑定数据
        /// </summary>
        private void BindData()
        {
            BindGender();
            // 绑定所属系统模块
            BindSystemModule();
        }

        /// <summary>
        /// 绑定性别
        /// </summary>
        private void BindGender()
        {
            // If the request or binding throws, the error is logged and the form still opens
            // without gender options.
            try
            {
                // Passing "全部" lets the filter offer an all-genders entry next to the server's
                // list.
                System.Data.DataTable dtGender = DBHelpClass.Get("/api/base/T_Base_Gender/GetList");
                PublicClass.SetLookUpList(ref lookUpEdit_SelGender, dtGender, 1, 2, true, "全部");
            }
            catch (Exception ex)
            {
                PublicClass.WriteErrorLog(this.Text, "绑定性别：\r\n" + ex);
            }
        }

        /// <summary>
        /// 绑定所属系统模块
        /// </summary>
        private void BindSystemModule()
        {
            try
            {
                // One request feeds both the platform filter above the link grid and the platform
                // editor in the detail box.
                System.Data.DataTable dtSysModuleInfo = DBHelpClass.Get("/api/admin/T_SYS_SystemModule/GetIsHaveTimeAxisList?isHaveTimeAxis=0");
                PublicClass.SetLookUpList(lookUp_Sel_SystemModuleID, dtSysModuleInfo, "ID", "ShortName", true, "请选择");

                // The editor gets an empty caption instead of "请选择", because its own NullText
                // already prompts for a choice.
                PublicClass.SetLookUpList(lookUp_SystemModuleID, dtSysModuleInfo, "ID", "ShortName", true, "");
            }
            catch (Exception ex)
            {
                PublicClass.WriteErrorLog(this.Text, "绑定所属系统模块：\r\n" + ex);
            }
        }

        /// <summary>
        /// 填充表格数据源
        /// </summary>
        public void RefreshGridList()
        {
            // The query reuses the current page; a new keyword or gender filter sets it back to
            // page 1 first.
            FillGridListCtrlQuery(curPage);
        }

        /// <summary>
        /// 填充表格数据源
        /// </summary>
        /// <param name="curPage">当前页</param>
        private void FillGridListCtrlQuery(int curPage)
        {
            // A failed request is only logged, so the grid and pager keep the last page they
            // showed.
            try
            {
                // -1 is passed as the fallback when the gender lookup holds no usable value, and
                // it is sent to the server as the gender filter.
                int gender = PublicClass.ToInt32(lookUpEdit_SelGender.EditValue, -1);
                // The keyword is escaped, so characters such as '&' or '#' stay part of the search text.
                string keyWord = Uri.EscapeDataString(txt_Key.Text.Trim());

                // Example: page 2, size 100, gender -1 and keyword "a b" give
                // "api/admin/T_SYS_User?pageIndex=2&pageSize=100&gender=-1&keyWord=a%20b".
                System.Data.DataTable dt = DBHelpClass.Get(string.Format("api/admin/T_SYS_User?pageIndex={0}&pageSize={1}&gender={2}&keyWord={3}", curPage, pageSize, gender, keyWord));
                grid_User.DataSource = dt;
                // The count is read straight after this query and before any other request. It
                // goes to the pager with pageSize and curPage so the pager can redraw its page
                // count and position.
                totalNumber = DBHelpClass.TotalNumber;
                userControlForPage.RefreshPager(pageSize, totalNumber, curPage);
            }
            catch (Exception ex)
            {
                PublicClass.WriteErrorLog(this.Text, "绑定数据源：\r\n" + ex);
            }
        }

        /// <summary>
        /// 关键词变化时执行搜索
        /// </summary>
        private void txt_Key_TextChanged(object sender, EventArgs e)
        {
            // Every text change, so every keystroke, sends a new query. It starts from page 1
            // because the old page may not exist under the new filter.
            curPage = 1;
            RefreshGridList();
        }

        /// <summary>
        /// 性别关闭时，执行搜索
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lookUpEdit_SelGender_Closed(object sender, DevExpress.XtraEditors.Controls.ClosedEventArgs e)
        {
            // This runs when the dropdown closes, not on each change of value, so browsing the
            // list sends no query.
            curPage = 1;
            RefreshGridList();
        }

        /// <summary>
        /// 分页器翻页（只刷新列表）
        /// </summary>
        /// <param name="curPage">当前页</param>
        /// <param name="pageSize">页大小</param>
        private void MyPagerEvents(int curPage, int pageSize)
        {
            // The new page and page size are stored first, so that later calls to RefreshGridList,
            // from the query button or after an edit, stay on the page the user moved to.
            this.curPage = curPage;
            this.pageSize = pageSize;
            // The argument is used here, not the field, although both hold the same value at this
            // point.
            FillGridListCtrlQuery(curPage);
        }

        #endregion

        #region 按钮事件

        /// <summary>
        /// 查询
        /// </summary>
        private void btn_Select_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // This reruns the current page with the current filters. It does not go back to page
            // 1.
            RefreshGridList();
        }

        /// <summary>
        /// 新增
        /// </summary>
        private void btn_Insert_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The same edit form serves both add and update: mode 1 with no ID here, and mode 2
            // with the row's ID in Update. The list is only reloaded when the dialog returns OK.
            Form_UserEdit f = new Form_UserEdit(1, 0);
            if (f.ShowDialog() == DialogResult.OK)
            {
                RefreshGridList();
            }
        }

        /// <summary>
        /// 修改
        /// </summary>
        private void btn_Update_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // With an empty grid the button does nothing.
            if (grv_User.DataRowCount > 0)
            {
                // Only the first selected row is used.
                int rowHandle = grv_User.GetSelectedRows()[0];
                long id = Convert.ToInt64(grv_User.GetRowCellValue(rowHandle, "ID").ToString());
                Form_UserEdit f = new Form_UserEdit(2, id);
                if (f.ShowDialog() == DialogResult.OK)
                {
                    RefreshGridList();
                    // After the reload, the edited user is selected again by passing its ID as
                    // text to the locate helper.
                    PublicClass.LocationForGridView(grv_User, id.ToString(), 0);
                }
            }
        }

        /// <summary>
        /// 删除
        /// </summary>
        private void btn_Delete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Any exception here, including one from reading the cells, is logged and no message
            // box is shown.
            try
            {
                if (grv_User.DataRowCount > 0)
                {
                    int rowHandle = grv_User.GetSelectedRows()[0];
                    long id = Convert.ToInt64(grv_User.GetRowCellValue(rowHandle, "ID").ToString());
                    string loginName = grv_User.GetRowCellValue(rowHandle, "LoginName").ToString();
                    // An ID of 0 stops the delete before any confirmation or request.
                    if (id == 0)
                    {
                        XtraMessageBox.Show("请先选择要删除的用户！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                    // The login name is shown in the confirmation so the user can check which
                    // account will go.
                    if (XtraMessageBox.Show(string.Format("确定要删除用户【{0}】？", loginName), "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        List<T_SYS_UserDTO> datas = new List<T_SYS_UserDTO>();
                        T_SYS_UserDTO item = new T_SYS_UserDTO();

                        string postUrl = "api/admin/T_SYS_User/LogicalDelete";
                        item.ID = id;
                        // The record is not removed. The LogicalDelete endpoint receives the ID
                        // with DeleteFlag 1.
                        item.DeleteFlag = 1;
                        datas.Add(item);
                        // The factory gives an HTTP client that posts the one-item list and
                        // returns a result with a Success flag.
                        ClientFactory<T_SYS_UserDTO> factory = new HttpClientFactory<T_SYS_UserDTO>();
                        Client<T_SYS_UserDTO> client = factory.VisitFactory();
                        ListEntity<T_SYS_UserDTO> result = client.Post(postUrl, datas);
                        if (result.Success)
                        {
                            XtraMessageBox.Show("删除用户成功！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            // The list is reloaded on the same page, so the deleted user drops out
                            // of the grid.
                            RefreshGridList();
                        }
                        else
                        {
                            XtraMessageBox.Show("删除用户失败，请稍后重试！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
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
        /// 退出
        /// </summary>
        private void btn_Exit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Closes the form; Dispose then releases the components container.
            this.Close();
        }

        #endregion

        #region 子列表

        /// <summary>
        /// 单击用户列表绑定对应列表
        /// </summary>
        private void grid_User_MouseClick(object sender, MouseEventArgs e)
        {
            // Errors while reading the row or loading links are logged, and the link grid keeps
            // its previous data.
            try
            {
                if (grv_User.DataRowCount > 0)
                {
                    int rowHandle = grv_User.GetSelectedRows()[0];
                    // Cur_UserId is only changed here. It stays at the last clicked user while the
                    // user grid is reloaded or paged, and Save and the platform filter both act on
                    // it.
                    // Another user clears and locks the account editors, so a link opened for the
                    // previous user is not saved for this one.
                    long userId = PublicClass.ToInt64(grv_User.GetRowCellValue(rowHandle, "ID"), 0);
                    if (userId != Cur_UserId) SetMatchCentreReadOnly(true, true);
                    Cur_UserId = userId;
                    // 列表绑定数据
                    BindList_MatchCentre(Cur_UserId);
                }
            }
            catch (Exception ex)
            {
                // The message says which step failed; the exception text follows it.
                PublicClass.WriteErrorLog(this.Text, "单击用户列表绑定对应列表：\r\n" + ex);
            }
        }

        /// <summary>
        /// 对应账号切换
        /// </summary>
        private void lookUp_Sel_SystemModuleID_EditValueChanged(object sender, EventArgs e)
        {
            // 列表绑定数据
            BindList_MatchCentre(Cur_UserId);
        }

        /// <summary>
        /// 新增对应账号
        /// </summary>
        private void btn_MatchCentre_Add_Click(object sender, EventArgs e)
        {
            // 对应账号可编辑控制
            SetMatchCentreReadOnly(false, true);
            // null marks add mode: Save then runs the duplicate-platform check and takes the
            // insert branch with a new GUID.
            Cur_UserMatchCentreDT = null;
            // Update and Delete stay off while a new link is edited. A save or a click on the link
            // grid turns them back on.
            btn_MatchCentre_Update.Enabled = false;
            btn_MatchCentre_Delete.Enabled = false;
        }

        /// <summary>
        /// 修改对应账号
        /// </summary>
        private void btn_MatchCentre_Update_Click(object sender, EventArgs e)
        {
            // 绑定对应账号详情
            BindDetail_MatchCentre();
            // BindDetail_MatchCentre loads the selected link and locks the editors. This call
            // unlocks them again without clearing, so the loaded values can be edited.
            // Cur_UserMatchCentreDT then holds the row, which sends Save down the update branch.
            SetMatchCentreReadOnly(false, false);
            btn_MatchCentre_Add.Enabled = false;
            btn_MatchCentre_Delete.Enabled = false;
        }

        /// <summary>
        /// 删除对应账号
        /// </summary>
        private void btn_MatchCentre_Delete_Click(object sender, EventArgs e)
        {
            // Failures, including request exceptions, are logged. The list and editors stay as
            // they were.
            try
            {
                if (grv_MatchCentre.DataRowCount > 0)
                {
                    int rowHandle = grv_MatchCentre.GetSelectedRows()[0];
                    // Missing cells become empty strings, so a row without a GUID is caught by the
                    // next check instead of throwing.
                    string guid = PublicClass.ToString(grv_MatchCentre.GetRowCellValue(rowHandle, "GUID"), "");
                    string centreUser = PublicClass.ToString(grv_MatchCentre.GetRowCellValue(rowHandle, "CentreUser"), "");
                    if (string.IsNullOrEmpty(guid))
                    {
                        XtraMessageBox.Show("请先选择要删除的对应账号！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                    if (XtraMessageBox.Show(string.Format("确定要删除对应账号【{0}】？", centreUser), "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        List<T_SYS_UserMatchCentreDTO> datas = new List<T_SYS_UserMatchCentreDTO>();
                        T_SYS_UserMatchCentreDTO item = new T_SYS_UserMatchCentreDTO();

                        // A link is deleted by its GUID with DeleteFlag 1, in the same way users
                        // are deleted.
                        string postUrl = "api/admin/T_SYS_UserMatchCentre/LogicalDelete";
                        item.GUID = guid;
                        item.DeleteFlag = 1;
                        datas.Add(item);
                        ClientFactory<T_SYS_UserMatchCentreDTO> factory = new HttpClientFactory<T_SYS_UserMatchCentreDTO>();
                        Client<T_SYS_UserMatchCentreDTO> client = factory.VisitFactory();
                        ListEntity<T_SYS_UserMatchCentreDTO> result = client.Post(postUrl, datas);
                        if (result.Success)
                        {
                            XtraMessageBox.Show("删除对应账号成功！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            // The editors are cleared and locked so they do not keep showing the
                            // removed link. The list is then reloaded for the same user and
                            // platform filter.
                            SetMatchCentreReadOnly(true, true);
                            BindList_MatchCentre(Cur_UserId);
                        }
                        else
                        {
                            XtraMessageBox.Show("删除对应账号失败，请稍后重试！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                PublicClass.WriteErrorLog(this.Text, "删除对应账号：\r\n" + ex);
            }
        }

        /// <summary>
        /// 保存对应账号
        /// </summary>
        private void btn_MatchCentre_Save_Click(object sender, EventArgs e)
        {
            // Any exception is logged, and the editors stay open so the input is not lost.
            try
            {
                // 0 means no user row has been clicked since the form opened.
                if (Cur_UserId == 0)
                {
                    XtraMessageBox.Show("请在左侧用户列表中选择对应的用户账号！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                // "-1" stands for "nothing chosen". SetMatchCentreReadOnly clears the lookup to "-1", and a
                // null EditValue also maps to "-1" through ToString, so both count as no platform
                // selected.
                string systemModuleId = PublicClass.ToString(lookUp_SystemModuleID.EditValue, "-1");
                if (systemModuleId == "-1")
                {
                    XtraMessageBox.Show("请选择平台类型！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    lookUp_SystemModuleID.Focus();
                    return;
                }
                // The name is checked after trimming, so a name of only spaces is refused.
                if (string.IsNullOrEmpty(txt_CentreUser.Text.Trim()))
                {
                    XtraMessageBox.Show("对应账号名不能为空！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txt_CentreUser.Focus();
                    return;
                }
                if (Cur_UserMatchCentreDT == null)
                {
                    // The user's links on every platform, whatever lookUp_Sel_SystemModuleID
                    // filters the shown list to.
                    System.Data.DataTable allLinks = DBHelpClass.Get(string.Format("api/admin/T_SYS_UserMatchCentre/GetByUserID?userId={0}", Cur_UserId));
                    if (allLinks != null && allLinks.Rows.Count > 0)
                    {
                        // Duplicate check only runs when adding (Cur_UserMatchCentreDT is null).
                        string expression = string.Format("UserID={0} And SystemModuleID={1}", Cur_UserId, systemModuleId);
                        // Example: user 12 and platform "3" give the filter "UserID=12 And
                        // SystemModuleID=3". Any matching row stops the add, and the message names
                        // the platform from the lookup text.
                        System.Data.DataRow[] drs = allLinks.Select(expression);
                        if (drs.Length > 0)
                        {
                            XtraMessageBox.Show(string.Format("当前用户已经匹配{0}平台账号！", lookUp_SystemModuleID.Text), "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }
                    }
                }
                List<T_SYS_UserMatchCentreDTO> datas = new List<T_SYS_UserMatchCentreDTO>();
                T_SYS_UserMatchCentreDTO item = new T_SYS_UserMatchCentreDTO();

                string postUrl = string.Empty;
                // The update branch needs the row that BindDetail_MatchCentre loaded. In any other
                // case a new record is built.
                if (Cur_UserMatchCentreDT != null && Cur_UserMatchCentreDT.Rows.Count > 0)
                {
                    postUrl = "/api/admin/T_SYS_UserMatchCentre/UpdateNotNullColumns";
                    // The GUID comes from the Tag that BindDetail_MatchCentre set. Its key is
                    // taken from that Tag, not from the grid selection.
                    item.GUID = txt_CentreUser.Tag.ToString();
                    // DeleteFlag and CreatorID are copied from the loaded row, so they are sent
                    // unchanged. Only the editor fields get the current user and time.
                    item.DeleteFlag = PublicClass.ToInt32(Cur_UserMatchCentreDT.Rows[0]["DeleteFlag"], 0);
                    item.CreatorID = PublicClass.ToInt32(Cur_UserMatchCentreDT.Rows[0]["CreatorID"], 0);
                    item.EditorID = Information.User.ID;
                    item.Editor = Information.User.FullName;
                    item.EditTime = PublicClass.DateTimeNow();
                }
                else
                {
                    postUrl = "api/admin/T_SYS_UserMatchCentre/AddNotNullColumns";
                    // A new GUID is made on the client, so after saving the new link can be found
                    // in the grid by that GUID.
                    item.GUID = Guid.NewGuid().ToString();
                    item.DeleteFlag = 0;
                    item.CreatorID = Information.User.ID;
                    item.Creator = Information.User.FullName;
                    item.CreationDate = PublicClass.DateTimeNow();
                }
                // The same lookup value is parsed to a number here. The "-1" check above has
                // already ruled out the empty choice.
                item.SystemModuleID = PublicClass.ToInt64(lookUp_SystemModuleID.EditValue, 0);
                item.UserID = Cur_UserId;
                item.CentreUser = txt_CentreUser.Text.Trim();
                item.Remark = txt_Remark.Text.Trim();
                datas.Add(item);
                ClientFactory<T_SYS_UserMatchCentreDTO> factory = new HttpClientFactory<T_SYS_UserMatchCentreDTO>();
                Client<T_SYS_UserMatchCentreDTO> client = factory.VisitFactory();
                ListEntity<T_SYS_UserMatchCentreDTO> result = client.Post(postUrl, datas);
                if (result.Success)
                {
                    XtraMessageBox.Show("保存对应账号成功！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // The editors are locked and cleared, and the list is reloaded. Then all three
                    // buttons are turned back on, because Add or Update turned some of them off.
                    SetMatchCentreReadOnly(true, true);
                    BindList_MatchCentre(Cur_UserId);
                    btn_MatchCentre_Delete.Enabled = true;
                    btn_MatchCentre_Add.Enabled = true;
                    btn_MatchCentre_Update.Enabled = true;
                    // After saving, the saved link is selected again by GUID. This works for both
                    // add and update, because item.GUID was set in either case.
                    PublicClass.LocationForGridView(grv_MatchCentre, item.GUID, 0);
                }
                else
                {
                    // The same message is shown for every failure result. It asks for a unique
                    // account name.
                    XtraMessageBox.Show("保存对应账号失败(请确保账号名称唯一)！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception ex)
            {
                PublicClass.WriteErrorLog(this.Text, "保存对应账号：\r\n" + ex);
            }
        }

        #region Fun_对应账号

        /// <summary>
        /// 列表绑定数据
        /// </summary>
        /// <param name="userId">单击选中的当前数据</param>
        private void BindList_MatchCentre(long userId)
        {
            // Errors are logged, and the grid keeps its current data source.
            try
            {
                // With userId 0 no request is sent. The grid is then bound again to the last
                // loaded table, which is empty when the form opens.
                if (userId > 0)
                {
                    string url = string.Empty;
                    // The platform filter is optional: a value of 0 or less, or one that cannot be
                    // converted, lists the user's links on all platforms.
                    long systemModuleId = PublicClass.ToInt64(lookUp_Sel_SystemModuleID.EditValue, 0);
                    if (systemModuleId > 0)
                    {
                        // Example: user 12 with platform 3 gives
                        // "...GetByUserID?userId=12&systemModuleId=3". With no platform chosen it
                        // gives "...GetByUserID?userId=12".
                        url += "&systemModuleId=" + systemModuleId;
                    }
                    Cur_UserMatchCentre_List = DBHelpClass.Get(string.Format("api/admin/T_SYS_UserMatchCentre/GetByUserID?userId={0}{1}", userId, url));
                }
                grid_MatchCentre.DataSource = Cur_UserMatchCentre_List;
            }
            catch (Exception ex)
            {
                PublicClass.WriteErrorLog(this.Text, "绑定数据源：\r\n" + ex);
            }
        }

        /// <summary>
        /// 绑定对应账号详情
        /// </summary>
        private void BindDetail_MatchCentre()
        {
            // Failures are logged, and the editors keep what they held before.
            try
            {
                if (grv_MatchCentre.DataRowCount > 0)
                {
                    // 对应账号可编辑控制
                    SetMatchCentreReadOnly(true, false);

                    // The full record is fetched again by the selected row's GUID, not read from
                    // the grid, because the grid only holds the shown columns.
                    int rowHandle = grv_MatchCentre.GetSelectedRows()[0];
                    string guid = PublicClass.ToString(grv_MatchCentre.GetRowCellValue(rowHandle, "GUID"), "");
                    Cur_UserMatchCentreDT = DBHelpClass.GetDataRow(string.Format("api/admin/T_SYS_UserMatchCentre/{0}", guid));
                    if (Cur_UserMatchCentreDT != null && Cur_UserMatchCentreDT.Rows.Count > 0)
                    {
                        // The value is set as a string so it matches the form
                        // SetMatchCentreReadOnly and Save use. A missing value falls back to "-1",
                        // which Save treats as no platform chosen.
                        lookUp_SystemModuleID.EditValue = PublicClass.ToString(Cur_UserMatchCentreDT.Rows[0]["SystemModuleID"], "-1");
                        // The GUID is kept in the Tag of the name box. This is where Save's update
                        // branch reads its key.
                        txt_CentreUser.Tag = PublicClass.ToString(Cur_UserMatchCentreDT.Rows[0]["GUID"], "");
                        txt_CentreUser.Text = PublicClass.ToString(Cur_UserMatchCentreDT.Rows[0]["CentreUser"], "");
                        txt_Remark.Text = PublicClass.ToString(Cur_UserMatchCentreDT.Rows[0]["Remark"], "");
                    }
                }
            }
            catch (Exception ex)
            {
                PublicClass.WriteErrorLog(this.Text, "绑定详情：\r\n" + ex);
            }
        }

        /// <summary>
        /// This changes only the text shown in the platform column. The cell value stays the ID, so
        /// sorting, filtering and the duplicate check still use the number.
        /// </summary>
        private void grv_MatchCentre_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column.FieldName == "SystemModuleID")
            {
                // The value is compared as a string with five configured values in turn. Any other
                // value, or none, is shown as an empty cell.
                string columnVal = PublicClass.ToString(e.Value, "");
                if (columnVal == PublicClassForDataBase.Config10001)
                {
                    e.DisplayText = "胸痛中心";
                }
                else if (columnVal == PublicClassForDataBase.Config10002)
                {
                    e.DisplayText = "卒中中心";
                }
                else if (columnVal == PublicClassForDataBase.Config10003)
                {
                    e.DisplayText = "创伤救治中心";
                }
                else if (columnVal == PublicClassForDataBase.Config10004)
                {
                    e.DisplayText = "危重孕产妇中心";
                }
                else if (columnVal == PublicClassForDataBase.Config10005)
                {
                    e.DisplayText = "危重新生儿中心";
                }
                else
                {
                    e.DisplayText = "";
                }
            }
        }

        /// <summary>
        /// A click anywhere on the grid loads the selected link into the locked editors and turns
        /// on all three buttons. Update then unlocks the editors.
        /// </summary>
        private void grid_MatchCentre_MouseClick(object sender, MouseEventArgs e)
        {
            BindDetail_MatchCentre();
            btn_MatchCentre_Delete.Enabled = true;
            btn_MatchCentre_Add.Enabled = true;
            btn_MatchCentre_Update.Enabled = true;
        }

        /// <summary>
        /// 对应账号可编辑控制
        /// </summary>
        /// <param name="readOnly">是否只读</param>
        /// <param name="isClear">是否清空数据</param>
        private void SetMatchCentreReadOnly(bool readOnly, bool isClear)
        {
            // readOnly applies to all three editors together. isClear is independent of it, so Add
            // opens empty editors that can be edited, and after a save or delete the editors are
            // empty and locked.
            lookUp_SystemModuleID.ReadOnly = readOnly;
            txt_CentreUser.ReadOnly = readOnly;
            txt_Remark.ReadOnly = readOnly;
            if (isClear)
            {
                // This is the same value that Save checks for, so a cleared editor counts as no
                // platform chosen.
                lookUp_SystemModuleID.EditValue = "-1";
                txt_CentreUser.Text = "";
                txt_Remark.Text = "";
            }
        }

        #endregion

        #endregion

        #region UserControlForPage（翻页控件） 事件

        /// <summary>
        /// 导出
        /// </summary>
        /// <param name="singlePage"></param>
        public void ExportEvents(bool singlePage)
        {
            // Example: on page 3 of 100 with 250 records, the export loads page 1 with a size of
            // 250, exports it, then calls MyPagerEvents(3, 100). Math.Max keeps the size at least
            // 1 when the count is 0. MyPagerEvents also stores the page and size, so the restore
            // call is needed.
            int page = curPage, size = pageSize;
            // 导出全部页时，按当前筛选条件一次查询全部记录，导出后回到原来的页
            if (!singlePage) MyPagerEvents(1, Math.Max(totalNumber, 1));
            PublicClass.ExportToExcel(grv_User, this.Text);
            if (!singlePage) MyPagerEvents(page, size);
        }

        /// <summary>
        /// The designer wires this to the pager's export event. It passes whether only the current
        /// page should be exported.
        /// </summary>
        private void userControlForPage_exportEvents(bool singlePage)
        {
            ExportEvents(singlePage);
        }

        /// <summary>
        /// The designer wires this to the pager's page event. It passes the chosen page and page
        /// size.
        /// </summary>
        private void userControlForPage_myPagerEvents(int curPage, int pageSize)
        {
            MyPagerEvents(curPage, pageSize);
        }
        #endregion

        #region 对应账号 附加变量
        /// <summary>
        /// 当前用户id
        /// </summary>
        private long Cur_UserId = 0;
        /// <summary>
        /// 当前用户已经匹配的平台账号
        /// </summary>
        System.Data.DataTable Cur_UserMatchCentre_List = new System.Data.DataTable();
        /// <summary>
        /// 当前选中的用户已经属于对应账号的Data
        /// </summary>
        System.Data.DataTable Cur_UserMatchCentreDT = new System.Data.DataTable();

        #endregion
    }
}
