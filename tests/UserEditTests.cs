/*
 * Exercises Form_UserEdit opened for the signed-in user: its profile fields, adding and removing
 * roles and hospitals through picker dialogs, the rule that the last hospital cannot be removed,
 * and keeping the editor's chosen hospital on save.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using HL_FristAidPlatform_DTO;
using HL_FristAidPlatform_Public;
using System.Collections.Generic;
using System.Linq;
using Xunit;

namespace HL_FristAidPlatform_SYS.Tests
{
    public class UserEditTests : ScreenTest
    {
        [Fact]
        public void OpensTheOwnProfileAndKeepsItsRolesAndHospitals()
        {
            // A second, enabled role is posted before opening so the role picker has exactly one
            // role to offer.
            new HttpClientFactory<T_SYS_RoleDTO>().VisitFactory().Post("api/admin/T_SYS_Role", new List<T_SYS_RoleDTO>
            {
                new T_SYS_RoleDTO { GUID = "r2", RoleName = "护理角色", DeleteFlag = 0 }
            });
            var form = Open<Form_UserEdit>();
            var roles = Get<GridControl>(form, "gridC_Role");
            var hospitals = Get<GridControl>(form, "grid_Hospital");
            Assert.Equal("admin", Get<TextEdit>(form, "txt_LoginName").Text);
            Assert.True(Get<TextEdit>(form, "txt_LoginName").ReadOnly);
            Assert.Equal("急诊科", Get<LookUpEdit>(form, "LUEdit_Departments").Text);
            Assert.Equal(new[] { "系统管理员" }, Column(roles, "RoleName"));

            // The callback is queued before the handler opens the picker modally; its timer then
            // finds the dialog, picks row 0 and confirms.
            OnDialog<Form_RoleSelect>(dialog =>
            {
                // The picker leaves out the role the user already holds.
                Assert.Equal(new[] { "护理角色" }, Column(Get<GridControl>(dialog, "grid_Role"), "RoleName"));
                ClickRow(Get<GridControl>(dialog, "grid_Role"), 0);
                Click(dialog, "btn_OK_Click");
            });
            Call(form, "TSM_InsertRole_Click", null, null);
            Assert.Equal(new[] { "系统管理员", "护理角色" }, Column(roles, "RoleName"));
            ClickRow(roles, 0);
            // Row 0, 系统管理员, is selected first, so the delete removes it and reports success.
            Call(form, "TSM_DelRole_Click", null, null);
            Assert.Equal(new[] { "护理角色" }, Column(roles, "RoleName"));

            OnDialog<Form_HospitalSelect>(dialog =>
            {
                ClickRow(Get<GridControl>(dialog, "grid_Hospital"), 1);
                Click(dialog, "btn_OK_Click");
            });
            Call(form, "TSM_InsertHospital_Click", null, null);
            Assert.Equal(new[] { "第一人民医院", "中心医院" }, Column(hospitals, "HospitalName"));
            ClickRow(hospitals, 0);
            Call(form, "TSM_DelHospital_Click", null, null);
            Assert.Equal(new[] { "中心医院" }, Column(hospitals, "HospitalName"));
            // With one hospital left the delete is refused with a message, and the grid keeps
            // 中心医院.
            Call(form, "TSM_DelHospital_Click", null, null);
            Assert.Equal(new[] { "删除用户所属角色成功！", "删除用户所属院区权限成功！", "删除失败！当前只有一个所属院区，无法再删除！" }, Messages);
            Assert.Equal(new[] { "中心医院" }, Column(hospitals, "HospitalName"));

            // The hospital chosen in the editor is kept on save.
            Pick(Get<LookUpEdit>(form, "LUEdit_Hospital"), "第一人民医院");
            Pick(Get<LookUpEdit>(form, "LUEdit_Departments"), "急诊科");
            // The save links user 1 to the hospital picked in the editor in addition to 中心医院, in
            // that order.
            Click(form, "btn_Save_Click");
            Assert.Equal(new[] { "中心医院", "第一人民医院" }, DBHelpClass.Get("api/admin/T_SYS_UserHospital/GetListByUserID?userID=1").Rows.Cast<System.Data.DataRow>().Select(r => r["HospitalName"].ToString()));
        }
    }
}
