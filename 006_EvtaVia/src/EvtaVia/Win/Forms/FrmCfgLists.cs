/*
 * Settings lists tied to the form that opened them. FrmCfgList builds the toolbar and a read-only
 * grid, and remembers the owner when shown. InitCrud hands those controls and a BLL object to a
 * FormCrudEx, which then runs the add, copy, edit, delete and search actions. Each subclass first
 * narrows the search argument to the owner's name in OnLoad and stamps that name on new records,
 * then calls InitCrud, so the first load already shows only the owner's rows. The edit forms
 * declare their fields with AddField, each bound to a model property by name.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using EvtaVia.Extend;
using EvtaVia.Win.Controls;
using EvtaVia.Win.DaBLL;
using EvtaVia.Win.Extend;
using His.DBModel;

namespace EvtaVia.Win.Forms
{
    /// <summary>
    /// Settings list of the form that opened it (Owner): a toolbar (新增, 复制新增, 编辑, 删除, 查询,
    /// 关闭) and a grid, wired by FormCrudEx in each subclass's Load.
    /// </summary>
    public class FrmCfgList : FrmBaseModal
    {
        protected readonly ToolStrip Bar = new ToolStrip();
        protected readonly ToolStripButton BtnAdd = new ToolStripButton("新增");
        protected readonly ToolStripButton BtnCopyAdd = new ToolStripButton("复制新增");
        protected readonly ToolStripButton BtnEdit = new ToolStripButton("编辑");
        protected readonly ToolStripButton BtnDel = new ToolStripButton("删除");
        protected readonly ToolStripTextBox TxtSearch = new ToolStripTextBox();
        protected readonly ToolStripButton BtnSearch = new ToolStripButton("查询");
        protected readonly ToolStripButton BtnExit = new ToolStripButton("关闭");
        /// <summary>
        /// Single full-row selection, so an edit or delete always acts on one row.
        /// </summary>
        protected readonly GridView Dgv = new GridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect, MultiSelect = false };

        public FrmCfgList()
        {
            Bar.Items.AddRange(new ToolStripItem[] { BtnAdd, BtnCopyAdd, BtnEdit, BtnDel, new ToolStripSeparator(), TxtSearch, BtnSearch, new ToolStripSeparator(), BtnExit });
            Dgv.Name = "dgv";
            // The grid is added before the toolbar because docking handles the last added control
            // first. The toolbar takes the top edge and the grid fills what remains.
            Controls.Add(Dgv);
            Controls.Add(Bar);
            ClientSize = new Size(900, 520);
            KeepFormSize = true;
            MaximizeBox = true;
            AutoInitGridView = true;
        }

        /// <summary>
        /// The owner form's ContainerName (the name its settings are kept under).
        /// </summary>
        protected string OwnerFormName => (OwnerForm as FrmBase)?.ContainerName ?? OwnerForm?.GetType().FullName;

        /// <summary>
        /// The form whose settings are listed: the Owner set before ShowDialog. Mono's ShowDialog
        /// makes the active window's top-level form the Owner, for a docked form the main window.
        /// </summary>
        protected Form OwnerForm;

        public new DialogResult ShowDialog()
        {
            // Owner is read at show time, after the caller has set it. Because new hides rather
            // than overrides, this runs only when the call is made through a FrmCfgList reference;
            // otherwise OwnerForm stays null, and so does OwnerFormName.
            OwnerForm = Owner;
            return base.ShowDialog();
        }

        protected void InitCrud<TArg, TModel>(FormCrudEx<TArg, TModel, TModel> crud, BLLCrud<TArg, TModel, TModel> bll, Func<FrmBaseEdit> createEditForm)
            where TArg : ArgPageData, new()
            where TModel : class, new()
        {
            // All toolbar controls and the grid are assigned before Init, and Init comes before
            // the first RefreshData. Callers set their search filter before calling here, so this
            // first load is already filtered.
            crud.BLLObj = bll;
            crud.BtnAdd = BtnAdd;
            crud.BtnAddCopy = BtnCopyAdd;
            crud.BtnEdit = BtnEdit;
            crud.BtnDel = BtnDel;
            crud.BtnExit = BtnExit;
            crud.BtnSearch = BtnSearch;
            crud.TxtSearch = TxtSearch;
            crud.Dgv = Dgv;
            crud.Owner = this;
            crud.CreateAddForm = createEditForm;
            crud.IsAfterRefresh = true;
            crud.Init();
            crud.RefreshData();
        }
    }

    /// <summary>
    /// 表格列设置（Ctrl+~）：所属窗体的 GridView 列
    /// </summary>
    public class FrmGridColumn : FrmCfgList
    {
        readonly FormCrudEx<His.Com.Sys.GridViewM.ArgSearch, Sys_GridColumn> Crud = new FormCrudEx<His.Com.Sys.GridViewM.ArgSearch, Sys_GridColumn>();

        public FrmGridColumn()
        {
            Text = "表格列设置";
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Skips the data setup when the form is opened in the designer.
            if (DesignMode) return;
            // Set before InitCrud so its first RefreshData lists only the owner's columns.
            Crud.SearchArg.FormName = OwnerFormName;
            // Stamps the owner's name on each new record before the add form shows it, and returns
            // an OK result.
            Crud.OnAddShowBefore = m =>
            {
                m.FormName = OwnerFormName;
                return ApiResult.RetOK();
            };
            // The lambda runs at each add, so DgvRowCount is the grid's row count at that moment,
            // not at load.
            InitCrud(Crud, new GridViewBLL(), () => new FrmGridColumnEdit { OwnerForm = OwnerForm, SearchFormName = OwnerFormName, DgvRowCount = Dgv.RowCount });
        }
    }

    /// <summary>
    /// 下拉表格设置（Ctrl+1）：所属窗体的 ComboxGrid 设置
    /// </summary>
    public class FrmGridCombox : FrmCfgList
    {
        readonly FormCrudEx<His.Com.Sys.GridCombox.ArgSearch, Sys_GridCombox> Crud = new FormCrudEx<His.Com.Sys.GridCombox.ArgSearch, Sys_GridCombox>();

        public FrmGridCombox()
        {
            Text = "下拉表格设置";
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (DesignMode) return;
            // This list filters on FixedFormName rather than FormName.
            Crud.SearchArg.FixedFormName = OwnerFormName;
            Crud.OnAddShowBefore = m =>
            {
                m.FormName = OwnerFormName;
                return ApiResult.RetOK();
            };
            InitCrud(Crud, new GridComboxBLL(), () => new FrmGridComboxEdit());
        }
    }

    /// <summary>
    /// Edit form for one Sys_GridCombox record. Fields with an empty label are check boxes that
    /// carry their own text.
    /// </summary>
    public class FrmGridComboxEdit : FrmBaseEdit
    {
        public FrmGridComboxEdit()
        {
            Text = "下拉表格";
            AddField("窗体", nameof(Sys_GridCombox.FormName), new EditText());
            AddField("文本框名称", nameof(Sys_GridCombox.TextBoxName), new EditText());
            AddField("最大行数", nameof(Sys_GridCombox.MaxRowCount), new EditNumber { FormatString = "0", PrefixSign = "" }, 100);
            AddField("返回值字段", nameof(Sys_GridCombox.RetrunTagField), new EditText());
            AddField("返回文本字段", nameof(Sys_GridCombox.ReturnTextField), new EditText());
            var mode = AddField("列宽模式", nameof(Sys_GridCombox.AutoSizeColumnsMode), new EditComboBox { DropDownStyle = ComboBoxStyle.DropDownList });
            // The choices are the member names of DataGridViewAutoSizeColumnsMode, e.g. "Fill" or
            // "None".
            mode.Items.AddRange(Enum.GetNames(typeof(DataGridViewAutoSizeColumnsMode)));
            AddField("最少输入字数", nameof(Sys_GridCombox.KeyPressMinlength), new EditNumber { FormatString = "0", PrefixSign = "" }, 100);
            AddField("", nameof(Sys_GridCombox.IsAnyKeyShow), new EditCheckBox { Text = "任意键显示" });
            AddField("", nameof(Sys_GridCombox.IsEnterShow), new EditCheckBox { Text = "回车显示" });
            AddField("", nameof(Sys_GridCombox.IsAutoSelected), new EditCheckBox { Text = "自动选中" });
            AddField("", nameof(Sys_GridCombox.IsSendTabKey), new EditCheckBox { Text = "选中后跳下一项" });
            AddField("", nameof(Sys_GridCombox.IsUse), new EditCheckBox { Text = "启用" });
            AddField("备注", nameof(Sys_GridCombox.Remark), new EditText());
        }
    }

    /// <summary>
    /// 打印设置（Ctrl+2）：所属窗体的打印模板
    /// </summary>
    public class FrmCfgPrint : FrmCfgList
    {
        readonly FormCrudEx<ArgPageData, Sys_PrintConfig> Crud = new FormCrudEx<ArgPageData, Sys_PrintConfig>();
        readonly ToolStripButton BtnDesign = new ToolStripButton("设计模板");

        public FrmCfgPrint()
        {
            Text = "打印设置";
            // The base constructor has already filled Bar, so index 4 puts the button after 删除 and
            // before the first separator.
            Bar.Items.Insert(4, BtnDesign);
            BtnDesign.Click += BtnDesign_Click;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (DesignMode) return;
            var bll = new PrintConfigBLL();
            Crud.OnAddShowBefore = m =>
            {
                m.FormName = OwnerFormName;
                // A new template takes the next print index, e.g. three listed rows give
                // PrintIndex 3.
                m.PrintIndex = Dgv.RowCount;
                m.IsUse = true;
                return ApiResult.RetOK();
            };
            // InitCrud first loads with the default list handler. The lines below swap in the
            // owner's query and load again.
            InitCrud(Crud, bll, () => new FrmCfgPrintEdit());
            // 只列所属窗体的模板
            Crud.GetListHandle = arg => bll.GetPrintConfigs(OwnerFormName);
            Crud.RefreshData();
        }

        private void BtnDesign_Click(object sender, EventArgs e)
        {
            var conf = Dgv.GetSelectedClassData<Sys_PrintConfig>();
            // A template path is required before a designer can be opened.
            if (conf == null || conf.TemplateFile.IsEmpty())
            {
                ShowMessage("请选择有模板文件的打印设置");
                return;
            }
            // GetDesigner may return null, and then nothing opens.
            PrintHelper.GetDesigner(conf.TemplateFile)?.ShowDialog(this);
        }
    }

    /// <summary>
    /// Edit form for one Sys_PrintConfig record, laid out the same way as the drop-down grid form.
    /// </summary>
    public class FrmCfgPrintEdit : FrmBaseEdit
    {
        public FrmCfgPrintEdit()
        {
            Text = "打印设置";
            AddField("窗体", nameof(Sys_PrintConfig.FormName), new EditText());
            AddField("打印序号", nameof(Sys_PrintConfig.PrintIndex), new EditNumber { FormatString = "0", PrefixSign = "" }, 100);
            AddField("标题", nameof(Sys_PrintConfig.Caption), new EditText());
            AddField("模板文件", nameof(Sys_PrintConfig.TemplateFile), new EditText());
            AddField("打印机", nameof(Sys_PrintConfig.PrinterName), new EditText());
            AddField("", nameof(Sys_PrintConfig.IsPreview), new EditCheckBox { Text = "预览" });
            AddField("", nameof(Sys_PrintConfig.ShowPrintDialog), new EditCheckBox { Text = "显示打印对话框" });
            AddField("", nameof(Sys_PrintConfig.IsUse), new EditCheckBox { Text = "启用" });
            AddField("备注", nameof(Sys_PrintConfig.Remark), new EditText());
        }
    }

    /// <summary>
    /// 报表设置（Ctrl+3）：所属窗体的报表
    /// </summary>
    public class FrmCfgReport : FrmCfgList
    {
        readonly FormCrudEx<EvtaVia.Com.Report.ArgSearch, Sys_Report> Crud = new FormCrudEx<EvtaVia.Com.Report.ArgSearch, Sys_Report>();

        public FrmCfgReport()
        {
            Text = "报表设置";
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (DesignMode) return;
            // Same order as the other lists: the filter and the default name are set first, then
            // InitCrud loads.
            Crud.SearchArg.FormName = OwnerFormName;
            Crud.OnAddShowBefore = m =>
            {
                m.FormName = OwnerFormName;
                return ApiResult.RetOK();
            };
            InitCrud(Crud, new ReportBLL(), () => new FrmCfgReportEdit());
        }
    }
}
