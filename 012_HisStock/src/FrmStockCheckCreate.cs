/*
 * Collects the parameters for a new stock check in the given stock department and passes them to a
 * caller-supplied handler. On load, the two checked lists are filled from the type and quality
 * dictionaries that match the department's stock type. On OK, dcm1.GetObjectByControl is asked to
 * fill SaveArg from the registered controls, and the checked dictionary codes are added. The
 * handler's result then either closes the dialog with OK, leaving SaveArg readable by the caller,
 * or shows its message and keeps the dialog open.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using EvtaVia;
using His.Com.Enums;
using His.DBModel;

namespace His.Stock
{
    /// <summary>
    /// 创建盘点单的界面
    /// </summary>
    public partial class FrmStockCheckCreate : EvtaVia.Win.FrmBaseModal
    {
        /// <summary>
        /// Supplied by the caller; it performs the creation, and its result decides whether the
        /// dialog closes.
        /// </summary>
        private Func<His.Com.Stock.StockCheck.ArgCreateCheck, ApiResult> CreateCheckHandle;

        /// <summary>
        /// 创建单据的参数数据，单据生成后，可用于打印的参数
        /// </summary>
        public His.Com.Stock.StockCheck.ArgCreateCheck SaveArg { get; } = new His.Com.Stock.StockCheck.ArgCreateCheck();

        public FrmStockCheckCreate(His.DBModel.Sto_Dept currDept, Func<His.Com.Stock.StockCheck.ArgCreateCheck, ApiResult> CreateCheckHandle)
        {
            InitializeComponent();

            this.CreateCheckHandle = CreateCheckHandle;
            CurrDept = currDept;
        }

        /// <summary>
        /// 当前的库存科室
        /// </summary>
        public Sto_Dept CurrDept { get; }

        private void InitControl()
        {
            List<Dict_Common> drugTypes, drugQualitys;
            // Each stock type picks its own pair of type and quality dictionaries; any other value
            // shows an error and returns, leaving the lists with their designer items.
            switch ((EmStoType)CurrDept.StoType)
            {
                case EmStoType.西药:
                    drugTypes = EvtaVia.Win.DictHelper.GetDicts(EmDictType.Drug_Type);
                    drugQualitys = EvtaVia.Win.DictHelper.GetDicts(EmDictType.Drug_Quality);
                    break;
                case EmStoType.中药:
                    drugTypes = EvtaVia.Win.DictHelper.GetDicts(EmDictType.Herbs_Type);
                    drugQualitys = EvtaVia.Win.DictHelper.GetDicts(EmDictType.Herbs_Quality);
                    break;
                case EmStoType.材料:
                    drugTypes = EvtaVia.Win.DictHelper.GetDicts(EmDictType.Mat_Type);
                    drugQualitys = EvtaVia.Win.DictHelper.GetDicts(EmDictType.Mat_Quality);
                    break;
                default:
                    ShowMessageBox("错误的库存类别");
                    return;
            }
            // Clearing drops the designer's placeholder strings, so every item is a Dict_Common,
            // which btnOK_Click casts back to read DictCode.
            chBoxDrugType.Items.Clear();
            chBoxDrugType.ValueMember = "DictCode";
            chBoxDrugType.DisplayMember = "DictValue";
            foreach (var item in drugTypes)
            {
                chBoxDrugType.Items.Add(item);
            }

            chBoxDrugQuality.Items.Clear();
            chBoxDrugQuality.ValueMember = "DictCode";
            chBoxDrugQuality.DisplayMember = "DictValue";
            foreach (var item in drugQualitys)
            {
                chBoxDrugQuality.Items.Add(item);
            }
        }

        private void FrmStockCheckCreate_Load(object sender, EventArgs e)
        {
            InitControl();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            dcm1.GetObjectByControl(SaveArg);

            // One list serves both arrays; ToArray copies it before Clear, so DrugTypeIds keeps
            // its codes. Checking two types yields a two-element array; checking none yields an
            // empty array, not null.
            var detail = new List<string>();
            foreach (Dict_Common item in chBoxDrugType.CheckedItems)
            {
                detail.Add(item.DictCode);
            }
            SaveArg.DrugTypeIds = detail.ToArray();
            detail.Clear();
            foreach (Dict_Common item in chBoxDrugQuality.CheckedItems)
            {
                detail.Add(item.DictCode);
            }
            SaveArg.DrugQualityIds = detail.ToArray();

            var result = CreateCheckHandle(SaveArg);
            // ApiResult is tested as a bool; on failure the dialog stays open so the user can
            // change the input and retry.
            if (!result)
            {
                ShowMessage(result.msg);
                return;
            }
            // Setting DialogResult closes the modal dialog and reports success to the caller.
            DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void chBoxIsEmptyCheck_CheckedChanged(object sender, EventArgs e)
        {
            // An empty check uses no filters, so the type, quality and stock-scope options are
            // disabled while it is checked.
            chBoxDrugType.Enabled = chBoxDrugQuality.Enabled = chBoxIsAllStock.Enabled = chBoxIsZeroStock.Enabled = !chBoxIsEmptyCheck.Checked;
        }

        private void chBoxIsAllStock_CheckedChanged(object sender, EventArgs e)
        {
            // Counting all stock makes the type and quality filters irrelevant.
            chBoxDrugType.Enabled = chBoxDrugQuality.Enabled = !chBoxIsAllStock.Checked;
        }
    }
}
