/*
 * Manages roles in a form: it lists roles from the admin API filtered by keyword and enabled
 * state, shows the details of a clicked row, creates, updates or logically deletes a role, and
 * edits which menus a role may use through a checkable tree. BindDetail is the hub: it copies the
 * selected row into Cur_RoleID and Cur_RoleName, stores the role's ID and GUID in the Tag of
 * txt_RoleName and txt_Description, and sets Flag to 2. Save reads those Tags and Flag to choose
 * between create and update. The permission save uses Cur_RoleID, so a row must be loaded before
 * either save can work on an existing role.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using HL_FristAidPlatform_Public;
using HL_FristAidPlatform_DTO;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;

namespace HL_FristAidPlatform_SYS
{
    public partial class Form_RoleMain : DevExpress.XtraEditors.XtraForm
    {
        public Form_RoleMain()
        {
            InitializeComponent();
        }

        /// <summary>
        /// On load the role grid and the menu tree are filled first, and then the detail group is
        /// set through PublicClass.EnabledControl.
        /// </summary>
        private void Form_RoleMain_Load(object sender, EventArgs e)
        {
            BindData();
            PublicClass.EnabledControl(groupR_Detail, true, false);
        }

        #region 按钮事件
        //查询
        private void btn_Select_ItemClick(object sender, ItemClickEventArgs e)
        {
            BindData();
        }

        /// <summary>
        /// Each text change re-queries both roles and menus, so typing sends one pair of requests
        /// per keystroke.
        /// </summary>
        private void txt_Key_TextChanged(object sender, EventArgs e)
        {
            BindData();
        }

        private void cmb_DeleteFlag_SelectedIndexChanged(object sender, EventArgs e)
        {
            BindData();
        }

        /// <summary>
        /// CalcHitInfo maps the click point to a grid element, so only clicks that land on a data
        /// row load details, and clicks on headers or empty space do nothing.
        /// </summary>
        private void grid_Role_MouseClick(object sender, MouseEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hInfo = this.grv_Role.CalcHitInfo(new System.Drawing.Point(e.X, e.Y));

            if (hInfo.InRow)
            {
                PublicClass.EnabledControl(this.groupR_Detail, true, false);
                BindDetail();
            }
        }

        //插入
        private void btn_Insert_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Flag 1 makes the next Save create a role with a new GUID. The enabled box is
            // pre-checked, so a new role defaults to DeleteFlag 0, and Delete stays disabled while
            // the new role is entered.
            PublicClass.EnabledControl(this.groupR_Detail, false, true);
            btn_Delete.Enabled = false;
            ckb_DeleteFlag.Checked = true;
            Flag = 1;
        }

        //修改
        private void btn_Update_ItemClick(object sender, ItemClickEventArgs e)
        {
            // BindDetail sets Flag to 2 only when the server returns the row, which is what sends
            // the next Save down the update path.
            BindDetail();
            PublicClass.EnabledControl(this.groupR_Detail, false, false);
            btn_Delete.Enabled = false;
        }

        //删除
        private void btn_Delete_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // With an empty grid nothing happens; otherwise the first selected row handle is
                // used, and any conversion error is caught and logged without a message.
                if (this.grv_Role.DataRowCount > 0)
                {
                    int selectedRow = grv_Role.GetSelectedRows()[0];
                    int roleID = Convert.ToInt32(this.grv_Role.GetRowCellValue(selectedRow, "ID").ToString());
                    string roleName = this.grv_Role.GetRowCellValue(selectedRow, "RoleName").ToString();

                    if (roleID == 0)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("请先选择要删除的角色！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }

                    if ((DevExpress.XtraEditors.XtraMessageBox.Show(String.Format("确定要删除角色【{0}】？", roleName), "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes))
                    {
                        List<T_SYS_RoleDTO> list = new List<T_SYS_RoleDTO>();
                        T_SYS_RoleDTO RoleDTO = new T_SYS_RoleDTO();
                        String postUrl = "api/admin/T_SYS_Role/LogicalDelete";
                        RoleDTO.ID = roleID;
                        // The role is marked with DeleteFlag 1 rather than removed, and 1 is the
                        // value the 禁用 filter in BindRole requests.
                        RoleDTO.DeleteFlag = 1;
                        list.Add(RoleDTO);
                        ClientFactory<T_SYS_RoleDTO> factory = new HttpClientFactory<T_SYS_RoleDTO>();
                        Client<T_SYS_RoleDTO> client = factory.VisitFactory();
                        ListEntity<T_SYS_RoleDTO> result = client.Post(postUrl, list);
                        if (result.Success)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("删除角色成功！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                            PublicClass.EnabledControl(this.groupR_Detail, true, false);
                            // Flag 0 is neither the insert value 1 nor the 2 set by BindDetail;
                            // Save treats every value other than 1 as an update.
                            Flag = 0;
                            BindData();
                        }
                        else
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("删除角色失败，请稍后重试！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                PublicClass.WriteErrorLog(this.Text, "删除：\r\n" + ex);
            }
        }

        //保存
        private void btn_Save_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                //验证文本框是否为空
                if (String.IsNullOrEmpty(txt_RoleName.Text.Trim()))
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("角色名称不能为空！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txt_RoleName.Focus();
                    return;
                }

                List<T_SYS_RoleDTO> list = new List<T_SYS_RoleDTO>();
                T_SYS_RoleDTO RoleDTO = new T_SYS_RoleDTO();
                String postUrl = String.Empty;
                // Flag 1 posts to the base endpoint with a fresh GUID. Any other value posts to
                // Update and takes the ID and GUID from the Tags that BindDetail filled. If those
                // Tags are null, ToString throws, and the catch below only logs the error.
                if (Flag == 1)
                {
                    postUrl = "api/admin/T_SYS_Role";
                    RoleDTO.GUID = Guid.NewGuid().ToString();
                }
                else
                {
                    postUrl = "api/admin/T_SYS_Role/Update";
                    RoleDTO.ID = Convert.ToInt32(txt_RoleName.Tag.ToString());
                    RoleDTO.GUID = txt_Description.Tag.ToString();
                }

                RoleDTO.RoleName = txt_RoleName.Text.Trim();
                RoleDTO.Description = txt_Description.Text.Trim();

                // Checked (启用) maps to DeleteFlag 0 and unchecked to 1, the same mapping BindRole
                // uses for its filter.
                RoleDTO.DeleteFlag = ckb_DeleteFlag.Checked ? 0 : 1;
                 
                //获取当前系统时间
                RoleDTO.CreationDate = PublicClass.DateTimeNow();
                // Creation time and creator are set on both insert and update, so an update
                // overwrites them with the current time and user.
                RoleDTO.CreatorID = Information.User.ID;
                RoleDTO.Creator = Information.User.FullName;

                //角色权限
                string RoleOperating_ID = null;
                string RoleOperating_Name = null;
                // Only the ID string of the checked operation items (ADD, UPDATE, GET, DELETE) is
                // stored, with "#" as the separator. BindDetail splits the same field back on '#'.
                PublicClass.GetCheckedListBoxItemValues(this.checkedListBoxControl_RoleOperating, "#", ref RoleOperating_ID, ref RoleOperating_Name);
                RoleDTO.RoleOperating = RoleOperating_ID;
                 
                list.Add(RoleDTO);
                ClientFactory<T_SYS_RoleDTO> factory = new HttpClientFactory<T_SYS_RoleDTO>();
                Client<T_SYS_RoleDTO> client = factory.VisitFactory();
                ListEntity<T_SYS_RoleDTO> result = client.Post(postUrl, list);
                if (result.Success)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("保存角色信息成功！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                    PublicClass.EnabledControl(this.groupR_Detail, true, false);
                    Flag = 0;
                    BindData();

                    btn_Delete.Enabled = true;
                    // The rebind above replaces the grid's data source, so the saved row is
                    // located by its GUID only after BindData has run.
                    PublicClass.LocationForGridView(grv_Role, RoleDTO.GUID, 1);//保存成功之后重新定位
                }
                else
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("保存失败，请稍后重试！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception ex)
            {
                PublicClass.WriteErrorLog(this.Text, "保存：\r\n" + ex);
            }
        }

        //退出
        private void btn_Exit_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.Close();
        }
         
        /// <summary>
        /// Toggles the detail group between a collapsed height of 20 and an expanded height of 320.
        /// ︾ is the collapsed marker, so clicking it expands the group and shows ︽.
        /// </summary>
        private void label_Show_Templet_Click(object sender, EventArgs e)
        {
            if (label_Show_Templet.Text == "︾")
            {
                label_Show_Templet.Text = "︽";
                groupR_Detail.Height = 320;
            }
            else
            {
                label_Show_Templet.Text = "︾";
                groupR_Detail.Height = 20;
            }
        }
        #endregion

        #region 自定义方法
        /// <summary>
        /// Roles and menus are always reloaded together, so every filter change also rebinds the
        /// menu tree.
        /// </summary>
        private void BindData()
        {
            BindRole();//绑定角色
            BindMenu();
        }

        //查询角色
        private void BindRole()
        {
            try
            {
                // 启用 maps to 0 and 禁用 to 1. Any other text, including 全部 or an empty box, maps to
                // -1.
                Int32 deleteFlag = -1;//“-1”表示查全部；“0”表示不删除的；“1”表示删除的
                if (cmb_DeleteFlag.Text.Trim() == "启用")
                    deleteFlag = 0;
                else if (cmb_DeleteFlag.Text.Trim() == "禁用")
                    deleteFlag = 1;
                else
                    deleteFlag = -1;

                // The keyword is URL-encoded, so characters such as & or # stay part of it.
                DataTable dt = DBHelpClass.Get(String.Format("api/admin/T_SYS_Role?keyWord={0}&deleteFlag={1}",
                    Uri.EscapeDataString(txt_Key.Text.Trim()), deleteFlag));
                // On an exception the previous data source stays in place and the error is only
                // logged.
                this.grid_Role.DataSource = dt;
            }
            catch (Exception ex)
            {
                PublicClass.WriteErrorLog(this.Text, "绑定角色：\r\n" + ex);
            }
        }

        //查询角色详情
        private void BindDetail()
        {
            try
            {
                if (this.grv_Role.DataRowCount > 0)
                {
                    //执行查询 
                    int selectedRow = grv_Role.GetSelectedRows()[0];
                    // Cur_RoleID and Cur_RoleName are set from the grid before the fetch, so they
                    // change even when the server returns no row; in that case Flag and the
                    // editors keep their old values.
                    Cur_RoleID = Convert.ToInt64(this.grv_Role.GetRowCellValue(selectedRow, "ID").ToString());
                    Cur_RoleName = this.grv_Role.GetRowCellValue(selectedRow, "RoleName").ToString();

                    DataTable dt = DBHelpClass.GetDataRow(String.Format("api/admin/T_SYS_Role/{0}", Cur_RoleID));

                    if (dt != null && dt.Rows.Count > 0)
                    {
                        Flag = 2;
                        txt_RoleName.Tag = dt.Rows[0]["ID"].ToString();
                        txt_RoleName.Text = dt.Rows[0]["RoleName"].ToString();
                        txt_Description.Tag = dt.Rows[0]["GUID"].ToString();
                        txt_Description.Text = dt.Rows[0]["Description"].ToString();
                        // The box is checked only when DeleteFlag trims to exactly "0"; any other
                        // value, including empty, leaves it unchecked.
                        ckb_DeleteFlag.Checked = dt.Rows[0]["DeleteFlag"].ToString().Trim() == "0";

                        //角色权限
                        string roleOperating = dt.Rows[0]["RoleOperating"]?.ToString() ?? "";
                        // A DBNull column is not null, so its ToString gives "" and SetItemChecked
                        // receives an empty string rather than null.
                        PublicClass.SetItemChecked(this.checkedListBoxControl_RoleOperating, roleOperating, '#');
                    }

                    // The tree is rebound before the role's granted menus are applied, so the
                    // checks land on freshly loaded nodes.
                    BindMenu();//绑定菜单

                    //查询该角色已经授权的菜单
                    DataTable RoleMenuDT = DBHelpClass.Get(String.Format("/api/admin/T_SYS_RoleMenu/GetList?roleID={0}", Cur_RoleID));
                    // A role with no granted menus skips SetCheckMenu entirely.
                    if (RoleMenuDT != null && RoleMenuDT.Rows.Count > 0)
                    {
                        SetCheckMenu(RoleMenuDT);
                    }
                }
            }
            catch (Exception ex)
            {
                PublicClass.WriteErrorLog(this.Text, "绑定详情：\r\n" + ex);
            }
        }

        //设置选中的菜单
        public void SetCheckMenu(DataTable RoleMenuDT)
        {
            // Each granted MenuID walks the whole tree, so 3 grants over 40 nodes cost 120
            // comparisons.
            for (int n = 0; n < RoleMenuDT.Rows.Count; n++)
            {
                string MenuID = RoleMenuDT.Rows[n]["MenuID"].ToString().Trim();
                //设置选中当前角色已经授权的菜单
                SetNodeChecked(MenuID, treeList_Menu.Nodes);
            }
        }

        //菜单绑定树
        private void SetNodeChecked(string key, TreeListNodes node)
        {
            // Only nodes whose ID string equals the key are checked, and the state is not pushed
            // to parents or children here. The walk continues after a match, so a repeated ID is
            // checked everywhere it appears.
            foreach (TreeListNode childNode in node)
            {
                DataRowView row = treeList_Menu.GetDataRecordByNode(childNode) as DataRowView;
                if (row["ID"].ToString() == key)
                {
                    //设置树节点CheckBox被选中  
                    childNode.Checked = true;
                }
                if (childNode.HasChildren)
                {
                    SetNodeChecked(key, childNode.Nodes);
                }
            }
        }

        //绑定菜单
        private void BindMenu()
        {
            try
            {
                // The tree is replaced only when rows come back; a null or empty result leaves the
                // current tree as it is.
                DataTable dt = DBHelpClass.Get("api/admin/T_SYS_Menu/GetList");
                if ((dt != null) && (dt.Rows.Count > 0))
                {
                    treeList_Menu.DataSource = dt;
                    treeList_Menu.KeyFieldName = "ID";
                    // A row whose ParentID equals another row's ID becomes that row's child, and
                    // ExpandAll then opens every level.
                    this.treeList_Menu.ParentFieldName = "ParentID";
                    treeList_Menu.ExpandAll();
                }
            }
            catch (Exception ex)
            {
                PublicClass.WriteErrorLog(this.Text, "绑定树形菜单：\r\n" + ex);
            }
        }

        #region 树节点选中的事件
        private void treeList_Menu_AfterCheckNode(object sender, NodeEventArgs e)
        {
            // A user toggle first copies the new state to every descendant, then recomputes the
            // ancestors from their children.
            SetCheckedChildNodes(e.Node, e.Node.CheckState);
            SetCheckedParentNodes(e.Node, e.Node.CheckState);
        }

        private void treeList_Menu_BeforeCheckNode(object sender, CheckNodeEventArgs e)
        {
            // Clicks cycle between two states only: Checked goes to Unchecked, and Unchecked or
            // Indeterminate goes to Checked. Indeterminate therefore comes only from
            // SetCheckedParentNodes.
            e.State = e.PrevState == CheckState.Checked ? CheckState.Unchecked : CheckState.Checked;
        }

        /// <summary>
        /// 设置子节点的状态相同
        /// </summary>
        private void SetCheckedChildNodes(TreeListNode node, CheckState check)
        {
            // Every descendant receives the same state, and the recursion goes as deep as the
            // subtree.
            for (int i = 0; i < node.Nodes.Count; i++)
            {
                node.Nodes[i].CheckState = check;
                SetCheckedChildNodes(node.Nodes[i], check);
            }
        }
        /// <summary>
        /// 设置父节点，父节点的状态要分情况确定
        /// </summary>
        /// <param name="node">当前节点</param>
        /// <param name="check">当前节点的状态</param>
        private void SetCheckedParentNodes(TreeListNode node, CheckState check)
        {
            // The parent takes the clicked node's state when every sibling matches it, and
            // Indeterminate otherwise. The original check is passed upward, not the parent's
            // result. Example: checking A while sibling B is unchecked makes their parent
            // Indeterminate, and the grandparent, comparing its children with Checked, also
            // becomes Indeterminate.
            if (node.ParentNode != null)
            {
                bool mixed = false;
                CheckState state;
                for (int i = 0; i < node.ParentNode.Nodes.Count; i++)
                {
                    state = node.ParentNode.Nodes[i].CheckState;
                    if (!check.Equals(state))
                    {
                        mixed = true;
                        break;
                    }
                }
                node.ParentNode.CheckState = mixed ? CheckState.Indeterminate : check;
                SetCheckedParentNodes(node.ParentNode, check);
            }
        }
        #endregion

        /// <summary>
        /// 保存权限分配按钮事件
        /// </summary>
        private void btn_SaveRoleMenu_Click(object sender, EventArgs e)
        {
            try
            {
                // Cur_RoleID is above 0 only after BindDetail has loaded a row.
                if (Cur_RoleID > 0)
                {
                    // The loading message is hidden on both the normal path and the exception
                    // path.
                    loading.ShowMessage("请稍后", "正在进行数据处理...");
                    // Existing mappings are removed first and new ones are posted one by one. If a
                    // later post fails, the others are still posted and the failure message is
                    // shown.
                    bool saved = DeleteRoleMenu(Cur_RoleID);
                    if (saved)
                    {
                        // FindOrigin includes Indeterminate nodes, so a partly checked parent's
                        // menu ID is saved as well.
                        List<string> menus = FindOrigin(treeList_Menu, "ID");
                        foreach (string keyId in menus)
                        {
                            // The save call comes before && so that it always runs; saved stays
                            // false once any post fails. If the delete failed, nothing is posted
                            // and the failure message is shown.
                            saved = SaveRoleMenu(Cur_RoleID, Convert.ToInt64(keyId)) && saved;
                        }
                    }
                    loading.HideMessage();
                    if (saved)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(string.Format("给角色【{0}】分配权限成功！", Cur_RoleName), "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    else
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(string.Format("给角色【{0}】分配权限失败，请稍后重试！", Cur_RoleName), "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                else
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("请先在左侧列表中选择需要进行权限分配的角色！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            catch (Exception ex)
            {
                loading.HideMessage();
                PublicClass.WriteErrorLog(this.Text, "保存权限分配按钮事件：\r\n" + ex);
            }
        }

        /// <summary>
        /// 先删除当前角色已经赋予的所有权限
        /// </summary>
        public bool DeleteRoleMenu(Int64 roleID)
        {
            try
            {
                List<T_SYS_RoleMenuDTO> list = new List<T_SYS_RoleMenuDTO>();
                T_SYS_RoleMenuDTO RoleMenuDTO = new T_SYS_RoleMenuDTO();
                // Only RoleID identifies what to delete; MenuID keeps its default value.
                String postUrl = "api/admin/T_SYS_RoleMenu/PhysicalDelete";
                RoleMenuDTO.GUID = Guid.NewGuid().ToString();
                RoleMenuDTO.RoleID = roleID;
                RoleMenuDTO.DeleteFlag = 0;
                list.Add(RoleMenuDTO);
                ClientFactory<T_SYS_RoleMenuDTO> factory = new HttpClientFactory<T_SYS_RoleMenuDTO>();
                Client<T_SYS_RoleMenuDTO> client = factory.VisitFactory();
                ListEntity<T_SYS_RoleMenuDTO> result = client.Post(postUrl, list);
                return result.Success;
            }
            catch (Exception ex)
            {
                PublicClass.WriteErrorLog(this.Text, "先删除当前角色已经赋予的所有权限：\r\n" + ex);
                return false;
            }

        }

        /// <summary>
        /// 保存权限方法
        /// </summary>
        private bool SaveRoleMenu(Int64 roleID, Int64 menuID)
        {
            try
            {
                List<T_SYS_RoleMenuDTO> list = new List<T_SYS_RoleMenuDTO>();
                T_SYS_RoleMenuDTO RoleMenuDTO = new T_SYS_RoleMenuDTO();
                String postUrl = "api/admin/T_SYS_RoleMenu";
                // Each mapping goes in its own request, so N checked menus mean N posts.
                RoleMenuDTO.GUID = Guid.NewGuid().ToString();
                RoleMenuDTO.RoleID = roleID;
                RoleMenuDTO.MenuID = menuID;
                RoleMenuDTO.DeleteFlag = 0;
                list.Add(RoleMenuDTO);
                ClientFactory<T_SYS_RoleMenuDTO> factory = new HttpClientFactory<T_SYS_RoleMenuDTO>();
                Client<T_SYS_RoleMenuDTO> client = factory.VisitFactory();
                ListEntity<T_SYS_RoleMenuDTO> result = client.Post(postUrl, list);
                return result.Success;
            }
            catch (Exception ex)
            {
                PublicClass.WriteErrorLog(this.Text, "保存权限：\r\n" + ex);
                return false;
            }
        }

        // 获取当前选中树主键ID
        private void GetCheckedKeyID(TreeList treeList, TreeListNode parentNode, string columnField, ref List<string> lstCheckedKeyID)
        {
            // Any state other than Unchecked counts as selected, Indeterminate included.
            if (parentNode.CheckState != CheckState.Unchecked)
            {
                DataRowView parentRow = treeList.GetDataRecordByNode(parentNode) as DataRowView;
                if (parentRow != null)
                {
                    // The direct cast requires the column to hold string values.
                    string keyID = (string)parentRow[columnField];
                    // Contains keeps each ID once, using a linear search over the list.
                    if (!lstCheckedKeyID.Contains(keyID))
                    {
                        lstCheckedKeyID.Add(keyID);
                    }
                }
            }
            // Each child is collected by the recursion, so every node is visited once.
            foreach (TreeListNode node in parentNode.Nodes)
            {
                GetCheckedKeyID(treeList, node, columnField, ref lstCheckedKeyID);
            }
        }

        //查找已经选择的菜单
        private List<string> FindOrigin(TreeList treeList, string columnField)
        {
            List<string> lstCheckedKeyID = new List<string>();
            // An empty tree yields an empty list, so the permission save deletes every mapping,
            // posts nothing and reports success.
            if (treeList.Nodes.Count > 0)
            {
                // 遍历所有根节点
                foreach (TreeListNode parentNode in treeList.Nodes)
                {
                    GetCheckedKeyID(treeList, parentNode, columnField, ref lstCheckedKeyID);
                }
            }
            return lstCheckedKeyID;
        }


        #endregion
    }
}
