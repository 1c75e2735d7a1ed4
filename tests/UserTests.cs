/*
 * Exercises the user list Form_UserMain and the Form_UserEdit dialog it opens: filtering by
 * keyword and gender with paging, adding and editing users, confirmed deletion, CSV export, and
 * linking a user to accounts on other platforms. The constructor posts a second user, nurse, so
 * the grid starts with admin and nurse. Dialog work is queued with OnDialog before the click that
 * opens the dialog, because a modal dialog blocks that click until it closes.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using HL_FristAidPlatform_Public;
using System.Collections.Generic;
using System.Linq;
using Xunit;

namespace HL_FristAidPlatform_SYS.Tests
{
    public class UserTests : ScreenTest
    {
        private readonly Form_UserMain form;
        private readonly GridControl grid;

        public UserTests()
        {
            // Gender 2 is the value the 女 filter matches below, and DepartmentsID 2 shows as
            // 心血管内科.
            new HttpClientFactory<object>().VisitFactory().Post("api/admin/T_SYS_User", new List<object>
            {
                new { GUID = "u2", LoginName = "nurse", Password = "", FullName = "护士甲", WorkNumber = "0002", DepartmentsID = 2, PositionID = 2, Gender = 2, PersonnelType = 2, DeleteFlag = 0 }
            });
            form = Open<Form_UserMain>();
            grid = Get<GridControl>(form, "grid_User");
        }

        /// <summary>Fills the editor's required fields for a new user.</summary>
        private void Fill(Form_UserEdit edit, string loginName)
        {
            Get<TextEdit>(edit, "txt_LoginName").Text = loginName;
            Get<TextEdit>(edit, "txt_Password").Text = "123456";
            Get<TextEdit>(edit, "txt_FullName").Text = "医生乙";
            Get<TextEdit>(edit, "txt_WorkNumber").Text = "0003";
            Pick(Get<LookUpEdit>(edit, "LUEdit_Departments"), "神经内科");
            Pick(Get<LookUpEdit>(edit, "LUEdit_Position"), "主任医师");
            Get<RadioGroup>(edit, "radioGroup_PersonnelType").EditValue = "1";
        }

        [Fact]
        public void ListsByKeywordAndGenderAndPages()
        {
            Assert.Equal(new[] { "admin", "nurse" }, Column(grid, "LoginName"));
            Assert.Equal(new[] { "急诊科", "心血管内科" }, Column(grid, "DepartmentsName"));
            // The gender filter takes effect when the lookup's Closed handler runs, which is
            // called here after the pick.
            Pick(Get<LookUpEdit>(form, "lookUpEdit_SelGender"), "女");
            Call(form, "lookUpEdit_SelGender_Closed", null, null);
            Assert.Equal(new[] { "nurse" }, Column(grid, "LoginName"));

            Pick(Get<LookUpEdit>(form, "lookUpEdit_SelGender"), "全部");
            Get<TextEdit>(form, "txt_Key").Text = "管理";
            Assert.Equal(new[] { "admin" }, Column(grid, "LoginName"));
            Get<TextEdit>(form, "txt_Key").Text = "";
            // Page 2 at one row per page shows nurse.
            Call(form, "userControlForPage_myPagerEvents", 2, 1);
            Assert.Equal(new[] { "nurse" }, Column(grid, "LoginName"));
            // A new keyword or gender starts again from the first page.
            Get<TextEdit>(form, "txt_Key").Text = "管理";
            // Changing the keyword while on page 2 still shows admin, so the search restarts from
            // page 1.
            Assert.Equal(new[] { "admin" }, Column(grid, "LoginName"));
            Get<TextEdit>(form, "txt_Key").Text = "";
            Call(form, "userControlForPage_myPagerEvents", 2, 1);
            // Changing the gender on page 2 likewise goes back to page 1.
            Pick(Get<LookUpEdit>(form, "lookUpEdit_SelGender"), "男");
            Call(form, "lookUpEdit_SelGender_Closed", null, null);
            Assert.Equal(new[] { "admin" }, Column(grid, "LoginName"));
        }

        [Fact]
        public void AddsAUserThroughTheEditor()
        {
            // The editor opens modally from Insert, so its work is queued first. The editor shows
            // the first hospital preselected and saves the filled user.
            OnDialog<Form_UserEdit>(edit =>
            {
                Assert.Equal("第一人民医院", Get<LookUpEdit>(edit, "LUEdit_Hospital").Text);
                Fill(edit, "doctor");
                Click(edit, "btn_Save_Click");
            });
            Click(form, "btn_Insert_ItemClick");

            Assert.Equal("保存用户信息成功！", Messages.Last());
            Assert.Equal(new[] { "admin", "nurse", "doctor" }, Column(grid, "LoginName"));
            var saved = ApiRow("api/admin/T_SYS_User/3");
            // The password is stored as EncryptClass.EncryptDES of the typed text, and 神经内科 is
            // stored as department 3.
            Assert.Equal(EncryptClass.EncryptDES("123456"), saved["Password"]);
            Assert.Equal("3", saved["DepartmentsID"]);
            Assert.Equal("1", saved["PersonnelType"]);
            var hospitals = DBHelpClass.Get("api/admin/T_SYS_UserHospital/GetListByUserID?userID=3");
            // The new user gets exactly one hospital link, to the preselected first hospital,
            // stored by its GUID.
            Assert.Equal("20000000-0000-0000-0000-000000000001", hospitals.Rows.Cast<System.Data.DataRow>().Single()["HospitalGUID"]);
        }

        [Fact]
        public void EditsAUserWithANewPasswordAndSelectsItAgain()
        {
            // The password dialog's callback is queued inside the editor callback, just before the
            // button that opens it, since each dialog blocks the one below.
            ClickRow(grid, 1);
            OnDialog<Form_UserEdit>(edit =>
            {
                Assert.True(Get<TextEdit>(edit, "txt_LoginName").ReadOnly);
                OnDialog<Form_UpdatePassword>(dialog =>
                {
                    Get<TextEdit>(dialog, "txt_NewPassword").Text = "abc";
                    Get<TextEdit>(dialog, "txt_ConfirmPassword").Text = "abc";
                    Click(dialog, "btn_OK_Click");
                });
                Click(edit, "btn_UpdatePwd_Click");
                Get<TextEdit>(edit, "txt_FullName").Text = "护士长甲";
                Click(edit, "btn_Save_Click");
            });
            Click(form, "btn_Update_ItemClick");

            var saved = ApiRow("api/admin/T_SYS_User/2");
            Assert.Equal(EncryptClass.EncryptDES("abc"), saved["Password"]);
            Assert.Equal("护士长甲", saved["FullName"]);
            Assert.Equal("2", saved["DepartmentsID"]);
            // After the save the edited row stays selected, and the grid shows the new name
            // without another click.
            Assert.Equal(new[] { 1 }, Get<GridView>(form, "grv_User").GetSelectedRows());
            Assert.Equal("护士长甲", Rows(grid).Rows[1]["FullName"]);
        }

        [Fact]
        public void DeletesAfterConfirmation()
        {
            // Both the prompt and the success notice are recorded. The user leaves the list, and
            // the API keeps it with DeleteFlag 1.
            ClickRow(grid, 1);
            Click(form, "btn_Delete_ItemClick");
            Assert.Equal(new[] { "确定要删除用户【nurse】？", "删除用户成功！" }, Messages);
            Assert.Equal(new[] { "admin" }, Column(grid, "LoginName"));
            Assert.Equal("1", ApiRow("api/admin/T_SYS_User/2")["DeleteFlag"]);
        }

        [Fact]
        public void ExportsTheCurrentPageAndAllPages()
        {
            // At one row per page, the current-page export of page 2 gives a header plus nurse;
            // all pages give a header plus both users. The grid stays on page 2.
            Call(form, "userControlForPage_myPagerEvents", 2, 1);
            string[] lines = Export(() => Call(form, "userControlForPage_exportEvents", true));
            Assert.Equal(2, lines.Length);
            Assert.StartsWith("\"编号\",\"登录名\",\"姓名\"", lines[0]);
            Assert.StartsWith("\"2\",\"nurse\",\"护士甲\"", lines[1]);
            Assert.Equal(3, Export(() => Call(form, "userControlForPage_exportEvents", false)).Length);
            Assert.Equal(new[] { "nurse" }, Column(grid, "LoginName"));
        }

        [Fact]
        public void KeepsEachUsersPlatformAccounts()
        {
            // Two accounts are linked to admin (row 0), and the view's second column displays each
            // platform's name.
            var accounts = Get<GridControl>(form, "grid_MatchCentre");
            var view = Get<GridView>(form, "grv_MatchCentre");
            ClickRow(grid, 0);
            foreach (var account in new[] { new[] { "胸痛中心", "xt_admin" }, new[] { "卒中中心", "cz_admin" } })
            {
                Click(form, "btn_MatchCentre_Add_Click");
                Pick(Get<LookUpEdit>(form, "lookUp_SystemModuleID"), account[0]);
                Get<TextEdit>(form, "txt_CentreUser").Text = account[1];
                Click(form, "btn_MatchCentre_Save_Click");
            }
            Assert.Equal(new[] { "保存对应账号成功！", "保存对应账号成功！" }, Messages);
            Assert.Equal(new[] { "胸痛中心", "卒中中心" }, Enumerable.Range(0, 2).Select(i => view.GetRowCellDisplayText(i, view.Columns[1])));

            // The platform filter narrows admin's accounts to 卒中中心, and nurse shows none; 请选择
            // removes the filter.
            Pick(Get<LookUpEdit>(form, "lookUp_Sel_SystemModuleID"), "卒中中心");
            Assert.Equal(new[] { "cz_admin" }, Column(accounts, "CentreUser"));
            ClickRow(grid, 1);
            Assert.Empty(Rows(accounts).Rows);
            Pick(Get<LookUpEdit>(form, "lookUp_Sel_SystemModuleID"), "请选择");
            ClickRow(grid, 0);

            // Row 1 loads into the editor, and the update changes its user name and remark in
            // place.
            ClickRow(accounts, 1);
            Assert.Equal("卒中中心", Get<LookUpEdit>(form, "lookUp_SystemModuleID").Text);
            Click(form, "btn_MatchCentre_Update_Click");
            Get<TextEdit>(form, "txt_CentreUser").Text = "cz_admin2";
            Get<MemoEdit>(form, "txt_Remark").Text = "卒中账号";
            Click(form, "btn_MatchCentre_Save_Click");
            Assert.Equal(new[] { "xt_admin", "cz_admin2" }, Column(accounts, "CentreUser"));
            Assert.Equal("卒中账号", Rows(accounts).Rows[1]["Remark"]);

            ClickRow(accounts, 0);
            Click(form, "btn_MatchCentre_Delete_Click");
            // The prompt is second to last because the success notice follows it.
            Assert.Equal("确定要删除对应账号【xt_admin】？", Messages[Messages.Count - 2]);
            Assert.Equal(new[] { "cz_admin2" }, Column(accounts, "CentreUser"));

            // A link opened for update is not saved for another user clicked meanwhile.
            ClickRow(accounts, 0);
            // The account is opened for update for admin, then nurse is clicked. The save is
            // refused with a request to pick a platform type, and admin's account is left
            // unchanged.
            Click(form, "btn_MatchCentre_Update_Click");
            ClickRow(grid, 1);
            Click(form, "btn_MatchCentre_Save_Click");
            Assert.Equal("请选择平台类型！", Messages.Last());
            ClickRow(grid, 0);
            Assert.Equal(new[] { "cz_admin2" }, Column(accounts, "CentreUser"));
        }
    }
}
