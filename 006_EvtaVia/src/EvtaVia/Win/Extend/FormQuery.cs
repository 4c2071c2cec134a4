/*
 * Coordinates a paged list. The search button, advanced search, search text box and page navigator
 * all end in Page_PageChangedEvent, which fills SearchArg, runs GetListHandle and puts the result
 * in the grid. SearchArg is one shared instance, so paging and advanced conditions persist across
 * queries until cleared. Init must run after Dgv is set, and GetListHandle must be set before any
 * query.
 */
using EvtaVia.Com;
using EvtaVia.Extend;
using EvtaVia.Win.Controls;
using System;

namespace EvtaVia.Win.Extend
{
    public class FormQuery<TArgPageData, TListModel> : IFormQuery
        where TArgPageData : ArgPageData, new()
        where TListModel : class, new()
    {
        public Action<TArgPageData> OnSearchBefore { set; get; }
        public Action<object> OnSearchAfter { set; get; }
        public Action<ApiResultList<TListModel>> OnSearchAfter2 { set; get; }

        public TArgPageData SearchArg { get; } = new TArgPageData();
        public System.Windows.Forms.ToolStripButton BtnADSearch { get; set; }
        public System.Windows.Forms.ToolStripButton BtnSearch { get; set; }
        public System.Windows.Forms.ToolStripTextBox TxtSearch { get; set; }

        public UcPageNav PageNav { get; set; }
        public GridView Dgv { set; get; }
        public FrmBase Owner { set; get; }

        public Func<TArgPageData, ApiResultList<TListModel>> GetListHandle { set; get; }

        public virtual void Init()
        {
            if (BtnSearch != null) BtnSearch.Click += BtnSearch_Click;
            if (BtnADSearch != null) BtnADSearch.Click += AdSearch_Click;
            if (TxtSearch != null) TxtSearch.KeyDown += TxtSearch_KeyDown;
            if (PageNav != null) PageNav.PageChangedEvent += Page_PageChangedEvent;
            Dgv.SetDoubleBuffered(true);
        }

        /// <summary>
        /// Example: on page 3 with 20 rows per page, RefreshData(false) queries page 1 with size 20
        /// and then rebuilds the navigator from the returned count. With no navigator the size is
        /// 0, and the page is 1, or 0 when isSamePage is true.
        /// </summary>
        public void RefreshData(bool isSamePage)
        {
            var pageNo = isSamePage ? PageNav?.PageNo ?? 0 : 1;
            Page_PageChangedEvent(pageNo, PageNav?.OnePageCount ?? 0, out int rowCount);
            PageNav?.InitiControl(rowCount);
        }
        public void RefreshData()
        {
            RefreshData(false);
        }

        public virtual void AdSearch_Click(object sender, EventArgs e)
        {
            Owner.ADSearch(SearchArg, RefreshData, Dgv);
        }
        public virtual void BtnSearch_Click(object sender, EventArgs e)
        {
            // A plain search drops conditions set by advanced search before querying page 1.
            SearchArg.ClearADList();
            RefreshData();
        }
        public void TxtSearch_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                RefreshData();
            }
        }

        private void Page_PageChangedEvent(int pageNo, int pageSize, out int rowCount)
        {
            SearchArg.PageNo = pageNo;
            SearchArg.PageSize = pageSize;
            SearchArg.SearchVal = TxtSearch?.Text;

            OnSearchBefore?.Invoke(SearchArg);
            // OnSearchBefore can cancel by setting IsCancelQuery. The flag is then reset so the
            // next query runs, the grid is emptied, and the count is 0.
            if (SearchArg.IsCancelQuery)
            {
                SearchArg.IsCancelQuery = false;
                Dgv.DataSource = null;
                rowCount = 0;
                return;
            }

            var res = GetListHandle(SearchArg);
            Dgv.DataSource = res.data;
            rowCount = res.count;

            // Both after-hooks run only when a query was made. The first gets this helper and the
            // second gets the raw result.
            OnSearchAfter?.Invoke(this);
            OnSearchAfter2?.Invoke(res);
        }
    }
}
