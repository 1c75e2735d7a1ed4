/*
 * Drives the system-management screens through their button handlers with missing or refused
 * input, then checks the exact ordered list of messages shown and that no row reached the API. The
 * expected lists show that each save stops at its first failing check, so every test fills one
 * more field per save and expects one message per click. Messages and ApiRow are inherited from
 * ScreenTest.
 */
using DevExpress.XtraEditors;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using Xunit;

namespace HL_FristAidPlatform_SYS.Tests
{
    /// <summary>The messages each screen shows for a missing or refused value; nothing is saved.</summary>
    public class ValidationTests : ScreenTest
    {
        [Fact]
        public void MenuNeedsNameAndModuleAndAPngIcon()
        {
            var form = Open<Form_MenuMain>();
            Click(form, "btn_Insert_ItemClick");
            // With nothing filled in, only the name message is expected, so the module check is
            // never reached on this save.
            Click(form, "btn_Save_ItemClick");
            Get<TextEdit>(form, "txt_MenuName").Text = "统计";
            // A value of "-1" is refused as a module choice, so this second save yields the module
            // message.
            Get<LookUpEdit>(form, "LUEdit_SystemModule").EditValue = "-1";
            Click(form, "btn_Save_ItemClick");

            string jpg = Path.Combine(Path.GetTempPath(), "icon.jpg");
            // The file is JPEG in both its extension and its content, so the icon is refused
            // whichever of the two the screen checks.
            new Bitmap(8, 8).Save(jpg, ImageFormat.Jpeg);
            // Registered before the click, so the dialog opened by the file-selection button
            // returns this path.
            OnFileDialog(jpg);
            Click(form, "btn_SelFlie_Click");

            Assert.Equal(new[] { "菜单名称不能为空！", "请选择所属系统模块！", "为确保系统美观度，请上传.png格式的图标！" }, Messages);
            // A row at this id must not exist, which confirms none of the refused saves was
            // stored.
            Assert.Null(ApiRow("api/admin/T_SYS_Menu/7"));
        }

        [Fact]
        public void PositionNeedsNameAndHospital()
        {
            var form = Open<Form_PositionMain>();
            Click(form, "btn_Insert_ItemClick");
            Click(form, "btn_Save_ItemClick");
            Get<TextEdit>(form, "txt_PositionName").Text = "主治医师";
            // As with the menu module, "-1" counts as no hospital chosen.
            Get<LookUpEdit>(form, "LUEdit_Hospital").EditValue = "-1";
            Click(form, "btn_Save_ItemClick");

            Assert.Equal(new[] { "职位名称不能为空！", "请选择所属机构！" }, Messages);
            Assert.Null(ApiRow("api/admin/T_SYS_Position/3"));
        }

        [Fact]
        public void RoleNeedsAName()
        {
            var form = Open<Form_RoleMain>();
            Click(form, "btn_Insert_ItemClick");
            Click(form, "btn_Save_ItemClick");
            Assert.Equal(new[] { "角色名称不能为空！" }, Messages);
            Assert.Null(ApiRow("api/admin/T_SYS_Role/2"));
        }

        [Fact]
        public void UserNeedsEachRequiredFieldAndAFreeLoginName()
        {
            var form = Show(new Form_UserEdit(1));
            // Each step fixes exactly the field the previous save complained about, so the save
            // inside the loop meets the next check.
            var steps = new System.Action[]
            {
                () => Get<TextEdit>(form, "txt_LoginName").Text = "admin",
                () => Get<TextEdit>(form, "txt_LoginName").Text = "doctor",
                () => Get<TextEdit>(form, "txt_FullName").Text = "医生乙",
                () => Get<TextEdit>(form, "txt_WorkNumber").Text = "0003",
                () => Get<LookUpEdit>(form, "LUEdit_Hospital").EditValue = "-1",
                () => Get<LookUpEdit>(form, "LUEdit_Hospital").EditValue = "20000000-0000-0000-0000-000000000002",
                () => Pick(Get<LookUpEdit>(form, "LUEdit_Departments"), "产科"),
                () => Pick(Get<LookUpEdit>(form, "LUEdit_Position"), "护士长"),
            };
            // Nine saves in all (this one plus one per step) must produce the nine expected
            // messages.
            Click(form, "btn_Save_Click");
            foreach (var step in steps)
            {
                step();
                Click(form, "btn_Save_Click");
            }
            // The department message appears first while no hospital is set. Choosing "-1" then
            // gives the hospital message. After a real hospital is set, the department message
            // comes back until a department is picked.
            Assert.Equal(new[] { "登录名不能为空，请填写！", "登录名【admin】已存在！请更换其他登录名！", "姓名不能为空，请填写！",
                "工号不能为空，请填写！", "请选择所属科室！", "请选择所属院区！", "请选择所属科室！", "请选择担任最高职位！", "请选择人员类型！" }, Messages);
            Assert.Null(ApiRow("api/admin/T_SYS_User/2"));
        }

        [Fact]
        public void PasswordDialogRefusesAnEmptyOrUnequalPair()
        {
            var form = Show(new Form_UpdatePassword(1, 1));
            Click(form, "btn_OK_Click");
            Get<TextEdit>(form, "txt_NewPassword").Text = "abc";
            Get<TextEdit>(form, "txt_ConfirmPassword").Text = "abd";
            Click(form, "btn_OK_Click");
            Assert.Equal(new[] { "新密码不能为空，请填写！", "两次输入的密码不一致，请重新输入！" }, Messages);
            // After both refusals, NewPassword must still be empty.
            Assert.Equal("", form.NewPassword);
        }

        [Fact]
        public void PlatformAccountNeedsUserPlatformAndNameAndIsUnique()
        {
            var form = Open<Form_UserMain>();
            var users = Get<DevExpress.XtraGrid.GridControl>(form, "grid_User");
            // No user row is selected yet, so this first save must ask for a user.
            Click(form, "btn_MatchCentre_Save_Click");
            ClickRow(users, 0);
            Click(form, "btn_MatchCentre_Add_Click");
            Click(form, "btn_MatchCentre_Save_Click");
            Pick(Get<LookUpEdit>(form, "lookUp_SystemModuleID"), "胸痛中心");
            Click(form, "btn_MatchCentre_Save_Click");
            Get<TextEdit>(form, "txt_CentreUser").Text = "xt";
            Click(form, "btn_MatchCentre_Save_Click");
            // A second account for the same user and platform is refused, even though the name
            // differs.
            Click(form, "btn_MatchCentre_Add_Click");
            Pick(Get<LookUpEdit>(form, "lookUp_SystemModuleID"), "胸痛中心");
            Get<TextEdit>(form, "txt_CentreUser").Text = "xt2";
            Click(form, "btn_MatchCentre_Save_Click");

            // A second user is posted straight to the API, and the grid is reloaded afterwards so
            // it has a row at index 1.
            new HL_FristAidPlatform_Public.HttpClientFactory<object>().VisitFactory().Post("api/admin/T_SYS_User", new System.Collections.Generic.List<object>
            {
                new { GUID = "u2", LoginName = "nurse", FullName = "护士甲", DeleteFlag = 0 }
            });
            Click(form, "btn_Select_ItemClick");
            ClickRow(users, 1);
            Click(form, "btn_MatchCentre_Add_Click");
            Pick(Get<LookUpEdit>(form, "lookUp_SystemModuleID"), "胸痛中心");
            Get<TextEdit>(form, "txt_CentreUser").Text = "xt";
            // A different user reusing the name "xt" on the same platform must fail, because
            // account names have to be unique.
            Click(form, "btn_MatchCentre_Save_Click");

            Assert.Equal(new[] { "请在左侧用户列表中选择对应的用户账号！", "请选择平台类型！", "对应账号名不能为空！", "保存对应账号成功！",
                "当前用户已经匹配胸痛中心平台账号！", "保存对应账号失败(请确保账号名称唯一)！" }, Messages);
        }
    }
}
