/*
 * Collects stock-in lines for one department and record type into a pending detail list held
 * through StoInBLL, then commits them as one receipt. Load reads the record type, binds the
 * departments, sets up the supplier and drug lookups and calls RefreshDetails. RefreshDetails
 * loads the pending rows, adopts their shared BMainId or asks for a new one, and resets the entry
 * panel. Picking a drug by lookup or barcode fills the panel. Add and update turn the panel into a
 * Sto_RecordTmp and send it, and grid edit loads a row back into the panel. CurrStoDept, MainId
 * and EditModel are shared by nearly every handler, and Save starts a fresh MainId once it
 * succeeds.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using EvtaVia.Win;
using EvtaVia.Win.Controls;
using EvtaVia.Win.Extend;
using His.DBModel;
using His.Com.Win;
using His.Com.Enums;
using static His.Com.BaseInfo.Supplier;
using His.Stock.DaBLL;
using His.Com.Stock;
using static His.Com.Stock.StoIn;
using static His.Com.BaseInfo.MedDrug;
using EvtaVia;
using EvtaVia.Extend;
using EvtaVia.Helpers;

namespace His.Stock
{
    /// <summary>
    /// 入库界面
    /// </summary>
    public partial class FrmStoIn : FrmBase
    {
        /// <summary>
        /// One instance serves every pending-detail, id and save call the form makes.
        /// </summary>
        StoInBLL BLLObj { get; } = new StoInBLL();

        /// <summary>
        /// 记录类型
        /// </summary>
        Com.Stock.EmStoRecordType RecordType { get; set; }

        /// <summary>
        /// 科室药房
        /// </summary>
        Sto_Dept CurrStoDept { get; set; }

        /// <summary>
        /// 本次的入库单ID
        /// </summary>
        string MainId { get; set; }

        /// <summary>
        /// 编辑的药品记录
        /// </summary>
        Sto_RecordTmp EditModel { get; set; }

        #region 初始化

        /// <summary>
        /// 构造
        /// </summary>
        public FrmStoIn()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 载入
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmStoIn_Load(object sender, EventArgs e)
        {
            // The type filters the pending rows, is stamped on every new row and is sent with
            // Save.
            RecordType = MenuArgs.ToEnum<Com.Stock.EmStoRecordType>();  //主界面传递的类型作为本界面的全局类型

            // Shown and checked only for 期初入库; SearchDrugs forwards this flag, so for other types
            // the flag is hidden and false.
            tsChBox_IsFirstInStock.Checked = tsChBox_IsFirstInStock.Visible = RecordType == EmStoRecordType.期初入库;

            ComBoxEx.BindStoDept(tsCoBoxDept.ComboBox, arg => { arg.CurrDept = true; });   //科室 

            // Returning here skips the lookup setup, the detail load and the SelectedIndexChanged
            // wiring.
            if (tsCoBoxDept.Items.Count == 0)
            {
                this.ShowMessageBox("当前用户未配置任何可用科室");
                return;
            }
            // The supplier filter closure below reads CurrStoDept, so it is assigned first.
            CurrStoDept = tsCoBoxDept.GetSelectedItem<Sto_Dept>();

            //供货商
            ComboxGridHelper.SetSupplierCoGrid(this, txtSupplier, arg =>
            {
                // 材料 and 物资 share the IsMaterial flag; a store type not listed sets no flag.
                var stoType = (EmStoType)CurrStoDept.StoType;
                switch (stoType)
                {
                    case EmStoType.西药: arg.IsDrug = true; break;
                    case EmStoType.中药: arg.IsHerb = true; break;
                    case EmStoType.材料: case EmStoType.物资: arg.IsMaterial = true; break;
                }
            });

            //药品---CoBoxGrid
            var coDrug = new ArgInitCoBoxGrid()
            {
                Txt = txtDrug,
                GetDataSource = SearchDrugs
            };

            // SearchDrugs feeds the drug lookup, and a chosen drug comes back through
            // CoBoxGrid_OnSelected.
            InitCoBoxGrid(coDrug);

            // With no mainId, any pending rows left for this type and department are reloaded, and
            // their receipt id is resumed.
            RefreshDetails();

            // Attached only after the first load, so filling the list during binding does not
            // reach this handler.
            tsCoBoxDept.SelectedIndexChanged += TsCoBoxDept_SelectedIndexChanged;
            SetProductionDateOrder();
        }
        /// <summary>
        /// Swaps the tab order of the two date boxes (designer values 10 and 11) so that
        /// departments that do not use production dates enter the expiry first; the Leave handlers
        /// then derive the other date.
        /// </summary>
        private void SetProductionDateOrder()
        {
            if (CurrStoDept.IsProductionDate() == false)
            {
                var tabIndex = txtProductionDate.TabIndex;
                txtProductionDate.TabIndex = txtValidDate.TabIndex;
                txtValidDate.TabIndex = tabIndex;
            }
            else
            {

            }
        }
        /// <summary>
        /// 科室改变-重新初始化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TsCoBoxDept_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Reloads without a mainId, so the grid and MainId switch to the new department's
            // pending receipt, or to a fresh id.
            CurrStoDept = tsCoBoxDept.GetSelectedItem<Sto_Dept>();
            SetProductionDateOrder();
            RefreshDetails();
        }

        /// <summary>
        /// 查询药品
        /// </summary>
        /// <param name="searchVal"></param>
        /// <returns></returns>
        List<Med_Drug> SearchDrugs(string searchVal)
        {
            // The lookup gets null rather than a list when no department is selected.
            if (CurrStoDept == null)
            {
                ShowMessage("请选择科室");
                return null;
            }

            var data = QueryHelper.M.GetMedDrug(arg =>
            {
                arg.SearchVal = searchVal;
                arg.StoType = CurrStoDept.StoType;

                // Passes the first-stock checkbox state to the drug query.
                arg.IsFirstInStock = tsChBox_IsFirstInStock.Checked;
            });
            return data;
        }

        /// <summary>
        /// 重新计算购入价合计
        /// </summary>
        void RefreshAmount()
        {
            // The always-true predicate takes every row; a null source gives totals of 0.
            var data = dgv.GetDataSource<Sto_RecordTmp>(s => true);
            var totalBuyAmount = data?.Sum(s => s.BuyAmount) ?? 0;
            var totalSellAmount = data?.Sum(s => s.SellAmount) ?? 0;

            // C4 prints four decimals with the current culture's currency symbol.
            tslbBuyAmount.Text = $"{totalBuyAmount:C4}";
            tslbSellAmount.Text = $"{totalSellAmount:C4}";

            tslbRowCount.Text = $"{dgv.Rows.Count}";
        }

        /// <summary>
        /// 刷新药品明细 //mainId=null，则不指定单据号
        /// </summary>
        private void RefreshDetails(string mainId = null)
        {
            // Pending rows are filtered by record type and department, and also by receipt when
            // mainId is given.
            var data = BLLObj.GetTmpDetail(
                new ArgTmpDetail()
                {
                    RecordType = (int)RecordType,
                    DeptId = CurrStoDept.DeptId,
                    MainId = mainId
                });
            var tmpdata = data.data;
            dgv.DataSource = tmpdata;

            if (dgv.Rows.Count > 0)
            {
                // All pending rows must share one BMainId; otherwise the method returns early,
                // leaving MainId, the totals and the entry panel untouched.
                var count = tmpdata.GroupBy(s => s.BMainId).Count();
                if (count > 1)
                {
                    ShowMessageBox("明细数据错误，存在多个MainId");
                    return;
                }

                // Adopting the rows' BMainId makes later additions join the same receipt.
                var model = tmpdata.First();
                MainId = model.BMainId;
            }
            else
            {
                // An empty list starts a new receipt id for the rows added next.
                MainId = BLLObj.NewId();
            }
            RefreshAmount();
            InitDrugInput();
        }

        /// <summary>
        /// 初始化录入
        /// </summary>
        private void InitDrugInput()
        {
            // Clears every dcm-bound control, then reapplies the defaults below.
            dcm.SetControlValueEmpty();
            txtProductionDate.Value = DateTime.Now.ToFirstDay();  //注意，日期默认为本月初，以便输入效期时自动计算
            txtValidDate.Value = DateTime.Now.ToLastDay();       //注意，日期默认为本月末

            // Add mode: EditModel is null and Update is disabled, which btnInputUpdate_Click
            // relies on.
            btnInputAdd.Enabled = true;
            btnInputUpdate.Enabled = false;
            EditModel = null;

            // Pack count 1 keeps the division in txtBuyPrice_Leave nonzero before a drug is
            // chosen.
            txtPackCount.Value = 1;

            txtBuyPrice.SetDefault();
            txtBuyPriceMin.SetDefault();
            // The sell price is editable only when the department allows ratio changes, and
            // TabStop follows so Tab and Enter skip it when it is read-only.
            txtRatio.Value = CurrStoDept.SellPriceRatio;
            txtSellPrice.ReadOnly = !CurrStoDept.RatioAllowChange;
            txtSellPrice.TabStop = !txtSellPrice.ReadOnly;

            chBoxIsMinPrice.Checked = CurrStoDept.IsMinPrice;
            // The per-minimal-unit price and loose count boxes work only for departments priced by
            // minimal unit.
            txtBuyPriceMin.Enabled = txtCountByMin.Enabled = CurrStoDept.IsMinPrice;

            // Barcode entry gets focus only when the config switch is on and the department's
            // store type is 西药.
            if (ConfigServer.Stock.Drug_BarcodeIn && CurrStoDept?.StoType == (int)EmStoType.西药)
                txtBarCode.Focus();//Drug_BarcodeIn + 药品
            else
                txtDrug.Focus();
        }
        #endregion

        #region 药品录入

        /// <summary>
        /// 设置药品到药品录入区域
        /// </summary>
        void SetInput(Med_Drug drug)
        {
            // Copies the drug's fields into the controls bound by display member, then moves focus
            // to the package buy price.
            dcm.SetObjectToControl(drug);
            txtBuyPrice.Focus();
            txtBuyPrice.SelectAll();

            txtValidityPeriod.Text = $"{drug.ValidityPeriod}";
            txtProductionDate.Value = DateTime.Now.ToFirstDay();
            chBoxIsMinPrice.Checked = CurrStoDept.IsMinPrice;
            // Derives the expiry from the production date and the validity months; nothing changes
            // when the months are 0 or less.
            btnSyncValidDate_Click(null, null);
            txt_NMPN.Text = drug.NMPN;
            txtDrug.ValueItem = drug.Id;
            txtRemark.Clear();

            // For minimal-unit departments the package price is PackCount × BuyPrice, e.g. 10 ×
            // 0.5 = 5.
            if ((CurrStoDept.IsMinPrice))
            {
                txtBuyPrice.Value = drug.PackCount * drug.BuyPrice;
            }
        }
        /// <summary>
        /// Called when a lookup row is chosen; a drug fills the entry panel, while a supplier needs
        /// nothing here because Save reads txtSupplier.ValueItem.
        /// </summary>
        protected override void CoBoxGrid_OnSelected(EditText txt, object selModel)
        {
            if (txt == txtDrug)
            {
                SetInput(selModel as Med_Drug);
            }

            if (txt == txtSupplier)
            {

            }
        }

        /// <summary>
        /// 新增时设置记录的公共字段
        /// </summary>
        bool VerifyTmpRecord(Sto_RecordTmp model, bool isAdd)
        {
            // Only new rows get the receipt, department, type and pricing mode stamped; the method
            // returns true in every case shown.
            if (isAdd)
            {
                model.RecordType = (int)RecordType;
                model.BMainId = MainId;
                model.DeptId = CurrStoDept.DeptId;
                model.IsMinPrice = CurrStoDept.IsMinPrice;
            }

            return true;
        }

        /// <summary>
        /// 设置录入的购入价与数量
        /// </summary>
        /// <param name="model"></param>
        void SetInput(Sto_RecordTmp model)
        {
            //根据允许按照最小单位价买入还是按照包装单位来进行价格的输入，进行价格字段的输入赋值
            model.BuyPrice = model.IsMinPrice ? txtBuyPriceMin.Value : txtBuyPrice.Value;
            // The price comes from the minimal-unit or the package box according to the row's
            // IsMinPrice flag; Count is held in minimal units, e.g. 3 packs of 10 plus 4 loose
            // gives 34.
            model.Count = txtCountByPack.Value * model.PackCount + txtCountByMin.Value;
        }


        #endregion

        #region 入库明细操作

        /// <summary>
        /// 退出
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbtnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// 清除缓存
        /// </summary>
        private void tsBtnClearALL_Click(object sender, EventArgs e)
        {
            // Nothing to clear when the grid is empty.
            if (dgv.Rows.Count == 0)
            {
                ShowMessage("没有可清空的数据");
                return;
            }

            if (!ShowQuestion("确实要清空当前录入的全部数据吗？", "清空确认"))
                return;

            // Deletes every pending row of this receipt and department; on failure the message is
            // shown and the grid is kept.
            var result = BLLObj.TmpDelAll(MainId, CurrStoDept.DeptId);

            if (!result)
            {
                this.ShowMessage(result.msg);
                return;
            }
            // With the rows gone, the reload issues a new MainId.
            RefreshDetails();
        }

        /// <summary>
        /// 刷新
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsBtnRefesh_Click(object sender, EventArgs e)
        {
            // Reloads only the current receipt's rows.
            RefreshDetails(MainId);
            this.ShowMessage("刷新完成");
        }

        /// <summary>
        /// 保存
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsBtnSave_Click(object sender, EventArgs e)
        {
            // A supplier must be chosen before saving; the rows are already linked on the server
            // through MainId, so only the header is sent.
            if (txtSupplier.ValueItem == null)
            {
                ShowMessage("请选择供货商");
                txtSupplier.Focus();
                return;
            }

            if (!ShowQuestion("确定要保存吗？", "保存确认"))
                return;

            var result = BLLObj.Save(new ArgSave()
            {
                MainId = MainId,
                RecordType = (int)RecordType,
                DeptId = CurrStoDept.DeptId,

                SupplierId = $"{txtSupplier.ValueItem}",
                SupplierBNo = txtMainSupplierBNo.Text,
                Remark = txtMainRemark.Text

            });
            this.ShowMessage(result.msg);

            if (result)
            {
                // After a successful save a new receipt id is started, the header boxes and grid
                // are cleared locally without a reload, and result.data is handed to printing.
                MainId = BLLObj.NewId();

                txtSupplier.SetDefault();
                txtMainSupplierBNo.SetDefault();
                txtMainRemark.SetDefault();

                dgv.DataSource = null;

                FormEx.PrintHis(this, result.data);

                InitDrugInput();
                RefreshAmount();
            }
        }

        /// <summary>
        /// 新增
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnInputAdd_Click(object sender, EventArgs e)
        {
            // The row is filled from the bound controls, and the registration number is then set
            // explicitly from its box.
            var m = new Sto_RecordTmp();

            dcm.GetObjectByControl(m);
            m.Ex01 = txt_NMPN.Text;//注册证号 赋值

            if (VerifyTmpRecord(m, true) == false)
                return;

            // Runs after the dcm read, so the computed price and count replace any values copied
            // from the controls.
            SetInput(m);

            var result = BLLObj.TmpAdd(m);

            this.ShowMessage(result.msg);

            if (result)
            {
                // Appends the returned row instead of reloading the whole list.
                dgv.AddDataSource(result.data.AddModel);

                InitDrugInput();
                RefreshAmount();
            }
            else
            {
                // On failure, focus moves to the control bound to the property the server
                // rejected.
                dcm.SetControlFocus(result.data.PropertyName);
            }
        }

        private void txtBarCode_KeyDown(object sender, KeyEventArgs e)
        {
            // Reacts only to Enter with a non-empty barcode.
            if (e.KeyCode != Keys.Enter || string.IsNullOrEmpty(txtBarCode.Text))
                return;

            if (CurrStoDept == null)
            {
                ShowMessage("请选择科室");
                return;
            }

            List<Med_Drug> ls = QueryHelper.M.GetMedDrug(arg =>
            {
                arg.BarCode = txtBarCode.Text;
                arg.StoType = CurrStoDept.StoType;
            });
            // Only the first matching drug is used.
            Med_Drug model = ls?.FirstOrDefault();

            if (model == null)
            {
                this.ShowMessage("条码号药品不存在");
                return;
            }
            SetInput(model);
        }

        private void groupBox1_Enter(object sender, EventArgs e)
        {

        }


        /// <summary>
        /// 修改录入的数据
        /// </summary>
        private void btnInputUpdate_Click(object sender, EventArgs e)
        {
            // Edit mode is entered only through tsBtnEdit_Click.
            if (EditModel == null)
            {
                ShowMessage("没有选中可修改的记录");
                return;
            }

            // Working on a clone leaves the grid row unchanged when the update fails.
            var entity = EditModel.Clone() as Sto_RecordTmp;
            dcm.GetObjectByControl(entity);

            // IsMinPrice comes from the original row, so the price box used follows that row's
            // pricing mode.
            SetInput(entity);

            var result = BLLObj.TmpUpdate(entity);
            ShowMessage(result.msg);
            if (result)
            {
                // The grid's row object takes the values only once the server accepts them, so
                // redrawing the grid shows the change without reloading.
                EditModel.CopyObject(entity);
                dgv.Refresh();
                InitDrugInput();
                RefreshAmount();
            }

        }
        private void btnSyncValidDate_Click(object sender, EventArgs e)
        {
            // A production date on the 1st plus 24 months minus one day lands on the last day of
            // the previous month, two years on.
            var months = txtValidityPeriod.Text.ToInt();
            // A value of 0 or less leaves the expiry unchanged.
            if (months <= 0) return;

            txtValidDate.Value = txtProductionDate.Value.AddMonths(months).AddDays(-1);
        }
        private void btnSyncProductionDate_Click(object sender, EventArgs e)
        {
            var months = txtValidityPeriod.Text.ToInt();
            if (months <= 0) return;

            // The inverse of btnSyncValidDate_Click: subtract the months and add one day, so a
            // month-end expiry maps back to the 1st.
            txtProductionDate.Value = txtValidDate.Value.AddMonths(months * -1).AddDays(1);
        }

        private void dtpProductionDate_Leave(object sender, EventArgs e)
        {
            // Departments that track production dates derive the expiry when leaving the
            // production date box.
            if (CurrStoDept.IsProductionDate())
            {
                btnSyncValidDate_Click(sender, e);
            }
        }

        private void txtValidDate_Leave(object sender, EventArgs e)
        {
            // Other departments enter the expiry first and derive the production date from it.
            if (!CurrStoDept.IsProductionDate())
            {
                btnSyncProductionDate_Click(sender, e);
            }
        }

        /// <summary>
        /// 清空
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnInputClear_Click(object sender, EventArgs e)
        {
            // Also leaves edit mode, because InitDrugInput clears EditModel.
            InitDrugInput();
        }
        /// <summary>
        /// 移除录入
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsBtnDelete_Click(object sender, EventArgs e)
        {
            // Acts on the grid's selected row object.
            var model = dgv.GetSelectedClassData<Sto_RecordTmp>();
            if (model == null)
            {
                ShowMessage("未选中记录");
                return;
            }

            if (!ShowQuestion("确实要移除药品：" + model.DrugName + " 吗？", "移除确认"))
                return;

            // The row is removed locally only when the server delete succeeds, and the totals are
            // recomputed either way.
            var result = BLLObj.TmpDel(model.Id);
            if (result)
            {
                dgv.DelDataSource(model);
            }
            ShowMessage(result.msg);
            RefreshAmount();
        }

        /// <summary>
        /// 编辑
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsBtnEdit_Click(object sender, EventArgs e)
        {
            var model = dgv.GetSelectedClassData<Sto_RecordTmp>();
            if (model == null)
            {
                ShowMessage("未选中记录");
                return;
            }

            // Keeps a reference to the grid's own row object, which a successful update copies
            // into.
            EditModel = model;
            dcm.SetObjectToControl(model);

            btnInputAdd.Enabled = false;
            btnInputUpdate.Enabled = true;
#pragma warning disable
            // Splits the minimal-unit count back into packs and loose units, e.g. 34 with
            // PackCount 10 gives 3 and 4; the int cast truncates.
            txtCountByPack.Value = (int)(model.Count / model.PackCount);
            txtCountByMin.Value = model.Count % model.PackCount;
            // Minimal-unit rows store the price per minimal unit, so the package price is that
            // price times PackCount.
            if (model.IsMinPrice)
            {
                //购入总价
                txtBuyPrice.Value = model.BuyPrice * model.PackCount;
                txtBuyPriceMin.Value = model.BuyPrice;
            }
            else
            {
                // Package-priced rows store the package price, and the minimal-unit price is
                // derived from it through StockRationTool.GetPrice.
                txtBuyPrice.Value = model.BuyPrice;
                //输入进来的时候，都是按照购入价输入的
                txtBuyPriceMin.Value = StockRationTool.GetPrice(CurrStoDept, model.BuyPrice / model.PackCount);
            }
#pragma warning restore
        }

        /// <summary>
        /// 从Excel中导入
        /// </summary>
        private void tsBtnExcelImp_Click(object sender, EventArgs e)
        {
            // Asks for confirmation because imported rows merge with the existing ones.
            if (dgv.RowCount > 0)
            {
                if (!ShowQuestion("当前已有添加数据,已有数据和导入数据将会合并，确实要操作吗?", "重复导入确认"))
                    return;
            }

            // The import form calls this for each imported record: the common fields are stamped
            // and the record is passed to ImpAdd.
            FrmStoInImp frm = new FrmStoInImp(model =>
            {
                //补全导入记录的公共字段
                if (VerifyTmpRecord(model, true) == false)
                {

                }
                //导入数据入库,已存在药品的则修改录入金额
                return BLLObj.ImpAdd(model);
            });

            frm.ShowDialog();

            //判断导入数据是否成功，如果有即导入成功，刷新数据即可
            if (frm.ImpSuccess == false)
                return;
            // Reloads only when the import reports success.
            RefreshDetails(MainId);
        }
        #endregion

        #region 价格关联计算


        /// <summary>
        /// Derives the minimal-unit price from package price ÷ PackCount. The sell unit and sell
        /// price follow the department's pricing mode, and the sell price is recomputed only when
        /// the ratio is above 0.
        /// </summary>
        private void txtBuyPrice_Leave(object sender, EventArgs e)
        {
            //需要经过换算，将整包装价格转成零售价的价格
            this.txtBuyPriceMin.Value = StockRationTool.GetPrice(CurrStoDept, this.txtBuyPrice.Value / this.txtPackCount.Value);
            // Decides whether the sell unit and price follow the minimal unit or the package.
            if (CurrStoDept.IsMinPrice)
            {
                this.txtSellUnit.Text = this.txtMinUnit.Text;
                if (CurrStoDept.SellPriceRatio > 0)
                {
                    txtSellPrice.Value = StockRationTool.GetSellPrice(CurrStoDept, txtBuyPriceMin.Value);
                }
            }
            else
            {
                this.txtSellUnit.Text = txtPackUnit.Text;
                if (CurrStoDept.SellPriceRatio > 0)
                {
                    txtSellPrice.Value = StockRationTool.GetSellPrice(CurrStoDept, txtBuyPrice.Value);
                }
            }
        }

        /// <summary>
        /// Unlike txtBuyPrice_Leave, this recomputes the sell price without the ratio check and
        /// leaves the other price box unchanged.
        /// </summary>
        private void txtBuyPriceMin_Leave(object sender, EventArgs e)
        {
            if (CurrStoDept.IsMinPrice)
            {
                this.txtSellUnit.Text = this.txtMinUnit.Text;
                txtSellPrice.Value = StockRationTool.GetSellPrice(CurrStoDept, txtBuyPriceMin.Value);
            }
            else
            {
                this.txtSellUnit.Text = this.txtPackUnit.Text;
                txtSellPrice.Value = StockRationTool.GetSellPrice(CurrStoDept, txtBuyPrice.Value);
            }
        }
        #endregion
    }
}
