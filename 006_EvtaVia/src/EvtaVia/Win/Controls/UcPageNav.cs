/*
 * Draws a paging bar and keeps the current page number, the page size and the total record count.
 * Every move (the buttons, the go-to box or a new page size) goes through GoPage. GoPage clamps
 * the page, asks the PageChangedEvent subscriber to load that page and report the total, then
 * ShowInfo redraws the bar. InitiControl sets the total without calling the subscriber, so a
 * caller that loaded the data itself uses it to sync the bar. PageCount is worked out from the
 * total and the page size on every read and is never stored.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace EvtaVia.Win.Controls
{
    /// <summary>
    /// 分页导航：首页、上页、下页、末页、页码与每页条数；换页时以 PageChangedEvent 取数据并得总数
    /// </summary>
    public class UcPageNav : UserControl
    {
        readonly FlowLayoutPanel _Panel = new FlowLayoutPanel { Dock = DockStyle.Fill, WrapContents = false, AutoSize = true };
        readonly Button _BtnFirst = new Button { Text = "首页", AutoSize = true };
        readonly Button _BtnPrev = new Button { Text = "上页", AutoSize = true };
        readonly Button _BtnNext = new Button { Text = "下页", AutoSize = true };
        readonly Button _BtnLast = new Button { Text = "末页", AutoSize = true };
        readonly NumericUpDown _NumPage = new NumericUpDown { Minimum = 1, Maximum = 1, Width = 60 };
        readonly Button _BtnGo = new Button { Text = "转到", AutoSize = true };
        readonly ComboBox _CmbSize = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Width = 60 };
        readonly Label _LblInfo = new Label { AutoSize = true, TextAlign = ContentAlignment.MiddleLeft, Padding = new Padding(0, 6, 0, 0) };
        bool _IsMini;

        public UcPageNav()
        {
            // The configured default size (50 when there are no settings) goes first when it is
            // not one of the standard choices, e.g. 30 gives 30, 20, 50, 100, 200, 500.
            foreach (var size in new[] { 20, 50, 100, 200, 500 }) _CmbSize.Items.Add(size);
            int def = Config.Settings?.DefaultPageSize ?? 50;
            if (!_CmbSize.Items.Contains(def)) _CmbSize.Items.Insert(0, def);
            _CmbSize.SelectedItem = def;
            _Panel.Controls.AddRange(new Control[] { _BtnFirst, _BtnPrev, _BtnNext, _BtnLast, _NumPage, _BtnGo, _CmbSize, _LblInfo });
            Controls.Add(_Panel);
            _BtnFirst.Click += (s, e) => GoPage(1);
            _BtnPrev.Click += (s, e) => GoPage(PageNo - 1);
            _BtnNext.Click += (s, e) => GoPage(PageNo + 1);
            _BtnLast.Click += (s, e) => GoPage(PageCount);
            _BtnGo.Click += (s, e) => GoPage((int)_NumPage.Value);
            // Wired after the initial selection, so building the control never triggers a load.
            // Later size changes restart at page 1, but only once a subscriber exists and a total
            // is known.
            _CmbSize.SelectedIndexChanged += (s, e) => { if (PageChangedEvent != null && RecordCount > 0) GoPage(1); };
            ShowInfo();
        }

        /// <summary>
        /// 换页：参数为新页码与每页条数，返回总记录数
        /// </summary>
        public event PadeChangedHandle PageChangedEvent;

        /// <summary>
        /// 精简模式：只显示上页、下页与记录信息
        /// </summary>
        public bool IsMini
        {
            get { return _IsMini; }
            set
            {
                _IsMini = value;
                _BtnFirst.Visible = _BtnLast.Visible = _NumPage.Visible = _BtnGo.Visible = _CmbSize.Visible = !value;
            }
        }

        /// <summary>当前页码，从 1 开始</summary>
        public int PageNo { get; private set; } = 1;

        /// <summary>每页条数</summary>
        public int OnePageCount
        {
            // SelectedItem holds a boxed int; 50 is returned when nothing is selected.
            get { return _CmbSize.SelectedItem is int n ? n : 50; }
            set
            {
                if (!_CmbSize.Items.Contains(value)) _CmbSize.Items.Add(value);
                _CmbSize.SelectedItem = value;
            }
        }

        /// <summary>总记录数</summary>
        public int RecordCount { get; private set; }

        /// <summary>
        /// Ceiling division with a floor of one page: 101 records at 50 per page give (101+49)/50 =
        /// 3, and 0 records still give 1.
        /// </summary>
        public int PageCount => OnePageCount <= 0 || RecordCount <= 0 ? 1 : (RecordCount + OnePageCount - 1) / OnePageCount;

        /// <summary>
        /// 以新的总记录数重置导航（当前页码不变，超出末页时取末页）
        /// </summary>
        public void InitiControl(int recordCount)
        {
            RecordCount = recordCount;
            // Keeps PageNo in range when the total shrinks, e.g. page 5 with a new total of 60 at
            // 50 per page drops to page 2.
            if (PageNo > PageCount) PageNo = PageCount;
            ShowInfo();
        }

        void GoPage(int pageNo)
        {
            if (pageNo < 1) pageNo = 1;
            // This clamp uses the total known before this load; the subscriber's new total only
            // takes effect in the ShowInfo call below.
            if (pageNo > PageCount) pageNo = PageCount;
            PageNo = pageNo;
            if (PageChangedEvent != null)
            {
                PageChangedEvent(pageNo, OnePageCount, out int total);
                RecordCount = total;
            }
            ShowInfo();
        }

        void ShowInfo()
        {
            // Maximum is raised before Value is set because NumericUpDown rejects a Value outside
            // Minimum..Maximum.
            _NumPage.Maximum = Math.Max(1, PageCount);
            _NumPage.Value = Math.Min(Math.Max(1, PageNo), _NumPage.Maximum);
            _BtnFirst.Enabled = _BtnPrev.Enabled = PageNo > 1;
            _BtnNext.Enabled = _BtnLast.Enabled = PageNo < PageCount;
            _LblInfo.Text = $"第 {PageNo}/{PageCount} 页  共 {RecordCount} 条";
        }
    }
}
