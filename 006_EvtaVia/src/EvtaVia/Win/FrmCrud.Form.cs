/*
 * List form with a toolbar, a grid and a pager, whose data and save/delete logic come from virtual
 * hooks that throw NotImplementedException until a subclass overrides them. Load wires the
 * toolbar, search box, pager and grid events outside design mode, and enables the add, copy, edit
 * and delete buttons only for IsManager. Search and Enter reload from page 1 through
 * BindDataSource, while the pager asks for other pages through Page_PageChangedEvent. Edit opens
 * the dialog with EditFormArgs that route saving to EditSaveHandle, and delete calls DelHandle and
 * drops the row from the grid on success.
 */
using EvtaVia.Win.Controls;
using His.Com.Win;
using System;
using System.Windows.Forms;

#nullable enable

namespace EvtaVia.Win
{
    public partial class FrmCrud : FrmBase
    {
        /// <summary>
        /// 是否显示分页组件
        /// </summary>
        public virtual bool IsPager => true;

        /// <summary>
        /// 分页项目
        /// </summary>
        public int[] OnePages { get; protected set; } = new int[] { 50, 100, 200 };

        public FrmCrud()
        {
            InitializeComponent();
        }

        #region 在子窗体中重写的方法

        /// <summary>
        /// 获取显示的窗体
        /// <para>不管是查看、编辑还是新增操作，都使用此窗体</para>
        /// </summary>
        /// <returns></returns>
        protected virtual FrmBaseEdit CreateAddForm()
        {
            // CreateEditForm falls back to this, so editing also needs this override unless
            // CreateEditForm is overridden itself.
            throw new NotImplementedException("未实现 CreateAddForm");
        }

        /// <summary>
        /// 用于创建编辑窗体, 默认与 <see cref="CreateAddForm"/> 保持一致。
        /// <para>若需要使用编辑窗体, 则重写此方法</para>
        /// </summary>
        /// <returns></returns>
        protected virtual FrmBaseEdit CreateEditForm()
        {
            return CreateAddForm();
        }

        /// <summary>
        /// 获取数据源
        /// </summary>
        /// <param name="pageNo"></param>
        /// <param name="pageSize"></param>
        /// <param name="searchVal"></param>
        /// <param name="rowCount"></param>
        /// <returns></returns>
        protected virtual object GetDataSource(int pageNo, int pageSize, string? searchVal, out int rowCount)
        {
            // rowCount must be the total number of matching rows across all pages, because
            // BindDataSource hands it to the pager's InitiControl.
            throw new NotImplementedException("未实现 GetDataSource");
        }

        /// <summary>
        /// 增加时的保存操作
        /// </summary>
        /// <param name="m"></param>
        /// <returns></returns>
        protected virtual ApiResult<string> AddSaveHandle(object m)
        {
            throw new NotImplementedException("未实现 AddSaveHandle");
        }

        /// <summary>
        /// 编辑时的保存操作
        /// </summary>
        /// <param name="m"></param>
        /// <returns></returns>
        protected virtual ApiResult<string> EditSaveHandle(object m)
        {
            throw new NotImplementedException("未实现 EditSaveHandle");
        }

        /// <summary>
        /// 删除逻辑处理
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        protected virtual ApiResult DelHandle(object model)
        {
            throw new NotImplementedException("未实现 DelHandle");
        }

        /// <summary>
        /// 创建用于保存的模型对象
        /// </summary>
        /// <returns></returns>
        public virtual object CreateSaveModel()
        {
            throw new NotImplementedException("未实现 CreateSaveModel");
        }

        protected virtual void AdSearch_Click(object sender, EventArgs e)
        {
            ShowMessage("未实现高级搜索");
        }

        /// <summary>
        /// 获取 Grid 当前选择的行
        /// 不能直接访问此对象
        /// </summary>
        /// <returns></returns>
        public virtual object GetGridSelected()
        {
            // BtnEdit_Click and BtnDelete_Click treat a null result as no row selected.
            return dgv.GetSelectedItemData();
        }

        #endregion

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
        }

        protected void BindDataSource()
        {
            // Always asks for page 1, using the pager's current page size and the search box text,
            // then resets the pager with the new total, so every new search starts paging over.
            var ds = GetDataSource(1, dgvPage.OnePageCount, tsTxtSearch.Text, out var rowCount);

            dgv.DataSource = ds;

            dgvPage.InitiControl(rowCount);
        }

        #region 内部实现对象

        /// <summary>
        /// 注册事件
        /// </summary>
        private void RegisterEvent()
        {
            // Runs once from FrmCrud_Load; a second call would subscribe each handler again and
            // run it twice per event.
            tsbtnExit.Click += BtnExit_Click;
            tsBtnAdd.Click += BtnAdd_Click;
            tsBtnCopyAdd.Click += BtnCopyAdd_Click;
            tsBtnEdit.Click += BtnEdit_Click;
            tsBtnDelete.Click += BtnDelete_Click;
            tsBtnSearch.Click += BtnSearch_Click;
            tsAdSearch.Click += AdSearch_Click;
            tsTxtSearch.KeyDown += TxtSearch_KeyDown;
            dgvPage.PageChangedEvent += Page_PageChangedEvent;
            dgv.CellDoubleClick += Dgv_DoubleClick;
        }

        /// <summary>
        /// 双击时的处理程序
        /// </summary>
        protected virtual void Dgv_DoubleClick(object sender, EventArgs e)
        {
            // The edit button is enabled only for IsManager, so double-clicking a row opens the
            // editor only for the same users.
            if (tsBtnEdit.Enabled) BtnEdit_Click(sender, e);
        }

        #region 按钮事件

        private void BtnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void BtnAdd_Click(object sender, EventArgs e)
        {
            ShowAdd();
        }

        private void BtnCopyAdd_Click(object sender, EventArgs e)
        {
            ShowAdd(true);
        }

        private void BtnEdit_Click(object sender, EventArgs e)
        {
            object m = GetGridSelected();
            if (m == null)
            {
                ShowMessage("没有选中任何行");
            }
            else
            {
                var form = CreateEditForm();
                form.Text += " 编辑";
                // The selected row is both the shown and the saved model, IsCloneModel keeps its
                // default false, and saving runs through EditSaveHandle rather than inside the
                // form.
                EditFormArgs args = new EditFormArgs
                {
                    SaveHandle = EditSaveHandle,
                    SaveModel = m,
                    SetModel = m,
                    IsEditShow = true
                };
                var data = form.ShowDialog(args);
                // The ApiResult is tested as a bool; only on success is the grid redrawn and the
                // message shown, whereas delete shows its message on either outcome.
                if (data)
                {
                    dgv.Refresh();
                    ShowMessage(data.msg!);
                }
            }
        }

        private void BtnDelete_Click(object sender, EventArgs e)
        {
            // The confirmation comes before the selection check, so the user is asked even when no
            // row is selected.
            if (ShowQuestion("确实要删除当前记录吗？", "删除确认") == false) return;

            object m = GetGridSelected();
            if (m == null)
            {
                ShowMessage("没有选中任何行");
            }
            else
            {
                var data = DelHandle(m);
                if (data)
                {
                    // On success the row object is removed from the grid's data source directly
                    // instead of reloading the page.
                    dgv.DelDataSource(m);
                }

                ShowMessage(data.msg!);
            }
        }

        protected virtual void BtnSearch_Click(object? sender, EventArgs e)
        {
            BindDataSource();
        }

        /// <summary>
        /// 用于快速检索的处理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TxtSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                BindDataSource();
            }
        }

        private void Page_PageChangedEvent(int pageNo, int pageSize, out int rowCount)
        {
            // The total comes back through rowCount to the pager; unlike BindDataSource this does
            // not call InitiControl.
            var ds = GetDataSource(pageNo, pageSize, tsTxtSearch.Text, out rowCount);
            dgv.DataSource = ds;
        }

        #endregion

        private void FrmCrud_Load(object sender, EventArgs e)
        {
            // The DesignMode check keeps the designer from wiring runtime handlers.
            if (!DesignMode) RegisterEvent();

            // The four buttons start disabled in the designer, so without IsManager the form stays
            // read-only.
            if (IsManager)
            {
                tsBtnAdd.Enabled = true;
                tsBtnCopyAdd.Enabled = true;
                tsBtnEdit.Enabled = true;
                tsBtnDelete.Enabled = true;
            }
            dgv.SetDoubleBuffered(true);
        }
        #endregion
    }
}
