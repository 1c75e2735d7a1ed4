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
            Click(form, "btn_Save_ItemClick");
            Get<TextEdit>(form, "txt_MenuName").Text = "统计";
            Get<LookUpEdit>(form, "LUEdit_SystemModule").EditValue = "-1";
            Click(form, "btn_Save_ItemClick");

            string jpg = Path.Combine(Path.GetTempPath(), "icon.jpg");
            new Bitmap(8, 8).Save(jpg, ImageFormat.Jpeg);
            OnFileDialog(jpg);
            Click(form, "btn_SelFlie_Click");

            Assert.Equal(new[] { "菜单名称不能为空！", "请选择所属系统模块！", "为确保系统美观度，请上传.png格式的图标！" }, Messages);
            Assert.Null(ApiRow("api/admin/T_SYS_Menu/7"));
        }

        [Fact]
        public void PositionNeedsNameAndHospital()
        {
            var form = Open<Form_PositionMain>();
            Click(form, "btn_Insert_ItemClick");
            Click(form, "btn_Save_ItemClick");
            Get<TextEdit>(form, "txt_PositionName").Text = "主治医师";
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
    }
}
