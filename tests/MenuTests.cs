/*
 * Exercises the menu maintenance screen Form_MenuMain. Each test opens a fresh form against the
 * per-test API server and drives its controls by field or handler name. It then checks both the
 * grid and what the API stores afterwards. The tests cover filtering by keyword and system module,
 * paging, creating top-level and child menus, viewing and updating a menu with an icon, confirmed
 * deletion, and CSV export of one page or all pages. The row positions and IDs asserted here
 * expect six menus listed for module 1 when the screen first loads.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using HL_FristAidPlatform_DTO;
using HL_FristAidPlatform_Public;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace HL_FristAidPlatform_SYS.Tests
{
    public class MenuTests : ScreenTest
    {
        /// <summary>
        /// xUnit builds a new class instance per test, so the form and grid come from the screen's
        /// first load every time and no test sees another's changes.
        /// </summary>
        private readonly Form_MenuMain form;
        private readonly GridControl grid;

        public MenuTests()
        {
            form = Open<Form_MenuMain>();
            grid = Get<GridControl>(form, "grid_Menu");
        }

        /// <summary>
        /// Presses a button inside the paging user control by its field name, then pumps the
        /// message loop so the reload the button starts has finished before the next assertion.
        /// </summary>
        private void Pager(string button)
        {
            Get<SimpleButton>(Get<UserControlForPage>(form, "userControlForPage"), button).PerformClick();
            Application.DoEvents();
        }

        [Fact]
        public void ListsByKeywordAndModuleAndPages()
        {
            // Module 1 is preselected on load. Row 1 is a child menu whose ParentName column shows
            // its parent 系统管理.
            Assert.Equal("1", Get<LookUpEdit>(form, "LUEdit_SelSystemModule").EditValue);
            Assert.Equal(6, Rows(grid).Rows.Count);
            Assert.Equal("系统管理", Rows(grid).Rows[1]["ParentName"]);

            // Setting Text alone refilters the grid. None of the five matched names contains GL,
            // so the keyword is matched against another column; the export below shows 角色管理 with
            // short code JSGL.
            Get<TextEdit>(form, "txt_Key").Text = "GL";
            Assert.Equal(new[] { "系统管理", "菜单管理", "职位管理", "角色管理", "用户管理" }, Column(grid, "MenuName"));
            // The keyword stays in force while the module changes, and module 2 has no menu
            // matching it.
            Get<LookUpEdit>(form, "LUEdit_SelSystemModule").EditValue = "2";
            Assert.Empty(Rows(grid).Rows);

            Get<LookUpEdit>(form, "LUEdit_SelSystemModule").EditValue = "1";
            Get<TextEdit>(form, "txt_Key").Text = "";
            // The pager handler is called directly with page 1 and four rows per page. Next then
            // moves to page 2, which holds the remaining two rows, IDs 4 and 5, and leaves curPage
            // at 2.
            Call(form, "userControlForPage_myPagerEvents", 1, 4);
            Pager("btn_Next");
            Assert.Equal(new[] { "4", "5" }, Column(grid, "ID"));
            Assert.Equal(2, form.curPage);
        }

        [Fact]
        public void CreatesTopLevelAndChildMenusWithCtrlS()
        {
            // Picking a module fills the parent lookup with the top-level entry 顶级菜单 first,
            // followed by that module's six menus.
            Click(form, "btn_Insert_ItemClick");
            Pick(Get<LookUpEdit>(form, "LUEdit_SystemModule"), "系统管理");
            var parent = Get<LookUpEdit>(form, "LUEdit_Parent");
            Assert.Equal(new[] { "顶级菜单", "系统管理", "菜单管理", "职位管理", "个人信息", "角色管理", "用户管理" },
                ((System.Data.DataTable)parent.Properties.DataSource).Rows.Cast<System.Data.DataRow>().Select(r => r["MenuName"].ToString()));
            Pick(parent, "顶级菜单");
            Get<TextEdit>(form, "txt_MenuName").Text = "统计";
            Get<TextEdit>(form, "txt_OrderBy").Text = "9";
            // Ctrl+S is sent through the form's KeyDown handler instead of the Save button and
            // must save the same way.
            Call(form, "Form_MenuMain_KeyDown", form, new KeyEventArgs(Keys.Control | Keys.S));

            Assert.StartsWith("保存菜单信息成功", Messages.Last());
            // The new menu gets ID 7. A top-level parent is stored as ParentID 0, and a new menu
            // is stored with DeleteFlag 0.
            var saved = ApiRow("api/admin/T_SYS_Menu/7");
            Assert.Equal("0", saved["ParentID"]);
            Assert.Equal("1", saved["SystemModuleID"]);
            Assert.Equal("0", saved["DeleteFlag"]);
            // After the save the grid selects the new menu, which is the seventh row, index 6.
            Assert.Equal(new[] { 6 }, Get<GridView>(form, "grv_Menu").GetSelectedRows());

            // The parent list is reloaded when the module changes.
            Click(form, "btn_Insert_ItemClick");
            // Switching to another module and back forces the parent list to reload, so it now
            // contains 统计 created above; picking it makes ID 7 the parent of the new menu 8.
            Pick(Get<LookUpEdit>(form, "LUEdit_SystemModule"), "胸痛中心");
            Pick(Get<LookUpEdit>(form, "LUEdit_SystemModule"), "系统管理");
            Pick(parent, "统计");
            Get<TextEdit>(form, "txt_MenuName").Text = "日报";
            Click(form, "btn_Save_ItemClick");
            Assert.Equal("7", ApiRow("api/admin/T_SYS_Menu/8")["ParentID"]);
            Assert.Equal("统计", Rows(grid).Select("ID='8'")[0]["ParentName"]);
        }

        [Fact]
        public void ShowsDetailsOnClickAndUpdatesKeepingTheIcon()
        {
            // A blank 32x32 bitmap is encoded as a PNG string and posted straight to the API as
            // menu 3's icon, so the screen has an icon to load when that row is clicked.
            string icon = PublicClass.Png2String(new Bitmap(32, 32));
            new HttpClientFactory<T_SYS_MenuDTO>().VisitFactory().Post("api/admin/T_SYS_Menu/Update",
                new List<T_SYS_MenuDTO> { new T_SYS_MenuDTO { ID = 3, Icon = "p.png", IconData = Convert.FromBase64String(icon) } });

            // Grid row 2 is menu 3. Clicking it fills a read-only editor with its name, parent ID
            // 1 and the decoded icon image.
            ClickRow(grid, 2);
            Assert.Equal("职位管理", Get<TextEdit>(form, "txt_MenuName").Text);
            Assert.Equal("1", Get<LookUpEdit>(form, "LUEdit_Parent").EditValue);
            Assert.True(Get<TextEdit>(form, "txt_MenuName").ReadOnly);
            Assert.NotNull(Get<PictureEdit>(form, "pictureEdit_Icon").Image);

            // Update unlocks the editor. The save must carry over the icon name and bytes loaded
            // from the API, even though only the name is changed.
            Click(form, "btn_Update_ItemClick");
            Assert.False(Get<TextEdit>(form, "txt_MenuName").ReadOnly);
            Get<TextEdit>(form, "txt_MenuName").Text = "岗位管理";
            Click(form, "btn_Save_ItemClick");

            var saved = ApiRow("api/admin/T_SYS_Menu/3");
            Assert.Equal("岗位管理", saved["MenuName"]);
            Assert.Equal("p.png", saved["Icon"]);
            Assert.Equal(icon, saved["IconData"]);
            Assert.Equal("岗位管理", Rows(grid).Select("ID='3'")[0]["MenuName"]);

            // A menu without an icon is saved without the icon name of the menu viewed before.
            ClickRow(grid, 0);
            // Row 0 is menu 1, which has no icon. Saving it must store an empty Icon rather than
            // p.png left over from menu 3 viewed before.
            Click(form, "btn_Update_ItemClick");
            Click(form, "btn_Save_ItemClick");
            Assert.Equal("", PublicClass.ToString(ApiRow("api/admin/T_SYS_Menu/1")["Icon"], ""));
        }

        [Fact]
        public void DeletesOnlyAfterConfirmation()
        {
            // Row 3 is 个人信息. Answering No to the confirmation leaves all six rows, while the hook
            // still records the prompt.
            ClickRow(grid, 3);
            Answer = DialogResult.No;
            Click(form, "btn_Delete_ItemClick");
            Assert.Equal("确定要删除菜单【个人信息】？", Messages.Last());
            Assert.Equal(6, Rows(grid).Rows.Count);

            // With Yes the menu leaves the grid, but the API keeps it with DeleteFlag 1.
            Answer = DialogResult.Yes;
            Click(form, "btn_Delete_ItemClick");
            Assert.Equal("删除菜单成功！", Messages.Last());
            Assert.DoesNotContain("个人信息", Column(grid, "MenuName"));
            Assert.Equal("1", ApiRow("api/admin/T_SYS_Menu/6")["DeleteFlag"]);
        }

        [Fact]
        public void ExportsTheCurrentPageAndAllPages()
        {
            // On page 2 at four rows per page, the current-page export writes a quoted header plus
            // that page's two rows, three lines in all.
            Call(form, "userControlForPage_myPagerEvents", 2, 4);
            string[] lines = Export(() => Pager("btn_ExportCurrent"));
            Assert.Equal("\"编号\",\"菜单名称\",\"简称\",\"所属系统\",\"上级菜单\",\"排序\"", lines[0]);
            Assert.Equal(new[] { "\"4\",\"角色管理\",\"JSGL\",\"系统管理\",\"系统管理\",\"3\"" }, lines.Skip(1).Take(1));
            Assert.Equal(3, lines.Length);

            // Exporting all pages writes the header plus six rows, seven lines, and the grid still
            // shows page 2 afterwards.
            Assert.Equal(7, Export(() => Pager("btn_ExportAll")).Length);
            Assert.Equal(new[] { "4", "5" }, Column(grid, "ID"));
        }
    }
}
