/*
 * Checks that the base class's sign-in loads the configured user and hospital, that Open resolves
 * a screen by its full type name as well as by its class name, and that the user editor opened
 * without a user edits user 1.
 */
using HL_FristAidPlatform_Public;
using Xunit;

namespace HL_FristAidPlatform_SYS.Tests
{
    public class StartTests : ScreenTest
    {
        [Fact]
        public void SignsInTheConfiguredUserAndOpensTheNamedScreen()
        {
            Assert.Equal(1, Information.User.ID);
            Assert.Equal("管理员", Information.User.FullName);
            Assert.Equal("20000000-0000-0000-0000-000000000001", Information.Hospital.ID);

            var form = Open<Form_PositionMain>("HL_FristAidPlatform_SYS.Form_PositionMain");
            Assert.True(form.Visible);
            Assert.Equal(2, Rows(Get<DevExpress.XtraGrid.GridControl>(form, "grid_Position")).Rows.Count);
            Assert.Equal(1, Get<long>(Open<Form_UserEdit>(), "Cur_UserID"));
        }
    }
}
