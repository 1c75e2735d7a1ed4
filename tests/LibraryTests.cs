/*
 * Exercises the shared helpers the screens call: DBHelpClass.Get turning an API answer into a
 * DataTable and keeping the full row count in DBHelpClass.TotalNumber, posting through the
 * HttpClientFactory client, filling look-up lists, finding grid rows, locking editors, joining
 * checked-list values and converting loose values with a fallback. The asserted numbers and
 * strings describe the data the API is expected to return. Pointing the API address at an
 * unreachable port shows how each helper reports a failed request.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using HL_FristAidPlatform_DTO;
using HL_FristAidPlatform_Public;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace HL_FristAidPlatform_SYS.Tests
{
    /// <summary>The shared library's rules that the screens rest on.</summary>
    public class LibraryTests : ScreenTest
    {
        [Fact]
        public void GetGivesStringColumnsInServerOrderAndTheTotal()
        {
            // Page 2 with page size 4 over 6 menu rows leaves rows 5 and 6, so 2 rows come back
            // while TotalNumber keeps the full count of 6.
            DataTable dt = DBHelpClass.Get("/api/admin/T_SYS_Menu?pageIndex=2&pageSize=4&systemModuleID=1");
            Assert.Equal(6, DBHelpClass.TotalNumber);
            Assert.Equal(2, dt.Rows.Count);
            Assert.Equal(new[] { "ID", "GUID", "ParentID", "MenuName" }, dt.Columns.Cast<DataColumn>().Take(4).Select(c => c.ColumnName));
            // Every column comes back typed as string whatever the server sent, and an absent
            // value is DBNull rather than an empty string.
            Assert.All(dt.Columns.Cast<DataColumn>(), c => Assert.Equal(typeof(string), c.DataType));
            Assert.Equal("4", (string)dt.Rows[0]["ID"]);
            Assert.Equal(DBNull.Value, dt.Rows[0]["IconData"]);
        }

        [Fact]
        public void PostReportsTheServersAnswerAndAFailedRequest()
        {
            var client = new HttpClientFactory<T_SYS_PositionDTO>().VisitFactory();
            // The DTO sets only ID and PositionName, and the follow-up reads expect Description to
            // keep its stored text, so unset fields are not expected to overwrite it.
            Assert.True(client.Post("api/admin/T_SYS_Position/Update", new List<T_SYS_PositionDTO> { new T_SYS_PositionDTO { ID = 2, PositionName = "护师" } }).Success);
            Assert.Equal("护师", ApiRow("api/admin/T_SYS_Position/2")["PositionName"]);
            Assert.Equal("病区护士长", ApiRow("api/admin/T_SYS_Position/2")["Description"]);
            // An ID with no matching record is expected to give Success false rather than throw.
            Assert.False(client.Post("api/admin/T_SYS_Position/Update", new List<T_SYS_PositionDTO> { new T_SYS_PositionDTO { ID = 99, GUID = "none" } }).Success);

            // With nothing answering on port 1, Post reports the failure through Success while Get
            // throws, so callers must handle the two helpers differently.
            SetApiUrl("http://127.0.0.1:1/");
            Assert.False(client.Post("api/admin/T_SYS_Position", new List<T_SYS_PositionDTO> { new T_SYS_PositionDTO() }).Success);
            Assert.ThrowsAny<Exception>(() => DBHelpClass.Get("api/base/T_Base_Hospital/GetList"));
        }

        [Fact]
        public void LookUpListAddsTheEmptyEntryAsMinusOne()
        {
            var lookUp = new LookUpEdit();
            DataTable genders = DBHelpClass.Get("api/base/T_Base_Gender/GetList");
            // The numbers 1 and 2 pick the value and display columns by position; true adds an
            // entry with value -1 and the given text at the top, and genders still has 2 rows
            // afterwards, so the list shown is a different table.
            PublicClass.SetLookUpList(ref lookUp, genders, 1, 2, true, "全部");
            var list = (DataTable)lookUp.Properties.DataSource;
            Assert.Equal(new[] { "-1", "1", "2" }, list.Rows.Cast<DataRow>().Select(r => r[lookUp.Properties.ValueMember].ToString()));
            Assert.Equal("全部", list.Rows[0][lookUp.Properties.DisplayMember]);
            Assert.Equal(2, genders.Rows.Count);

            // The overload taking column names, with no extra entry and an empty source, gives a
            // list with no rows.
            PublicClass.SetLookUpList(lookUp, new DataTable(), "ID", "DepartmentName", false, "");
            Assert.Empty(((DataTable)lookUp.Properties.DataSource).Rows);

            // An empty answer has no columns; the lookup then holds only the added entry.
            PublicClass.SetLookUpList(ref lookUp, DBHelpClass.Get("api/admin/T_SYS_Menu/GetListBySystemModuleID?systemModuleID=2"), 0, 3, true, "顶级菜单");
            list = (DataTable)lookUp.Properties.DataSource;
            Assert.Equal("-1", list.Rows.Cast<DataRow>().Single()[lookUp.Properties.ValueMember]);
            Assert.Equal("顶级菜单", list.Rows[0][lookUp.Properties.DisplayMember]);
        }

        [Fact]
        public void LocationForGridViewSelectsTheFirstMatchingRow()
        {
            var form = Open<Form_PositionMain>();
            var view = Get<GridView>(form, "grv_Position");
            // The GUID is found on row handle 1, which becomes both the only selected row and the
            // focused row.
            PublicClass.LocationForGridView(view, "50000000-0000-0000-0000-000000000002", 1);
            Assert.Equal(new[] { 1 }, view.GetSelectedRows());
            Assert.Equal(1, view.FocusedRowHandle);
            // A value that matches no row leaves the earlier selection as it was.
            PublicClass.LocationForGridView(view, "missing", 1);
            Assert.Equal(new[] { 1 }, view.GetSelectedRows());
        }

        [Fact]
        public void EnabledControlLocksAndClearsTheEditors()
        {
            var panel = new PanelControl();
            var group = new GroupControl();
            var text = new TextEdit { Text = "a" };
            var check = new CheckEdit { Checked = true };
            var lookUp = new LookUpEdit { EditValue = "1" };
            var button = new SimpleButton();
            // The editors sit inside a group inside the panel, so EnabledControl has to reach
            // nested children to affect them.
            group.Controls.AddRange(new Control[] { text, check, lookUp, button });
            panel.Controls.Add(group);

            // Locking makes editors read-only and disables the button but keeps their contents.
            PublicClass.EnabledControl(panel, true);
            Assert.True(text.ReadOnly && check.ReadOnly && lookUp.ReadOnly);
            Assert.False(button.Enabled);
            Assert.Equal("a", text.Text);

            // Unlocking with the clear flag empties the text and unticks the check box, yet the
            // look-up keeps its EditValue.
            PublicClass.EnabledControl(panel, false, true);
            Assert.False(text.ReadOnly || check.ReadOnly || lookUp.ReadOnly);
            Assert.True(button.Enabled);
            Assert.Equal("", text.Text);
            Assert.False(check.Checked);
            Assert.Equal("1", lookUp.EditValue);
        }

        [Fact]
        public void CheckedListJoinsAndSplitsValues()
        {
            var list = new CheckedListBoxControl();
            list.Items.AddRange(new[] { new CheckedListBoxItem("ADD", "新增"), new CheckedListBoxItem("UPDATE", "修改"), new CheckedListBoxItem("GET", "查询") });
            // Items are ticked by value whatever order the values are given in.
            PublicClass.SetItemChecked(list, "GET#ADD", '#');
            Assert.Equal(new[] { true, false, true }, list.Items.Cast<CheckedListBoxItem>().Select(i => i.CheckState == CheckState.Checked));

            string values = null, descriptions = null;
            PublicClass.GetCheckedListBoxItemValues(list, "#", ref values, ref descriptions);
            // The joined result follows the list's item order, ADD before GET, not the order that
            // was passed in.
            Assert.Equal("ADD#GET", values);
            Assert.Equal("新增#查询", descriptions);

            // An empty value string unticks every item, so nothing is joined.
            PublicClass.SetItemChecked(list, "", '#');
            PublicClass.GetCheckedListBoxItemValues(list, "#", ref values, ref descriptions);
            Assert.Equal("", values);
        }

        [Fact]
        public void ConversionsFallBackToTheDefault()
        {
            // Null, DBNull and an empty string all count as missing and give the default, while 0
            // is a real value and gives "0".
            Assert.Equal("-1", PublicClass.ToString(null, "-1"));
            Assert.Equal("-1", PublicClass.ToString(DBNull.Value, "-1"));
            Assert.Equal("-1", PublicClass.ToString("", "-1"));
            Assert.Equal("0", PublicClass.ToString(0, "-1"));
            Assert.Equal(-1, PublicClass.ToInt32("x", -1));
            Assert.Equal(-1, PublicClass.ToInt32(DBNull.Value, -1));
            Assert.Equal(12, PublicClass.ToInt32("12", -1));
            // Twenty digits exceed the Int64 maximum of about 9.22e18, so the default 0 comes
            // back; 5000000000 is too big for Int32 but fits in Int64.
            Assert.Equal(0, PublicClass.ToInt64("99999999999999999999", 0));
            Assert.Equal(5000000000, PublicClass.ToInt64("5000000000", 0));
        }
    }
}
