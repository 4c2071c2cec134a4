/*
 * Generic CRUD form that fills FrmCrud's hooks by handing each call to a BLLCrud object chosen at
 * load time. TArgPageData is the query argument, TSaveModel the model for add, edit and delete,
 * and TListModel the grid row type. OnLoad takes BLLObj from ObjectFactory by BLLObjectName, or
 * else builds it from ControllerName. GetDataSource writes page, size and search text into the
 * shared SearchArg before each list call.
 */
using System;
using System.Windows.Forms;
using EvtaVia.Extend;
using EvtaVia.Helpers;
using EvtaVia.Win.Controls;

namespace EvtaVia.Win
{
    /// <summary>
    /// 这三个模型, 分别定义为 查询参数, 增改用的模型, 列表显示用的模型
    /// </summary>
    /// <typeparam name="TArgPageData"></typeparam>
    /// <typeparam name="TSaveModel"></typeparam>
    /// <typeparam name="TListModel"></typeparam>
    public class FrmCrud<TArgPageData, TSaveModel, TListModel> : FrmCrud
        where TArgPageData : ArgPageData, new()
        where TSaveModel : class, new()
        where TListModel : class, new()
    {
        /// <summary>
        /// 用于处理页面参数的
        /// </summary>
        protected TArgPageData SearchArg { get; } = new TArgPageData();

        private System.ComponentModel.IContainer components = null;

        public FrmCrud()
        {
            InitializeComponent();
        }

        protected virtual string BLLObjectName { get; set; }

        protected virtual string ControllerName { get; set; }

        /// <summary>
        /// 用于增删改查操作的BLLCrud对象
        /// 在 OnLoad 时根据 BLLObjectName 或 ControllerName 创建
        /// </summary>
        protected virtual BLLCrud<TArgPageData, TSaveModel, TListModel> BLLObj { get; private set; }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (!DesignMode)
            {
                // Precedence: a BLLObj that is already set wins, then the BLLObjectName lookup,
                // then ControllerName; if neither applies, only a message box is shown and loading
                // goes on.
                if (BLLObj == null && BLLObjectName.IsNotEmpty())
                {
                    BLLObj = ObjectFactory.GetObject<BLLCrud<TArgPageData, TSaveModel, TListModel>>(BLLObjectName);
                }

                if (BLLObj == null && ControllerName.IsNotEmpty())
                {
                    BLLObj = new BLLCrud<TArgPageData, TSaveModel, TListModel>(ControllerName);
                }

                if (BLLObj == null)
                {
                    MessageBox.Show("未正确配置BLL对象");
                }
            }
        }

        #region Crud操作
        public override object CreateSaveModel()
        {
            return new TSaveModel();
        }

        protected override FrmBaseEdit CreateEditForm()
        {
            return CreateAddForm();
        }

        protected override object GetDataSource(int pageNo, int pageSize, string searchVal, out int rowCount)
        {
            // SearchArg is one instance reused for every request, so its advanced-search list
            // stays in effect across pages until BtnSearch_Click calls ClearADList.
            SearchArg.PageNo = pageNo;
            SearchArg.PageSize = pageSize;
            SearchArg.SearchVal = searchVal;

            var data = BLLObj.GetList(SearchArg);
            rowCount = data.count;

            return data.data;
        }

        protected override ApiResult<string> AddSaveHandle(object m)
        {
            return BLLObj.Add((m as TSaveModel)!);
        }

        protected override ApiResult<string> EditSaveHandle(object m)
        {
            // A row that is not a TSaveModel, as when TListModel is a different type, is copied
            // into a new TSaveModel through ReflectionHelper.CopyObject before Update; when both
            // types match, the row itself is passed.
            TSaveModel saveModel = m as TSaveModel;
            if (saveModel == null)
            {
                saveModel = new TSaveModel();
                ReflectionHelper.CopyObject(saveModel, m);
            }

            return BLLObj.Update(saveModel);
        }

        protected override ApiResult DelHandle(object m)
        {
            // Same conversion as EditSaveHandle, so Del always receives a TSaveModel.
            TSaveModel saveModel = m as TSaveModel;
            if (saveModel == null)
            {
                saveModel = new TSaveModel();
                ReflectionHelper.CopyObject(saveModel, m);
            }

            return BLLObj.Del(saveModel);
        }

        #endregion

        #region 事件

        protected override void AdSearch_Click(object sender, EventArgs e)
        {
            // ADSearch receives the shared SearchArg and BindDataSource as the reload callback, so
            // an advanced search also restarts at page 1.
            ADSearch(SearchArg, BindDataSource);
        }

        protected override void BtnSearch_Click(object sender, EventArgs e)
        {
            // Only the quick search clears the list with ClearADList before reloading; the
            // advanced path keeps it.
            SearchArg.ClearADList();
            base.BtnSearch_Click(sender, e);
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(800, 450);
            Text = "FrmCrud_";
        }
    }
}
