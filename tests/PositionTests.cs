/*
 * Exercises the position screen Form_PositionMain: keyword filtering and paging, creating a
 * position, showing and updating a clicked one, confirmed deletion and CSV export. The assertions
 * expect two positions at the start: 主任医师 (ID 1) at hospital 1, 第一人民医院, and 护士长 (ID 2) at hospital
 * 2, 中心医院.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using HL_FristAidPlatform_Public;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace HL_FristAidPlatform_SYS.Tests
{
    public class PositionTests : ScreenTest
    {
        private readonly Form_PositionMain form;
        private readonly GridControl grid;

        public PositionTests()
        {
            form = Open<Form_PositionMain>();
            grid = Get<GridControl>(form, "grid_Position");
        }

        [Fact]
        public void ListsByKeywordAndPages()
        {
            Assert.Equal(new[] { "主任医师", "护士长" }, Column(grid, "PositionName"));
            Assert.Equal("中心医院", Rows(grid).Rows[1]["HospitalName"]);
            // Typing into the keyword box is enough to refilter the grid.
            Get<TextEdit>(form, "txt_Key").Text = "护士";
            Assert.Equal(new[] { "护士长" }, Column(grid, "PositionName"));

            Get<TextEdit>(form, "txt_Key").Text = "";
            // Page 2 at one row per page shows only the second position, while totalNumber still
            // counts both.
            Call(form, "userControlForPage_myPagerEvents", 2, 1);
            Assert.Equal(new[] { "护士长" }, Column(grid, "PositionName"));
            Assert.Equal(2, form.totalNumber);
        }

        [Fact]
        public void CreatesWithTheFirstHospitalPreselected()
        {
            // The hospital lookup already shows the first hospital on load, and a position created
            // without changing it is stored with HospitalID 1.
            Assert.Equal("第一人民医院", Get<LookUpEdit>(form, "LUEdit_Hospital").Text);
            Click(form, "btn_Insert_ItemClick");
            Get<TextEdit>(form, "txt_PositionName").Text = "主治医师";
            Get<TextEdit>(form, "txt_OrderBy").Text = "3";
            Click(form, "btn_Save_ItemClick");

            Assert.Equal("保存职位信息成功！", Messages.Last());
            var saved = ApiRow("api/admin/T_SYS_Position/3");
            Assert.Equal("1", saved["HospitalID"]);
            Assert.Equal("3", saved["OrderBy"]);
            Assert.Equal("0", saved["DeleteFlag"]);
            // The new position is found through the view's selected row index, so the save must
            // also select the row it added.
            Assert.Equal("主治医师", Rows(grid).Rows[Get<DevExpress.XtraGrid.Views.Grid.GridView>(form, "grv_Position").GetSelectedRows()[0]]["PositionName"]);
        }

        [Fact]
        public void ShowsAndUpdatesAClickedPosition()
        {
            ClickRow(grid, 1);
            Assert.Equal("护士长", Get<TextEdit>(form, "txt_PositionName").Text);
            Assert.Equal("中心医院", Get<LookUpEdit>(form, "LUEdit_Hospital").Text);
            // The box is ticked for this position, and unticking it below saves DeleteFlag 1; the
            // box is the inverse of the stored flag.
            Assert.True(Get<CheckEdit>(form, "ckb_DeleteFlag").Checked);

            Click(form, "btn_Update_ItemClick");
            Get<MemoEdit>(form, "txt_Description").Text = "夜班";
            Get<CheckEdit>(form, "ckb_DeleteFlag").Checked = false;
            Click(form, "btn_Save_ItemClick");

            var saved = ApiRow("api/admin/T_SYS_Position/2");
            Assert.Equal("夜班", saved["Description"]);
            Assert.Equal("1", saved["DeleteFlag"]);
            Assert.Equal("2", saved["HospitalID"]);
        }

        [Fact]
        public void DeletesAfterConfirmation()
        {
            ClickRow(grid, 0);
            // Answer defaults to Yes, so the confirmation is accepted and Messages holds exactly
            // the prompt and the success notice.
            Click(form, "btn_Delete_ItemClick");
            Assert.Equal(new[] { "确定要删除职位【主任医师】？", "删除职位成功！" }, Messages);
            Assert.Equal(new[] { "护士长" }, Column(grid, "PositionName"));
        }

        [Fact]
        public void ExportsTheCurrentPageAndAllPages()
        {
            // The export handler takes true for the current page and false for all pages. At one
            // row per page, page 1 gives a header plus one row, and all pages give three lines.
            Call(form, "userControlForPage_myPagerEvents", 1, 1);
            Assert.Equal(new[] { "\"1\",\"主任医师\",\"急诊科主任医师\",\"1\",\"第一人民医院\"" },
                Export(() => Call(form, "userControlForPage_exportEvents", true)).Skip(1));
            Assert.Equal(3, Export(() => Call(form, "userControlForPage_exportEvents", false)).Length);
        }
    }
}
