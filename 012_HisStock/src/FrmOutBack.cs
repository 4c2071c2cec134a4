/*
 * Lets the user build a list of drugs to move from the current stock department back to a chosen
 * target department, then save that list. Each row is first held on the server as a temporary
 * record that belongs to a batch identified by MainId. On load, the form binds the department box
 * and wires two lookup boxes: drugs through GetStockList and target departments through
 * GetToDepts. It then calls RefreshDetails, which either picks up an existing batch or starts a
 * new one. Add, edit and delete each call OutBackBLL, change the grid in place and call
 * RefreshAmount. Save submits the batch, prints the result and starts a fresh MainId.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EvtaVia.Win;
using His.DBModel;
using His.Stock.DaBLL;
using His.Com.Win;
using His.Com.Stock;
using static His.Com.Stock.OutBack;
using EvtaVia.Extend;
using EvtaVia.Helpers;

namespace His.Stock
{
    public partial class FrmOutBack : FrmBase
    {

        public FrmOutBack()
        {
            InitializeComponent();
        }

        /// <summary>
        /// BLLObj
        /// </summary>
        OutBackBLL BLLObj { get; } = new OutBackBLL();

        /// <summary>
        /// 编辑对象
        /// </summary>
        Sto_RecordTmp EditModel { get; set; }

        /// <summary>
        /// 当前库存科室
        /// </summary>
        Sto_Dept CurrStoDept { get; set; }

        /// <summary>
        /// Batch identifier for the temporary rows. It is taken from the loaded rows' BMainId, or
        /// from BLLObj.NewId when no rows exist. VerifyTmpRecord stamps it on new rows, and it is
        /// passed to TmpDelAll and Save.
        /// </summary>
        string MainId { get; set; }

        /// <summary>
        /// 可退库存查询
        /// </summary>
        /// <param name="searchVal"></param>
        /// <returns></returns>
        List<VSto_Stock_Detail> GetStockList(string searchVal)
        {
            // ToDeptId is built with string interpolation, so a null ValueItem becomes an empty
            // string and fails the check below.
            ArgCanBackStock arg = new ArgCanBackStock
            {
                DeptId = CurrStoDept.DeptId,
                ToDeptId = $"{txtToDept.ValueItem}",
                SearchVal = searchVal
            };
            // The target department is checked first, so when both values are missing only this
            // message appears; returning null leaves the lookup without data.
            if (arg.ToDeptId.IsEmpty())
            {
                ShowMessage("请选择目标科室");
                return null;
            }

            if (arg.DeptId.IsEmpty())
            {
                ShowMessage("请选择科室");
                return null;
            }

            return BLLObj.GetCanBackStock(arg);
        }

        /// <summary>
        /// The search text is not used; the query only restricts results to departments whose
        /// RelatDeptId is the current department.
        /// </summary>
        public List<Sto_Dept> GetToDepts(string searchVal)
        {
            var ret = QueryHelper.M.GetStoDept(arg =>
            {
                arg.RelatDeptId = CurrStoDept.DeptId;
            });

            return ret.data;
        }

        /// <summary>
        /// 药品录入初始化操作
        /// </summary>
        void InitDrugInput()
        {
            // Resets input to add mode: empties every bound control, sets the validity date to one
            // year from today and drops any row chosen for editing.
            dcm.SetControlValueEmpty();
            this.txtValidDate.Value = DateTime.Now.AddYears(1);

            btnInputAdd.Enabled = true;
            btnInputUpdate.Enabled = false;

            this.EditModel = null;

            this.txtDrug.Focus();

            txtCountByPack.SetDefault();
            txtCountByMin.SetDefault();

            // The target department is locked once the grid has rows, so every row of one batch
            // keeps the same target.
            txtToDept.ReadOnly = this.dgv.Rows.Count > 0;

        }

        /// <summary>
        /// Only a pick from the drug lookup fills the bound controls from the chosen stock row;
        /// focus then moves to the pack count so entry can start at once.
        /// </summary>
        protected override void CoBoxGrid_OnSelected(EvtaVia.Win.Controls.EditText txt, object selModel)
        {
            if (txt == txtDrug)
            {
                dcm.SetObjectToControl(selModel);
                txtCountByPack.Focus();
                txtCountByPack.SelectAll();
            }
        }

        /// <summary>
        /// 刷新金额统计
        /// </summary>
        void RefreshAmount()
        {
            // Sums the buy and sell amounts of all grid rows; a null source gives 0. C4 formats as
            // currency with four decimals, for example 12.5 shows as ￥12.5000 under a Chinese
            // culture.
            var retailList = this.dgv.GetDataSource<Sto_RecordTmp>(s => true);

            decimal BAmount = retailList != null ? retailList.Sum(s => s.BuyAmount) : 0;
            decimal SAmount = retailList != null ? retailList.Sum(s => s.SellAmount) : 0;

            this.tslbBuyAmount.Text = $"{BAmount:C4}";
            this.tslbSellAmount.Text = $"{SAmount:C4}";
        }

        /// <summary>
        /// Loads the temporary rows for the current department, narrowed by mainId when one is
        /// given.
        /// </summary>
        void RefreshDetails(string mainId = null)
        {
            var ret = BLLObj.GetTmpDetail(new ArgTmpDetail
            {
                DeptId = CurrStoDept.DeptId,
                MainId = mainId
            });

            var list = ret.data;
            dgv.DataSource = list;
            if (dgv.Rows.Count > 0)
            {
                // Rows from more than one batch stop here, leaving MainId, the totals and the
                // input panel unchanged.
                if (list.GroupBy(s => s.BMainId).Count() > 1)
                {
                    this.ShowMessageBox("明细数据错误，存在多个MainId");
                    return;
                }

                var entity = list.First();
                this.txtToDept.SetValue(entity.ToDeptId, entity.ToDeptName);
                this.MainId = entity.BMainId;
            }
            else
            {
                this.MainId = BLLObj.NewId();
            }
            RefreshAmount();
            InitDrugInput();
        }

        /// <summary>
        /// If no department is bound, the method returns before the lookups and MainId are set up.
        /// </summary>
        private void FrmOutBack_Load(object sender, EventArgs e)
        {
            ComBoxEx.BindStoDept(this.tsCoBoxDept.ComboBox, arg =>
            {
                arg.CurrDept = true;
            });

            if (this.tsCoBoxDept.Items.Count == 0)
            {
                this.ShowMessageBox("当前用户未配置任何可用科室");
                return;
            }
            this.CurrStoDept = tsCoBoxDept.GetSelectedItem<Sto_Dept>();

            var arg1 = new EvtaVia.Win.ArgInitCoBoxGrid
            {
                Txt = txtDrug,
                GetDataSource = (searchVal) => GetStockList(searchVal),
            };

            var argToDept = new EvtaVia.Win.ArgInitCoBoxGrid
            {
                Txt = txtToDept,
                GetDataSource = GetToDepts
            };
            base.InitCoBoxGrid(arg1, argToDept);

            RefreshDetails();

            InitDrugInput();

            // The handler is attached only after the first load, so index changes raised during
            // binding do not trigger a second RefreshDetails.
            tsCoBoxDept.SelectedIndexChanged += TsCoBoxDept_SelectedIndexChanged;

        }

        /// <summary>
        /// Changing department clears the target and reloads without a batch id, so the rows shown
        /// are whatever the server returns for that department alone.
        /// </summary>
        private void TsCoBoxDept_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.CurrStoDept = tsCoBoxDept.GetSelectedItem<Sto_Dept>();
            txtToDept.SetDefault();
            RefreshDetails();
        }

        private void tsbtnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// 明细数据验证
        /// </summary>
        /// <param name="model"></param>
        /// <param name="isAdd"></param>
        /// <returns></returns>
        bool VerifyTmpRecord(Sto_RecordTmp model, bool isAdd)
        {
            // The quantity is kept in minimum units: 2 packs with 10 per pack plus 3 single units
            // gives 23. It must not exceed either the stock count or the returnable count.
            model.Count = txtCountByPack.Value * txtPackCount.Value + txtCountByMin.Value;
            if (model.Count > txtStockCount.Value)
            {
                ShowMessage("数量不能大于库存数量");
                return false;
            }

            if (model.Count > txtCanBackCount.Value)
            {
                ShowMessage("退药数量不能大于可退数量");
                return false;
            }

            // Only new rows get the batch, department and target; an update keeps these values
            // from the cloned grid row.
            if (isAdd)
            {
                model.BMainId = MainId;

                model.DeptId = CurrStoDept.DeptId;
                model.ToDeptId = this.txtToDept.ValueItem + "";
                model.ToDeptName = txtToDept.Text;
            }

            return true;
        }

        /// <summary>
        /// 录入-新增
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnInputAdd_Click(object sender, EventArgs e)
        {
            var entity = new Sto_RecordTmp();
            this.dcm.GetObjectByControl(entity);

            if (!VerifyTmpRecord(entity, true))
            {
                return;
            }

            var ret = BLLObj.TmpAdd(entity);
            ShowMessage(ret.msg);
            if (ret)
            {
                // The grid receives the model returned by the server, not the local entity, so
                // fields filled in by the server are shown.
                dgv.AddDataSource(ret.data.AddModel);
                InitDrugInput();
                RefreshAmount();
            }
            else
            {
                // On failure, focus moves to the control bound to the property named in the
                // result, if any.
                dcm.SetControlFocus(ret?.data?.PropertyName);
            }
        }

        /// <summary>
        /// 录入-修改
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnInputUpdate_Click(object sender, EventArgs e)
        {
            if (EditModel is null)
            {
                ShowMessage("没有选中可修改的记录");
                return;
            }

            // The controls are copied into a copy of the grid's row object, which takes the values
            // only after the server accepts them, so dgv.Refresh can show the change without reloading.
            var entity = EditModel.Clone() as Sto_RecordTmp;
            dcm.GetObjectByControl(entity);
            

            if (!VerifyTmpRecord(entity, false))
            {
                return;
            }

            var apiret = BLLObj.TmpUpdate(entity);
            ShowMessage(apiret.msg);

            if (apiret)
            {
                EditModel.CopyObject(entity);
                dgv.Refresh();
                InitDrugInput();
                RefreshAmount();
            }
        }

        /// <summary>
        /// 录入-清除
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnInputClear_Click(object sender, EventArgs e)
        {
            InitDrugInput();
        }

        /// <summary>
        /// 清屏
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsBtnClearALL_Click(object sender, EventArgs e)
        {
            if (this.dgv.Rows.Count == 0)
            {
                ShowMessage("没有可清空的数据");
                return;
            }

            if (!ShowQuestion("确实要清空当前录入的全部数据吗？", "清空确认"))
            {
                return;
            }

            // Deletes every temporary row of this batch and department, then reloads without a
            // batch id to pick up the new state.
            var ret = BLLObj.TmpDelAll(this.MainId, this.CurrStoDept.DeptId);
            if (!ret)
            {
                ShowMessage(ret.msg);
                return;
            }

            RefreshDetails();
        }

        /// <summary>
        /// 保存
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsBtnSave_Click(object sender, EventArgs e)
        {
            // This only checks that a target is chosen; an empty grid is left to the server to
            // reject.
            if (this.txtToDept.ValueItem is null)
            {
                ShowMessage("目标科室不能为空");
                return;
            }

            if (!ShowQuestion("确定要保存吗？", "保存确认"))
            {
                return;
            }

            var ret = BLLObj.Save(new ArgSave
            {
                MainId = this.MainId,
                DeptId = this.CurrStoDept.DeptId,
                ToDeptId = $"{this.txtToDept.ValueItem}",
                Caption = txtCaption.Text,
                Remark = txtRemark.Text
            });

            ShowMessage(ret.msg);
            if (ret)
            {
                // A new batch id is assigned before the grid is cleared, so later additions start
                // a separate batch; ret.data is passed to the print routine.
                this.MainId = BLLObj.NewId();
                txtToDept.SetDefault();
                txtRemark.SetDefault();
                dgv.DataSource = null;

                FormEx.PrintHis(this, ret.data);

                InitDrugInput();
                RefreshAmount();
            }
        }

        /// <summary>
        /// 刷新按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsBtnRefesh_Click(object sender, EventArgs e)
        {
            // Reloads only the current batch, unlike the department switch, which reloads without
            // a batch id.
            RefreshDetails(MainId);
            ShowMessage("刷新完成");
        }

        /// <summary>
        /// 编辑
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsBtnEdit_Click(object sender, EventArgs e)
        {
            var data = dgv.GetSelectedClassData<Sto_RecordTmp>();
            if (data is null)
            {
                ShowMessage("未选中记录");
                return;
            }

            this.EditModel = data;
            dcm.SetObjectToControl(data);
            // Splits the stored minimum-unit count back into packs and singles: 23 with 10 per
            // pack gives 2 packs and 3 singles.
            txtCountByPack.Value = (int)(data.Count / data.PackCount);
            txtCountByMin.Value = data.Count % data.PackCount;
            btnInputAdd.Enabled = false;
            btnInputUpdate.Enabled = true;
        }

        private void tsBtnDelete_Click(object sender, EventArgs e)
        {
            var data = dgv.GetSelectedClassData<Sto_RecordTmp>();
            if (data is null)
            {
                ShowMessage("未选中记录");
                return;
            }

            if (!ShowQuestion($"确实要移除：{data.DrugName} 吗？", "移除确认"))
            {
                return;
            }

            // The grid row is removed only when the server delete succeeds, but the totals are
            // recomputed either way.
            var ret = BLLObj.TmpDel(data.Id);
            if (ret)
            {
                dgv.DelDataSource(data);
            }
            ShowMessage(ret.msg);
            RefreshAmount();
        }
    }
}
