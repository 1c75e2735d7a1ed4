/*
 * A pager bar with first, previous, next and last buttons, a page label, a page-size box and two
 * export buttons, placed left to right in creation order. The control only raises events: the
 * owner handles myPagerEvents by loading the requested page and must then call RefreshPager, the
 * only place that updates curPage, pageCount and the button states. exportEvents passes true for
 * the current page and false for all rows.
 */
using DevExpress.XtraEditors;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace HL_FristAidPlatform_Public
{
    /// <summary>
    /// 分页控件
    /// </summary>
    public class UserControlForPage : UserControl
    {
        /// <summary>
        /// 翻页事件
        /// </summary>
        public delegate void MyPagerEvents(int curPage, int pageSize);

        /// <summary>
        /// 导出事件
        /// </summary>
        /// <param name="singlePage">是否仅导出当前页</param>
        public delegate void ExportEvents(bool singlePage);

        public event MyPagerEvents myPagerEvents;
        public event ExportEvents exportEvents;

        private int curPage = 1;
        private int pageSize = 100;
        private int pageCount = 1;
        /// <summary>
        /// Set while RefreshPager writes into the size box, so that change is not taken for a
        /// user's choice.
        /// </summary>
        private bool refreshing = false;

        private SimpleButton btn_First;
        private SimpleButton btn_Previous;
        private SimpleButton btn_Next;
        private SimpleButton btn_Last;
        private LabelControl lbl_PageInfo;
        private LabelControl lbl_PageSize;
        private ComboBoxEdit cmb_PageSize;
        private SimpleButton btn_ExportCurrent;
        private SimpleButton btn_ExportAll;

        public UserControlForPage()
        {
            btn_First = AddButton("首页", 60, (s, e) => GoPage(1));
            btn_Previous = AddButton("上一页", 60, (s, e) => GoPage(curPage - 1));
            btn_Next = AddButton("下一页", 60, (s, e) => GoPage(curPage + 1));
            btn_Last = AddButton("尾页", 60, (s, e) => GoPage(pageCount));
            lbl_PageInfo = new LabelControl { AutoSize = false, Size = new Size(150, 20), TextAlign = ContentAlignment.MiddleCenter };
            AddControl(lbl_PageInfo);
            lbl_PageSize = new LabelControl { AutoSize = false, Size = new Size(40, 20), Text = "每页：", TextAlign = ContentAlignment.MiddleRight };
            AddControl(lbl_PageSize);
            cmb_PageSize = new ComboBoxEdit { Size = new Size(60, 20) };
            cmb_PageSize.Properties.Items.AddRange(new object[] { "20", "50", "100", "200", "500" });
            cmb_PageSize.SelectedIndexChanged += cmb_PageSize_SelectedIndexChanged;
            AddControl(cmb_PageSize);
            btn_ExportCurrent = AddButton("导出当前页", 80, (s, e) => exportEvents?.Invoke(true));
            btn_ExportAll = AddButton("导出全部", 80, (s, e) => exportEvents?.Invoke(false));
            Size = new Size(808, 33);
            // Starts as page 1 of 1 with 0 records and all four navigation buttons disabled.
            RefreshPager(pageSize, 0, 1);
        }

        private SimpleButton AddButton(string text, int width, EventHandler click)
        {
            SimpleButton button = new SimpleButton { Text = text, Size = new Size(width, 23) };
            button.Click += click;
            AddControl(button);
            return button;
        }

        private void AddControl(Control control)
        {
            int left = 4;
            foreach (Control c in Controls)
            {
                // Each new control goes 6 pixels to the right of the rightmost existing one,
                // starting at x 4: a 60-wide first button at 4 puts the next control at 70.
                left = Math.Max(left, c.Right + 6);
            }
            control.Location = new Point(left, 5);
            Controls.Add(control);
        }

        /// <summary>
        /// 刷新分页信息
        /// </summary>
        public void RefreshPager(int pageSize, int totalNumber, int curPage)
        {
            this.pageSize = pageSize;
            this.curPage = curPage;
            // Ceiling division: 250 records at 100 per page give (250+99)/100 = 3 pages, while 0
            // records give 0, raised to 1. curPage itself is stored as given.
            pageCount = Math.Max(1, (totalNumber + pageSize - 1) / Math.Max(pageSize, 1));
            lbl_PageInfo.Text = string.Format("第 {0} / {1} 页，共 {2} 条", curPage, pageCount, totalNumber);
            refreshing = true;
            // Setting Text can raise SelectedIndexChanged; the flag stops that from firing
            // myPagerEvents again.
            cmb_PageSize.Text = pageSize.ToString();
            refreshing = false;
            btn_First.Enabled = btn_Previous.Enabled = curPage > 1;
            btn_Next.Enabled = btn_Last.Enabled = curPage < pageCount;
        }

        private void GoPage(int page)
        {
            // Clamps the page to 1..pageCount from the last RefreshPager, so page 4 of 3 becomes
            // 3; curPage does not change until the owner refreshes.
            myPagerEvents?.Invoke(Math.Min(Math.Max(page, 1), pageCount), pageSize);
        }

        private void cmb_PageSize_SelectedIndexChanged(object sender, EventArgs e)
        {
            int size;
            // Only a positive number chosen by the user counts; the new size is kept at once, and
            // the pager asks for page 1 with it.
            if (!refreshing && int.TryParse(cmb_PageSize.Text, out size) && size > 0)
            {
                pageSize = size;
                myPagerEvents?.Invoke(1, size);
            }
        }
    }
}
