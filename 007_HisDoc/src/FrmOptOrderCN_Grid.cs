/*
 * Lets a doctor build a herbal prescription for one registered patient, with one drug per grid
 * row. SetRegPatient stores the registration and loads that patient's temporary rows from BLLObj
 * into dgvOrderCN. A drug picked in the search box is kept in txtDrugName.Tag until
 * btnAddDrug_Click saves it as a temporary row and appends it to the grid. In-grid edits of usage,
 * once dosage and sort number go through SetGridEdit, which saves one column at a time. Templates,
 * earlier orders and commands passed to Execute fill the header fields, and save sends those
 * fields with the registration id, then prints. The grid's list is read by RefreshAmount, so each
 * path that replaces or appends rows calls it afterwards.
 */
using EvtaVia;
using EvtaVia.Com;
using EvtaVia.Event;
using EvtaVia.Extend;
using EvtaVia.Win;
using EvtaVia.Win.Controls;
using His.Com;
using His.Com.Charge;
using static His.Com.Charge.MakeFee;
using His.Com.Doc;
using static His.Com.Doc.OptOrderCN;
using His.Com.Enums;
using static His.Com.Stock.StoStock;
using His.Com.Win;
using His.DBModel;
using His.Doc;
using His.Doc.DaBLL;
using WeifenLuo.WinFormsUI.Docking;
using System;
using System.Linq;
using System.Windows.Forms;
using System.Collections.Generic;

namespace His.Doc
{
    /// <summary>
    /// 门诊-中医处方-表格版
    /// </summary>
    public partial class FrmOptOrderCN_Grid : FrmBase, IOrderForm
    {
        /// <summary>
        /// A single BLL instance serves every temporary-row, template-import and save call made by
        /// this form.
        /// </summary>
        OptOrderCNBLL BLLObj { get; } = new OptOrderCNBLL();

        public FrmOptOrderCN_Grid()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 当前挂号对象
        /// </summary>
        Chr_Reg CurrReg { get; set; }

        /// <summary>
        /// The hosting screen calls this through IOrderForm. CurrReg must be stored first, because
        /// RefreshItem reads CurrReg.Id to fetch that patient's rows.
        /// </summary>
        public void SetRegPatient(Chr_Reg reg)
        {
            this.CurrReg = reg;
            this.RefreshItem();
        }

        /// <summary>
        /// This is the data callback for the drug-name search grid. It returns the first page, at
        /// most 50 herbal stock items, matching the typed text in the pharmacy chosen in
        /// tsCoboxPharmacy.
        /// </summary>
        List<VSto_Stock> SearchStock(string searchVal)
        {
            var dicDept = this.tsCoboxPharmacy.GetSelectedItem<Sto_Dept>();
            var lstStock = QueryHelper.M.GetStock(arg =>
            {
                arg.PageNo = 1;
                arg.PageSize = 50;
                arg.SearchVal = searchVal;
                arg.StoType = (int)EmStoType.中药;
                arg.ValidState = (int)EmValidState.可用;
                arg.DeptId = dicDept.DeptId;
                // A pharmacy with VerifyStock set asks only for items with valid stock. Any other
                // pharmacy asks for stock counts without that filter.
                if (dicDept.VerifyStock)
                    arg.StockCountType = (int)EmStockCountType.只查询有效库存;
                else
                    arg.StockCountType = (int)EmStockCountType.查询库存;
            });
            return lstStock;
        }

        /// <summary>
        /// With no list given, the rows are reloaded by registration id. Template import already
        /// has the new rows, so it passes them in and no second query is made. Both paths
        /// recalculate the amount.
        /// </summary>
        private void RefreshItem(List<Doc_Opt_OrderCN_Tmp> tmpList = null)
        {
            if (tmpList == null)
            {
                tmpList = BLLObj.GetTmpDetail(new ArgTmpDetail { RegId = this.CurrReg.Id }).data;
            }
            dgvOrderCN.DataSource = tmpList;
            RefreshAmount();
        }

        private void RefreshAmount()
        {
            var lstItem = dgvOrderCN.DataSource as List<Doc_Opt_OrderCN_Tmp>;
            // Each row adds SellPrice × OnceDosage, and the total is multiplied by the dose count.
            // For example, rows 0.5×10 and 1.2×5 give 11, and with 7 doses the result is 77. A
            // null data source makes amount null, and the label then shows empty text. C4 uses the
            // current culture's currency with four decimals.
            var amount = lstItem?.Sum(s => s.SellPrice * s.OnceDosage) * this.txtDosageCount.Value;
            tslbAmount.Text = $"{amount:C4}";
        }

        /// <summary>
        /// Commands arrive as key strings from elsewhere in the program, and unknown keys fall
        /// through unchanged. The base implementation runs after every branch.
        /// </summary>
        public override TriggerResult Execute(object tag, string key)
        {
            if (key == "载入中医模板")
            {
                var tpl = tag as Doc_Tpl_Herb;
                SetTpl(tpl);
            }
            else if (key == "载入中医医嘱")
            {
                // The earlier order's Ext fields are read as code/name pairs in the order SetTpl
                // uses: usage, frequency, dose count, then make mode. The remark is blanked.
                var order = tag as Doc_Opt_Order;
                this.txtOrderUsage.SetValue(order.Ext01, order.Ext02);
                this.txtFrequency.SetValue(order.Ext03, order.Ext04);
                this.txtDosageCount.Value = order.Ext05.ToInt();
                this.txtMakeMode.SetValue(order.Ext06, order.Ext07);
                this.txtRemark.Text = string.Empty;
            }
            else if (key == "保存医嘱")
            {
                // A save is started only when rows exist. Activate brings this form forward before
                // the save confirmation is shown.
                if (this.dgvOrderCN.Rows.Count > 0)
                {
                    Activate();
                    tsBtnSave_Click(null, null);
                }
            }
            return base.Execute(tag, key);
        }

        /// <summary>
        /// Only the drug-name box is handled here. The picked stock item is kept in its Tag, which
        /// btnAddDrug_Click requires. Its specs and default once dosage are copied into the entry
        /// boxes, and focus moves to the dosage.
        /// </summary>
        protected override void CoBoxGrid_OnSelected(EditText txt, object selItem)
        {
            if (txt == this.txtDrugName)
            {
                var stock = selItem as VSto_Stock;
                this.txtSpecs.Text = stock.Specs;
                this.txtOnceDosage.Value = stock.OnceDosage;
                this.txtUsage.SetDefault();
                this.txtOnceDosage.FocusSelectAll();
                this.txtDrugName.Tag = stock;
            }
        }

        /// <summary>
        /// Search grids are wired first, then the pharmacy list limited to herbal departments, then
        /// the drug search and the inline grid editors that route to SetGridEdit. Configured header
        /// defaults are applied last and replace the designer's default of 7 doses.
        /// </summary>
        private void FrmOptOrderCN_Grid_Load(object sender, EventArgs e)
        {
            this.SetDictCoGrid(this.txtOrderUsage, "用法", EmDictType.Herbs_OrderUsage);
            this.SetDictCoGrid(this.txtFrequency, "频次", EmDictType.Herbs_OrderFrequency);
            //煎药方式
            this.SetMakeFeeCoGrid(this.txtMakeMode,arg=> arg.MakeType = 1);
            //初始化科室药房
            this.tsCoboxPharmacy.ComboBox.BindStoDept(arg =>
            {
                arg.CurrRealtDept = true;
                arg.StoType = (int)EmStoType.中药;
            });
            //药品名称网格
            var txtDrugName_Init = new ArgInitCoBoxGrid
            {
                Txt = this.txtDrugName,
                GetDataSource = SearchStock
            };
            base.InitCoBoxGrid(txtDrugName_Init);
            //用法
            this.SetDictCoGrid(this.txtUsage, "用法", EmDictType.Herbs_Usage).IsSendTabKey = false;
            //用法
            this.SetDictCoGrid(this.txtUsage_Edit, "用法", EmDictType.Herbs_Usage).IsSendTabKey = false;
            //行内编辑用法栏位
            this.dgvOrderCN.SetInputEdit<Doc_Opt_OrderCN_Tmp>(nameof(Doc_Opt_OrderCN_Tmp.UsageName), this.txtUsage_Edit, SetGridEdit);
            //行内编辑单次剂量栏位
            this.dgvOrderCN.SetInputEdit<Doc_Opt_OrderCN_Tmp>(nameof(Doc_Opt_OrderCN_Tmp.OnceDosage), this.txtOnceDosage_Edit, SetGridEdit, enterNext: true);
            //行内编辑排序数栏位
            this.dgvOrderCN.SetInputEdit<Doc_Opt_OrderCN_Tmp>(nameof(Doc_Opt_OrderCN_Tmp.SortNo), this.txtSortNo_Edit, SetGridEdit, enterNext: true);
            this.dgvOrderCN.InputEditSkipMode = 1;//仅可编辑栏位
            base.SubscribeFormEvent();

            #region 默认填充
            this.txtDosageCount.Value = ConfigServer.Doc.Opt_Herb_OrderDays;
            this.txtOrderUsage.SetValue(ConfigServer.Doc.Opt_Herb_OrderUsageCode, ConfigServer.Doc.Opt_Herb_OrderUsageName);
            this.txtFrequency.SetValue(ConfigServer.Doc.Opt_Herb_OrderFrequencyCode, ConfigServer.Doc.Opt_Herb_OrderFrequencyName);
            this.txtMakeMode.SetValue(ConfigServer.Doc.Opt_Herb_OrderMakeModeId, ConfigServer.Doc.Opt_Herb_OrderMakeModeName);
            #endregion
        }

        /// <summary>
        /// Saves a single edited cell. The new value is written to the model first so the grid
        /// shows it. The key dictionary sent to SetTmpValue holds the row Id, the column under
        /// "ColName" and the new value or values. The method returns true only when the save
        /// succeeds.
        /// </summary>
        private bool SetGridEdit(Doc_Opt_OrderCN_Tmp model, EditText txt)
        {
            //记录标识
            var dictKeys = new DictExtend();
            dictKeys.SetValue(nameof(Doc_Opt_OrderCN_Tmp.Id), model.Id);
            // All four editable fields are copied before the branch, so the rollback below works
            // whichever column was edited.
            var oldOnceDosage = model.OnceDosage;
            var oldUsageCode = model.UsageCode;
            var oldUsageName = model.UsageName;
            var oldSortNo = model.SortNo;
            if (txt == txtOnceDosage_Edit)
            {
                model.OnceDosage = txtOnceDosage_Edit.Value;
                dictKeys.SetValue("ColName", nameof(Doc_Opt_OrderCN_Tmp.OnceDosage));
                dictKeys.SetValue(nameof(Doc_Opt_OrderCN_Tmp.OnceDosage), model.OnceDosage);
            }
            else if (txt == txtUsage_Edit)
            {
                // The picked item's value is formatted as text, so a null ValueItem becomes an
                // empty code.
                model.UsageCode = $"{txtUsage_Edit.ValueItem}";
                model.UsageName = txtUsage_Edit.Text;
                dictKeys.SetValue("ColName", $"{nameof(Doc_Opt_OrderCN_Tmp.UsageName)}");
                dictKeys.SetValue(nameof(Doc_Opt_OrderCN_Tmp.UsageCode), model.UsageCode);
                dictKeys.SetValue(nameof(Doc_Opt_OrderCN_Tmp.UsageName), model.UsageName);
            }
            else if (txt == txtSortNo_Edit)
            {
                // The cast truncates, so 2.9 becomes 2.
                model.SortNo = (int)txtSortNo_Edit.Value;
                dictKeys.SetValue("ColName", nameof(Doc_Opt_OrderCN_Tmp.SortNo));
                dictKeys.SetValue(nameof(Doc_Opt_OrderCN_Tmp.SortNo), model.SortNo);
            }
            else
            {
                base.ShowMessage("不支持的修改列");
                return false;
            }
            var apiResult = BLLObj.SetTmpValue(dictKeys);
            if (apiResult)
            {
                base.ShowMessage("修改成功");
                this.dgvOrderCN.Refresh();
                RefreshAmount();
                return true;
            }
            else
            {
                // On failure every tracked field is restored and the grid repainted, so the row
                // again shows the stored values before the message appears.
                model.OnceDosage = oldOnceDosage;
                model.UsageCode = oldUsageCode;
                model.UsageName = oldUsageName;
                model.SortNo = oldSortNo;
                this.dgvOrderCN.Refresh();
                base.ShowMessage(apiResult.msg);
                return false;
            }
        }

        //刷新
        private void tsBtnRefeshItem_Click(object sender, EventArgs e)
        {
            // Without a registration there is no RegId to reload by.
            if (CurrReg == null)
            {
                base.ShowMessage("未选中挂号患者");
                return;
            }
            RefreshItem();
            base.ShowMessage("刷新完成");
        }

        //清空
        private void tsBtnDelALL_Click(object sender, EventArgs e)
        {
            if (!base.ShowQuestion("确实要清空当前全部记录吗？", "清空确认"))
                return;
            if (CurrReg == null)
            {
                base.ShowMessage("未选中挂号患者");
                return;
            }
            // On success the grid is emptied locally rather than reloaded.
            var apiResult = BLLObj.ClearTmpData(new ArgTmpDetail { RegId = this.CurrReg.Id });
            base.ShowMessage(apiResult.msg);
            if (apiResult == true)
            {
                this.dgvOrderCN.DataSource = null;
                RefreshAmount();
            }
        }

        /// <summary>
        /// Fills only the header fields from a herbal template. Drug rows come from ImpTpl, not
        /// from here.
        /// </summary>
        private void SetTpl(Doc_Tpl_Herb tpl)
        {
            this.txtOrderUsage.SetValue(tpl.UsageCode, tpl.UsageName);
            this.txtFrequency.SetValue(tpl.FrequencyCode, tpl.FrequencyName);
            this.txtDosageCount.Value = tpl.DosageCount;
            this.txtMakeMode.SetValue(tpl.MakeMode, tpl.MakeModeName);
            this.txtRemark.Text = tpl.Remark;
        }

        //载入模板
        private void tsBtnLoadTemplate_Click(object sender, EventArgs e)
        {
            if (CurrReg == null)
            {
                base.ShowMessage("未选中挂号患者");
                return;
            }
            // The warning appears only when rows exist, since importing replaces them.
            if (this.dgvOrderCN.Rows.Count > 0)
            {
                if (!base.ShowQuestion("导入模板会将已录入药品清空，确实要操作妈？", "导入确认"))
                    return;
            }
            // The template form opens in selection mode, and nothing changes unless it closes with
            // OK.
            var frm = new FrmTplHerb();
            frm.IsSelectTpl = true;
            frm.StartPosition = FormStartPosition.CenterParent;
            if (frm.ShowDialog() != DialogResult.OK)
                return;
            var sltTpl = frm.SelectedTpl;
            // The import is keyed by template, registration and the chosen pharmacy. The returned
            // data is the new row list handed straight to RefreshItem.
            var apiResult = BLLObj.ImpTpl(new ArgImpTpl
            {
                TplId = sltTpl.Id,
                RegId = CurrReg.Id,
                PharmacyId = this.tsCoboxPharmacy.GetSelectedValue(),
            });
            base.ShowMessage(apiResult.msg);
            if (apiResult == true)
            {
                SetTpl(sltTpl);
                RefreshItem(apiResult.data);
            }
        }

        //保存
        private void tsBtnSave_Click(object sender, EventArgs e)
        {
            if (CurrReg == null)
            {
                base.ShowMessage("当前患者为空");
                return;
            }
            if (!base.ShowQuestion("确实要保存【草药处方】吗？", "保存确认"))
                return;
            // Only header fields and RegId are sent. The drug rows were already saved one by one
            // as temporary rows when they were added.
            var arg = new ArgOrderSave
            {
                RegId = CurrReg.Id,
                DosageCount = (int)this.txtDosageCount.Value,
                FrequencyCode = $"{this.txtFrequency.ValueItem}",
                UsageCode = $"{this.txtOrderUsage.ValueItem}",
                MakeMode = $"{this.txtMakeMode.ValueItem}",
                Remark = this.txtRemark.Text,
            };
            var apiResult = BLLObj.OrderSave(arg);
            base.ShowMessage(apiResult.msg);
            // FailField names the rejected ArgOrderSave property, and the matching header box gets
            // focus. Any other name or null data only shows the message.
            if (!apiResult)
            {
                switch (apiResult.data?.FailField)
                {
                    case nameof(ArgOrderSave.DosageCount):
                        this.txtDosageCount.FocusSelectAll();
                        break;
                    case nameof(ArgOrderSave.UsageCode):
                        this.txtOrderUsage.FocusSelectAll();
                        break;
                    case nameof(ArgOrderSave.FrequencyCode):
                        this.txtFrequency.FocusSelectAll();
                        break;
                }
                return;
            }
            // After printing, only the remark and the grid are reset. Usage, frequency, dose count
            // and make mode stay for the next prescription.
            var printData = apiResult.data.PrintData;
            //打印
            this.PrintHis(1, printData);
            this.txtRemark.SetDefault();
            this.dgvOrderCN.DataSource = null;
            RefreshAmount();
        }

        private void tsbtnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnAddDrug_Click(object sender, EventArgs e)
        {
            if (CurrReg == null)
            {
                base.ShowMessage("未选中登记患者");
                return;
            }
            // Tag is set only by CoBoxGrid_OnSelected, so null means no drug was picked from the
            // search list.
            var tag = this.txtDrugName.Tag as VSto_Stock;
            if (tag == null)
            {
                base.ShowMessage("未选中药品");
                return;
            }
            // SortNo follows the visible row count, so 3 rows give 4. DosageCount is copied from
            // the header when the row is added.
            var model = new Doc_Opt_OrderCN_Tmp
            {
                RegId = CurrReg.Id,
                PatName = CurrReg.PatName,
                Age = CurrReg.Age,
                AgeUnit = CurrReg.AgeUnit,
                SortNo = this.dgvOrderCN.Rows.Count + 1,
                DosageCount = (int)this.txtDosageCount.Value,
                OnceDosage = this.txtOnceDosage.Value,
                Unit = this.txtDosageUnit.Text,
                DrugCode = tag.DrugCode,
                DrugName = tag.DrugName,
                Specs = tag.Specs,
                UsageCode = $"{this.txtUsage.ValueItem}",
                UsageName = this.txtUsage.Text,
                StockMainId = tag.Id,
                DrugId = tag.DrugId,
                DrugTypeCode = tag.DrugTypeCode,
                DrugTypeName = tag.DrugTypeName,
            };
            var apiResult = BLLObj.SaveTmp(model);
            base.ShowMessage(apiResult.msg);
            if (apiResult == true)
            {
                // The row returned in SaveModel is appended rather than the local model. The entry
                // boxes are then reset so the next drug can be typed.
                dgvOrderCN.AddDataSource(apiResult.data.SaveModel, false);
                RefreshAmount();
                this.txtDrugName.Tag = null;
                this.txtDrugName.SetDefault();
                this.txtSpecs.SetDefault();
                this.txtOnceDosage.SetDefault();
                this.txtDosageUnit.SetDefault();
                this.txtUsage.SetDefault();
                this.txtDrugName.FocusSelectAll();
            }
        }

        /// <summary>
        /// Pressing Enter in the dosage box moves focus to the Add button instead of leaving it in
        /// the box.
        /// </summary>
        private void txtOnceDosage_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                btnAddDrug.Focus();
            }
        }
    }
}
