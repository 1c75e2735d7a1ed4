/*
 * Static helpers shared by the forms: conversions that tolerate null, a daily error log, and
 * routines for DevExpress editors, lookups, grids, checked lists and images. The conversions build
 * on ToString, so null, DBNull and empty text fall back to the caller's default. EnabledControl
 * walks a container tree and calls SetItemChecked to clear checked lists.
 * GetCheckedListBoxItemValues and SetItemChecked store checked values as one separated string, and
 * ExportToExcel gets its path from the ChooseSaveFile delegate.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace HL_FristAidPlatform_Public
{
    /// <summary>
    /// 公共方法
    /// </summary>
    public class PublicClass
    {
        #region 类型转换
        /// <summary>
        /// 转字符串，空值返回默认值
        /// </summary>
        public static string ToString(object obj, string defaultValue)
        {
            // Null, DBNull and an object whose text is empty all return defaultValue; anything
            // else returns its own ToString text.
            if (obj == null || obj == DBNull.Value || obj.ToString() == "")
            {
                return defaultValue;
            }
            return obj.ToString();
        }

        /// <summary>
        /// 转Int32，空值或无法转换返回默认值
        /// </summary>
        public static int ToInt32(object obj, int defaultValue)
        {
            int result;
            // Null or DBNull become "" and fail to parse, as do "12.5", "abc" and values beyond
            // the Int32 range such as "3000000000"; each of these returns defaultValue.
            return int.TryParse(ToString(obj, ""), out result) ? result : defaultValue;
        }

        /// <summary>
        /// 转Int64，空值或无法转换返回默认值
        /// </summary>
        public static long ToInt64(object obj, long defaultValue)
        {
            long result;
            // Same rule as ToInt32 but over the Int64 range, so "3000000000" parses here.
            return long.TryParse(ToString(obj, ""), out result) ? result : defaultValue;
        }

        /// <summary>
        /// 当前系统时间
        /// </summary>
        public static DateTime DateTimeNow()
        {
            return DateTime.Now;
        }
        #endregion

        /// <summary>
        /// 屏幕工作区高度
        /// </summary>
        public static int ScreenHeight
        {
            get { return Screen.PrimaryScreen.WorkingArea.Height; }
        }

        /// <summary>
        /// 写错误日志（程序目录下Log文件夹，按日期分文件）
        /// </summary>
        public static void WriteErrorLog(string formText, string message)
        {
            try
            {
                // Writes one file per day in a Log folder beside the program, named from the local
                // date as yyyy-MM-dd.log. Every failure is swallowed, so logging never throws into
                // the caller.
                string dir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Log");
                Directory.CreateDirectory(dir);
                File.AppendAllText(Path.Combine(dir, DateTime.Now.ToString("yyyy-MM-dd") + ".log"),
                    string.Format("[{0:yyyy-MM-dd HH:mm:ss}] {1}：{2}\r\n", DateTime.Now, formText, message), Encoding.UTF8);
            }
            catch
            {
            }
        }

        /// <summary>
        /// 设置容器内编辑控件只读/可编辑
        /// </summary>
        /// <param name="container">容器</param>
        /// <param name="readOnly">是否只读</param>
        /// <param name="clear">是否清空（下拉列表保留所选项）</param>
        public static void EnabledControl(Control container, bool readOnly, bool clear = false)
        {
            // Only direct children are matched; the method recurses into a child only when it is
            // none of the listed editors, which is how it reaches editors inside panels and group
            // boxes.
            foreach (Control control in container.Controls)
            {
                // LookUpEdit is tested before TextEdit, which it derives from, so a lookup only
                // changes ReadOnly and keeps its selection even when clear is true.
                if (control is LookUpEdit lookUp)
                {
                    lookUp.ReadOnly = readOnly;
                }
                else if (control is TextEdit text)
                {
                    text.ReadOnly = readOnly;
                    if (clear) text.Text = "";
                }
                else if (control is CheckEdit check)
                {
                    check.ReadOnly = readOnly;
                    if (clear) check.Checked = false;
                }
                else if (control is ComboBoxEdit combo)
                {
                    combo.ReadOnly = readOnly;
                    if (clear) combo.Text = "";
                }
                else if (control is RadioGroup radio)
                {
                    radio.ReadOnly = readOnly;
                    if (clear) radio.EditValue = null;
                }
                else if (control is PictureEdit picture)
                {
                    picture.ReadOnly = readOnly;
                    if (clear) picture.Image = null;
                }
                else if (control is CheckedListBoxControl checkedList)
                {
                    // Checked lists use Enabled instead of ReadOnly; clearing matches them against
                    // an empty value list, which unchecks every item whose value is non-empty.
                    checkedList.Enabled = !readOnly;
                    if (clear) SetItemChecked(checkedList, "", '#');
                }
                else if (control is SimpleButton button)
                {
                    button.Enabled = !readOnly;
                }
                else if (control.HasChildren)
                {
                    EnabledControl(control, readOnly, clear);
                }
            }
        }

        #region 下拉列表
        /// <summary>
        /// 绑定下拉列表（按列序号）
        /// </summary>
        public static void SetLookUpList(ref LookUpEdit lookUp, DataTable dt, int valueIndex, int displayIndex, bool addEmpty = false, string emptyText = "")
        {
            // An empty answer has no columns: name them, and the overload below adds them, so
            // that only the added entry is listed.
            int count = dt == null ? 0 : dt.Columns.Count;
            // A column index past the end falls back to "Column" plus the index: index 1 on a
            // table with no columns gives "Column1".
            string valueMember = valueIndex < count ? dt.Columns[valueIndex].ColumnName : "Column" + valueIndex;
            string displayMember = displayIndex < count ? dt.Columns[displayIndex].ColumnName : "Column" + displayIndex;
            SetLookUpList(lookUp, dt, valueMember, displayMember, addEmpty, emptyText);
        }

        /// <summary>
        /// 绑定下拉列表（按列名），addEmpty时在首行加入值为"-1"的项
        /// </summary>
        public static void SetLookUpList(LookUpEdit lookUp, DataTable dt, string valueMember, string displayMember, bool addEmpty, string emptyText)
        {
            // Works on a copy, so the caller's table never receives the added columns or the empty
            // row; a null table starts as an empty one.
            DataTable list = dt == null ? new DataTable() : dt.Copy();
            foreach (string name in new[] { valueMember, displayMember })
            {
                if (!list.Columns.Contains(name)) list.Columns.Add(name, typeof(string));
            }
            if (addEmpty)
            {
                DataRow row = list.NewRow();
                row[valueMember] = "-1";
                row[displayMember] = emptyText;
                list.Rows.InsertAt(row, 0);
            }
            lookUp.Properties.ValueMember = valueMember;
            lookUp.Properties.DisplayMember = displayMember;
            lookUp.Properties.DataSource = list;
        }
        #endregion

        #region 表格
        /// <summary>
        /// 定位表格中指定列等于value的第一行
        /// </summary>
        public static void LocationForGridView(GridView view, string value, int columnIndex)
        {
            // columnIndex counts all columns of the view, visible or not. Cells are compared as
            // text, so a DBNull cell matches value "". Only the first match is focused, and with
            // no match the focus stays where it was.
            string fieldName = view.Columns[columnIndex].FieldName;
            for (int i = 0; i < view.DataRowCount; i++)
            {
                if (ToString(view.GetRowCellValue(i, fieldName), "") == value)
                {
                    view.ClearSelection();
                    view.FocusedRowHandle = i;
                    view.SelectRow(i);
                    return;
                }
            }
        }

        /// <summary>
        /// 选择导出文件（返回空表示取消）
        /// </summary>
        public static Func<string, string> ChooseSaveFile = title =>
        {
            // As a static delegate field it can be replaced, and ExportToExcel calls whatever is
            // assigned. The default file name is the title plus a yyyyMMddHHmmss stamp and .csv.
            using (SaveFileDialog dlg = new SaveFileDialog())
            {
                dlg.Filter = "Excel可打开的CSV文件(*.csv)|*.csv";
                dlg.FileName = title + DateTime.Now.ToString("yyyyMMddHHmmss") + ".csv";
                return dlg.ShowDialog() == DialogResult.OK ? dlg.FileName : null;
            }
        };

        /// <summary>
        /// 导出表格显示的列与行（UTF-8带BOM的CSV，Excel可直接打开）
        /// </summary>
        public static void ExportToExcel(GridView view, string title)
        {
            // A null or empty path ends the export without writing anything; otherwise an existing
            // file at that path is overwritten.
            string fileName = ChooseSaveFile(title);
            if (string.IsNullOrEmpty(fileName))
            {
                return;
            }
            StringBuilder sb = new StringBuilder();
            string separator = "";
            // The header comes from the captions of the visible columns in their displayed order;
            // cells use display text, so values are exported as they are formatted on screen.
            foreach (GridColumn column in view.VisibleColumns)
            {
                sb.Append(separator).Append(CsvField(column.Caption));
                separator = ",";
            }
            sb.Append("\r\n");
            // Writes the view's DataRowCount rows, which is what the grid holds, so a grid loaded
            // with one page exports just that page.
            for (int i = 0; i < view.DataRowCount; i++)
            {
                separator = "";
                foreach (GridColumn column in view.VisibleColumns)
                {
                    sb.Append(separator).Append(CsvField(view.GetRowCellDisplayText(i, column)));
                    separator = ",";
                }
                sb.Append("\r\n");
            }
            // The byte order mark lets Excel detect UTF-8 and show non-ASCII captions and cells
            // correctly.
            File.WriteAllText(fileName, sb.ToString(), new UTF8Encoding(true));
        }

        private static string CsvField(string text)
        {
            // Every field is quoted and inner quotes are doubled: a"b becomes "a""b", so commas
            // and line breaks stay inside one cell; null gives an empty quoted field.
            return "\"" + (text ?? "").Replace("\"", "\"\"") + "\"";
        }
        #endregion

        #region 图片
        /// <summary>
        /// 图片转Base64（PNG）
        /// </summary>
        public static string Png2String(Bitmap bitmap)
        {
            return Image2String(bitmap, ImageFormat.Png);
        }

        /// <summary>
        /// 图片转Base64（JPEG）
        /// </summary>
        public static string Jpeg2String(Bitmap bitmap)
        {
            return Image2String(bitmap, ImageFormat.Jpeg);
        }

        private static string Image2String(Bitmap bitmap, ImageFormat format)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                bitmap.Save(ms, format);
                return Convert.ToBase64String(ms.ToArray());
            }
        }
        #endregion

        #region 多选列表
        /// <summary>
        /// 取多选列表选中项的值与描述，以separator连接
        /// </summary>
        public static void GetCheckedListBoxItemValues(CheckedListBoxControl checkedList, string separator, ref string values, ref string descriptions)
        {
            // Both refs are reset first, and only fully Checked items count, not Indeterminate
            // ones. Checked values 1 and 3 with "," give "1,3", and the descriptions are joined
            // the same way.
            values = "";
            descriptions = "";
            foreach (CheckedListBoxItem item in checkedList.Items)
            {
                if (item.CheckState == CheckState.Checked)
                {
                    values += (values == "" ? "" : separator) + item.Value;
                    descriptions += (descriptions == "" ? "" : separator) + item.Description;
                }
            }
        }

        /// <summary>
        /// 按以separator连接的值勾选多选列表
        /// </summary>
        public static void SetItemChecked(CheckedListBoxControl checkedList, string values, char separator)
        {
            // Null counts as empty. An item is checked only when its value text equals one piece
            // exactly, so "1#3" with '#' checks items 1 and 3 and unchecks all others. To
            // round-trip text from GetCheckedListBoxItemValues, that text must use a one-character
            // separator.
            string[] checkedValues = (values ?? "").Split(separator);
            foreach (CheckedListBoxItem item in checkedList.Items)
            {
                item.CheckState = Array.IndexOf(checkedValues, PublicClass.ToString(item.Value, "")) >= 0 ? CheckState.Checked : CheckState.Unchecked;
            }
        }
        #endregion
    }
}
