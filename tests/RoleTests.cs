/*
 * Exercises the role screen Form_RoleMain: filtering by keyword and enabled state, creating and
 * updating roles with operation rights, logical deletion, granting menus through the menu tree,
 * the tree's tri-state checks, and folding the detail panel. The constructor posts a second,
 * disabled role before opening the form, so the grid starts with two roles. Helpers find tree
 * nodes by menu ID and read a role's granted menus back from the API.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using HL_FristAidPlatform_DTO;
using HL_FristAidPlatform_Public;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace HL_FristAidPlatform_SYS.Tests
{
    public class RoleTests : ScreenTest
    {
        private readonly Form_RoleMain form;
        private readonly GridControl grid;

        public RoleTests()
        {
            // This is posted before Open so the form's first load includes it. DeleteFlag 1 makes
            // it the disabled role, and RoleOperating GET gives it a single right.
            new HttpClientFactory<T_SYS_RoleDTO>().VisitFactory().Post("api/admin/T_SYS_Role", new List<T_SYS_RoleDTO>
            {
                new T_SYS_RoleDTO { GUID = "r2", RoleName = "护理角色", RoleOperating = "GET", DeleteFlag = 1 }
            });
            form = Open<Form_RoleMain>();
            grid = Get<GridControl>(form, "grid_Role");
        }

        /// <summary>
        /// Sets the status combo's text and then calls its SelectedIndexChanged handler directly,
        /// which is the step that refilters the grid.
        /// </summary>
        private void Status(string text)
        {
            Get<ComboBoxEdit>(form, "cmb_DeleteFlag").Text = text;
            Call(form, "cmb_DeleteFlag_SelectedIndexChanged", null, null);
        }

        /// <summary>
        /// Returns the operation-right items in display order. The tests below show index 0 as ADD,
        /// 1 as UPDATE and 2 as GET, out of four items.
        /// </summary>
        private CheckedListBoxItem[] Rights()
        {
            return Get<CheckedListBoxControl>(form, "checkedListBoxControl_RoleOperating").Items.Cast<CheckedListBoxItem>().ToArray();
        }

        /// <summary>
        /// Searches only the root nodes and their direct children, so menus nested deeper than two
        /// levels would not be found.
        /// </summary>
        private TreeListNode Node(string id)
        {
            var tree = Get<TreeList>(form, "treeList_Menu");
            var all = new List<TreeListNode>();
            foreach (TreeListNode root in tree.Nodes)
            {
                all.Add(root);
                all.AddRange(root.Nodes);
            }
            return all.First(n => ((DataRowView)tree.GetDataRecordByNode(n))["ID"].ToString() == id);
        }

        /// <summary>
        /// Sorts the granted menu IDs as strings so the comparison does not depend on the order the
        /// server returns them in.
        /// </summary>
        private List<string> Granted(int roleID)
        {
            return DBHelpClass.Get("api/admin/T_SYS_RoleMenu/GetList?roleID=" + roleID).Rows.Cast<DataRow>().Select(r => r["MenuID"].ToString()).OrderBy(x => x).ToList();
        }

        [Fact]
        public void ListsByKeywordAndStatus()
        {
            // With status 全部 both roles are listed; 启用 keeps roles with DeleteFlag 0 and 禁用 those
            // with DeleteFlag 1.
            Assert.Equal(new[] { "系统管理员", "护理角色" }, Column(grid, "RoleName"));
            Status("启用");
            Assert.Equal(new[] { "系统管理员" }, Column(grid, "RoleName"));
            Status("禁用");
            Assert.Equal(new[] { "护理角色" }, Column(grid, "RoleName"));
            Status("全部");
            Get<TextEdit>(form, "txt_Key").Text = "护理";
            Assert.Equal(new[] { "护理角色" }, Column(grid, "RoleName"));
        }

        [Fact]
        public void CreatesWithOperationRights()
        {
            Click(form, "btn_Insert_ItemClick");
            Get<TextEdit>(form, "txt_RoleName").Text = "审核员";
            // Ticking items 0 and 2 saves RoleOperating as ADD#GET, the ticked values joined with
            // # in item order.
            Rights()[0].CheckState = CheckState.Checked;
            Rights()[2].CheckState = CheckState.Checked;
            Click(form, "btn_Save_ItemClick");

            Assert.Equal("保存角色信息成功！", Messages.Last());
            var saved = ApiRow("api/admin/T_SYS_Role/3");
            Assert.Equal("ADD#GET", saved["RoleOperating"]);
            Assert.Equal("0", saved["DeleteFlag"]);
            // The creator fields come from the signed-in user, ID 1, 管理员.
            Assert.Equal("1", saved["CreatorID"]);
            Assert.Equal("管理员", saved["Creator"]);
            Assert.Contains("审核员", Column(grid, "RoleName"));
        }

        [Fact]
        public void ShowsAndUpdatesRightsOfAClickedRole()
        {
            ClickRow(grid, 1);
            Assert.Equal("护理角色", Get<TextEdit>(form, "txt_RoleName").Text);
            // The role posted with GET shows only item 2 ticked, and its DeleteFlag 1 shows as an
            // unticked box.
            Assert.Equal(new[] { false, false, true, false }, Rights().Select(i => i.CheckState == CheckState.Checked));
            Assert.False(Get<CheckEdit>(form, "ckb_DeleteFlag").Checked);

            Click(form, "btn_Update_ItemClick");
            Rights()[1].CheckState = CheckState.Checked;
            // Ticking the box saves DeleteFlag 0, so the box means enabled. Adding item 1 gives
            // UPDATE#GET.
            Get<CheckEdit>(form, "ckb_DeleteFlag").Checked = true;
            Click(form, "btn_Save_ItemClick");

            var saved = ApiRow("api/admin/T_SYS_Role/2");
            Assert.Equal("UPDATE#GET", saved["RoleOperating"]);
            Assert.Equal("0", saved["DeleteFlag"]);
        }

        [Fact]
        public void DeletedRoleIsFoundUnderDisabled()
        {
            // The deleted 系统管理员 still exists and is now listed under 禁用 together with 护理角色.
            ClickRow(grid, 0);
            Click(form, "btn_Delete_ItemClick");
            Assert.Equal(new[] { "确定要删除角色【系统管理员】？", "删除角色成功！" }, Messages);
            Status("禁用");
            Assert.Equal(new[] { "系统管理员", "护理角色" }, Column(grid, "RoleName"));
        }

        [Fact]
        public void GrantsCheckedMenusOnceEachAndTicksThemAgain()
        {
            // Role 2 starts with no grants. Checking node 1 checks children 2 to 5, checking 6
            // adds it, and unchecking 5 leaves 1 indeterminate. The save grants each checked menu
            // and the partly checked parent once: 1, 2, 3, 4 and 6.
            ClickRow(grid, 1);
            Assert.Empty(Granted(2));
            ClickCheck(Node("1"));
            ClickCheck(Node("6"));
            ClickCheck(Node("5"));
            Click(form, "btn_SaveRoleMenu_Click");
            Assert.Equal("给角色【护理角色】分配权限成功！", Messages.Last());
            Assert.Equal(new[] { "1", "2", "3", "4", "6" }, Granted(2));

            // Clicking another role and back reloads the tree from the saved grants, ticking every
            // granted menu and leaving 5 unticked.
            ClickRow(grid, 0);
            ClickRow(grid, 1);
            Assert.Equal(new[] { true, true, true, true, false, true }, new[] { "1", "2", "3", "4", "5", "6" }.Select(id => Node(id).Checked));

            // A menu the server refuses (deleted meanwhile) makes the grant fail, not succeed.
            ClickCheck(Node("5"));
            // Menu 5 is ticked again and then deleted logically through the API before the save.
            // The server refuses it and the screen reports failure rather than success.
            new HttpClientFactory<T_SYS_MenuDTO>().VisitFactory().Post("api/admin/T_SYS_Menu/LogicalDelete", new List<T_SYS_MenuDTO> { new T_SYS_MenuDTO { ID = 5, DeleteFlag = 1 } });
            Click(form, "btn_SaveRoleMenu_Click");
            Assert.Equal("给角色【护理角色】分配权限失败，请稍后重试！", Messages.Last());
        }

        [Fact]
        public void TreeChecksFollowChildrenAndParents()
        {
            // Checking a parent checks all its children. Unchecking one child makes the parent
            // indeterminate, and checking it again restores the parent. Unchecking the parent
            // clears the whole branch.
            ClickCheck(Node("1"));
            Assert.All(new[] { "2", "3", "4", "5" }, id => Assert.Equal(CheckState.Checked, Node(id).CheckState));
            ClickCheck(Node("3"));
            Assert.Equal(CheckState.Unchecked, Node("3").CheckState);
            Assert.Equal(CheckState.Indeterminate, Node("1").CheckState);
            ClickCheck(Node("3"));
            Assert.Equal(CheckState.Checked, Node("1").CheckState);
            ClickCheck(Node("1"));
            Assert.All(new[] { "1", "2", "3", "4", "5" }, id => Assert.Equal(CheckState.Unchecked, Node(id).CheckState));
        }

        [Fact]
        public void FoldsAndUnfoldsTheDetailPanel()
        {
            // Each click of the label toggles the detail group between 20 and 320 pixels high and
            // swaps the arrow glyph to match.
            var label = Get<Label>(form, "label_Show_Templet");
            Click(form, "label_Show_Templet_Click");
            Assert.Equal("︾", label.Text);
            Assert.Equal(20, Get<GroupControl>(form, "groupR_Detail").Height);
            Click(form, "label_Show_Templet_Click");
            Assert.Equal("︽", label.Text);
            Assert.Equal(320, Get<GroupControl>(form, "groupR_Detail").Height);
        }
    }
}
