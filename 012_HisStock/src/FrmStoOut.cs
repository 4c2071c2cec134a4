/*
 * Builds a stock-out slip for the storage department picked in the toolbar combo. Picking a drug
 * in the search grid fills the entry panel; adding or updating saves a temporary record through
 * the business layer and shows it in the grid. Every temporary row carries the current MainId,
 * which Save turns into one slip with a target department and remark before printing it. Three
 * shared values must stay in step: CurrStoDept scopes every query, MainId links rows to one slip,
 * and EditModel marks the row under edit. CurrStoDept must be set before any detail refresh runs.
 */
using EvtaVia.Helpers;
using EvtaVia.Win;
using His.Com.Stock;
using static His.Com.Stock.StoDept;
using static His.Com.Stock.StoOut;
using static His.Com.Stock.StoStock;
using His.Com.Win;
using His.DBModel;
using His.Stock.DaBLL;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace His.Stock
{
    public partial class FrmStoOut : EvtaVia.Win.FrmBase
    {
        /// <summary>
        /// One business-layer instance serves every stock-out call this form makes.
        /// </summary>
        StoOutBLL BLLObj { get; } = new StoOutBLL();

        public FrmStoOut()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Points at the grid's own row object while editing; null means add mode, and the update
        /// handler refuses to run.
        /// </summary>
        Sto_RecordTmp EditModel { get; set; }
        Sto_Dept CurrStoDept { get; set; }
        /// <summary>
        /// Groups the temporary rows into one slip; it comes from the loaded rows or a fresh id
        /// from the business layer.
        /// </summary>
        string MainId { get; set; }

        #region 检索内容
        //检索库存
        List<VSto_Stock_Detail> GetStockList(string searchVal)
        {
            // Stops the search grid with a message and a null list when no department has been
            // picked.
            if (this.CurrStoDept == null)
            {
                base.ShowMessage("库存科室为空");
                return null;
            }
            // Fetches only the first page, so at most 50 matches reach the drop-down grid.
            var arg = new ArgSearchVDetail()
            {
                PageNo = 1,
                PageSize = 50,
                DeptId = CurrStoDept.DeptId,
                SearchVal = searchVal,
                StockCountType = 1, //可用
            };
            var ret = this.BLLObj.GetVStockDetail(arg);
            return ret.data;
        }
        //检索科室
        public List<Sto_Dept> GetToDepts(string searchVal)
        {
            // Target departments are filtered by the current department as the related department,
            // so the list changes with the toolbar selection.
            EvtaVia.ApiResultList<Sto_Dept> ret = Com.Win.QueryHelper.M.GetStoDept(arg => arg.RelatDeptId = this.CurrStoDept.DeptId);
            return ret.data;
        }
        #endregion

        #region 辅助方法
        //初始化药品录入
        void InitDrugInput()
        {
            // The value reset runs first; the defaults below then overwrite the cleared controls,
            // such as a valid date one year ahead.
            this.dcm.SetControlValueEmpty();
            this.txtValidDate.Value = DateTime.Now.AddYears(1);
            this.btnInputAdd.Enabled = true;
            this.btnInputUpdate.Enabled = false;
            this.EditModel = null;
            //聚焦药品输入框
            this.txtDrug.Focus();
            //设置默认包装数量
            this.txtCountByPack.SetDefault();
            //设置默认最小单位数量
            this.txtCountByMin.SetDefault();
        }
        //刷新合计
        void RefreshAmount()
        {
            // Totals every grid row; with no data source both sums fall back to zero.
            var list = this.dgv.GetDataSource<Sto_RecordTmp>(s => true);
            decimal amount1 = list == null ? 0 : list.Sum(s => s.BuyAmount);
            decimal amount2 = list == null ? 0 : list.Sum(s => s.SellAmount);
            // C4 uses the current culture's currency sign with four decimals, for example 12.5
            // shows as ￥12.5000 under a Chinese culture.
            this.tslbBuyAmount.Text = string.Format("{0:C4}", amount1);
            this.tslbSellAmount.Text = string.Format("{0:C4}", amount2);
        }
        //刷新录入明细
        void RefreshDetails(string mainId = null, List<Sto_RecordTmp> details = null)
        {
            // Passing a list skips the query, which is how the out-all result is shown without a
            // second round trip.
            if (details == null)
            {
                //获取数据
                details = this.BLLObj.GetTmpDetail(new ArgTmpDetail() { DeptId = this.CurrStoDept.DeptId, MainId = mainId }).data;
            }
            this.dgv.DataSource = details;
            if (this.dgv.Rows.Count > 0)
            {
                // More than one BMainId only warns; the first row's id is still used below.
                if (details.GroupBy(s => s.BMainId).Count() > 1)
                {
                    this.ShowMessageBox("明细数据错误，存在多个MainId");
                }
                this.MainId = details.First().BMainId;
            }
            else
            {
                // An empty grid starts a new slip with a fresh id.
                this.MainId = this.BLLObj.NewId();
            }
            this.RefreshAmount();
            this.InitDrugInput();
        }
        #endregion

        protected override void CoBoxGrid_OnSelected(EvtaVia.Win.Controls.EditText txt, object selModel)
        {
            // Only drug picks are handled here; target-department picks need no extra step.
            if (txt == this.txtDrug)
            {
                //设置赋值控件
                this.dcm.SetObjectToControl(selModel);
                //聚焦包装数量
                this.txtCountByPack.Focus();
                this.txtCountByPack.SelectAll();
            }
        }

        /// <summary>
        /// Exits early with no department selected when the user has none configured, leaving
        /// CurrStoDept null.
        /// </summary>
        private void FrmStoOut_Load(object sender, EventArgs e)
        {
            //绑定科室选择
            ComBoxEx.BindStoDept(this.tsCoBoxDept.ComboBox, arg => arg.CurrDept = true);
            if (this.tsCoBoxDept.Items.Count == 0)
            {
                this.ShowMessageBox("当前用户未配置任何可用科室");
                return;
            }
            //记录当前库存科室
            CurrStoDept = tsCoBoxDept.GetSelectedItem<Sto_Dept>();

            // Both search boxes share one drop-down grid mechanism; each entry names its text box
            // and its data source.
            var arg1 = new EvtaVia.Win.ArgInitCoBoxGrid()
            {
                Txt = this.txtDrug,
                GetDataSource = this.GetStockList
            };
            var arg2 = new EvtaVia.Win.ArgInitCoBoxGrid()
            {
                Txt = this.txtToDept,
                GetDataSource = this.GetToDepts
            };
            //初始化检索下拉表格
            this.InitCoBoxGrid(arg1, arg2);

            //第一次进来检索当前药库录入数据
            this.RefreshDetails();
            this.InitDrugInput();

            // Subscribing after the first load keeps the initial selection from triggering a
            // second refresh.
            this.tsCoBoxDept.SelectedIndexChanged += TsCoBoxDept_SelectedIndexChanged;
        }

        private void TsCoBoxDept_SelectedIndexChanged(object sender, EventArgs e)
        {
            //记录科室
            CurrStoDept = tsCoBoxDept.GetSelectedItem<Sto_Dept>();
            // The old target may not relate to the new department, so it is cleared before
            // reloading.
            this.txtToDept.SetDefault();
            //重新获取数据
            this.RefreshDetails();
        }

        #region 窗口事件
        private void tsbtnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion


        // 验证输入内容
        private bool VerifyTmpRecord(Sto_RecordTmp model, bool isAdd)
        {
            //计算出实际数量
            model.Count = this.txtCountByPack.Value * this.txtPackCount.Value + this.txtCountByMin.Value;
            //验证数量是否符合
            if (model.Count > this.txtStockCount.Value)
            {
                // The limit comes from the stock count shown in the panel. For example, 2 packs of
                // 10 plus 3 units gives 23, which is rejected when stock is 20.
                this.ShowMessage($"数量不能大于库存数量({this.txtStockCount.Value})");
                return false;
            }
            // Updates keep BMainId and DeptId from the cloned row, so only new rows are stamped
            // with the current slip and department.
            if (isAdd)
            {
                //增加记录
                model.BMainId = this.MainId;
                model.DeptId = this.CurrStoDept.DeptId;
            }
            return true;
        }
        private void btnInputAdd_Click(object sender, EventArgs e)
        {
            Sto_RecordTmp model = new Sto_RecordTmp();
            this.dcm.GetObjectByControl(model);
            if (!this.VerifyTmpRecord(model, true)) return;
            // Adds the row to the grid without reloading, so unsaved edits in other rows stay on
            // screen.
            var ret = this.BLLObj.TmpAdd(model);
            this.ShowMessage(ret.msg);
            if (ret)
            {
                //添加新数据
                this.dgv.AddDataSource(ret.data.AddModel, reload: false);
                this.InitDrugInput();
                this.RefreshAmount();
            }
            else
            {
                // On failure the business layer may name a property, and focus moves to the
                // control bound to it.
                this.dcm.SetControlFocus(ret?.data?.PropertyName);
            }
        }

        private void btnInputUpdate_Click(object sender, EventArgs e)
        {
            if (EditModel == null)
            {
                base.ShowMessage("没有选中可修改的记录");
                return;
            }
            //获取录入值
            var entity = EditModel.Clone() as Sto_RecordTmp;
            this.dcm.GetObjectByControl(entity);
            //根据界面输入验证合法性,计算实际数量
            if (!this.VerifyTmpRecord(entity, false)) return;
            var ret = this.BLLObj.TmpUpdate(entity);
            this.ShowMessage(ret.msg);
            if (ret)
            {
                // Copying into the grid's own object and redrawing avoids reloading the list.
                EditModel.CopyObject(entity);
                //刷新数据
                this.dgv.Refresh();
                this.InitDrugInput();
                this.RefreshAmount();
            }
        }

        private void btnInputClear_Click(object sender, EventArgs e)
        {
            this.InitDrugInput();
        }

        private void tsBtnClearALL_Click(object sender, EventArgs e)
        {
            if (this.dgv.Rows.Count == 0)
            {
                this.ShowMessage("没有可清空的数据");
                return;
            }
            if (!this.ShowQuestion("确实要清空当前录入的全部数据吗？", "清空确认")) return;
            // Deletes every temporary row of this slip and department, then reloads to get a fresh
            // MainId.
            var ret = this.BLLObj.TmpDelAll(this.MainId, this.CurrStoDept.DeptId);
            if (!ret) { this.ShowMessage(ret.msg); return; }
            this.RefreshDetails();
        }

        private void tsBtnSave_Click(object sender, EventArgs e)
        {
            if (this.txtToDept.ValueItem == null)
            {
                this.ShowMessage("目标科室不能为空");
                return;
            }
            if (!this.ShowQuestion("确定要保存吗？", "保存确认")) return;
            // ValueItem is turned into a string for the target department id.
            var ret = this.BLLObj.Save(new ArgSave()
            {
                MainId = this.MainId,
                DeptId = CurrStoDept.DeptId,
                Remark = this.txtRemark.Text,
                ToDeptId = $"{this.txtToDept.ValueItem}"
            });
            this.ShowMessage(ret.msg);
            if (ret)
            {
                //清空
                this.MainId = this.BLLObj.NewId();
                this.txtToDept.SetDefault();
                this.txtRemark.SetDefault();
                this.dgv.DataSource = null;
                //打印
                this.PrintHis(ret.data);
                this.InitDrugInput();
                this.RefreshAmount();
            }
        }

        private void tsBtnRefesh_Click(object sender, EventArgs e)
        {
            //刷新录入明细
            this.RefreshDetails(MainId);
            this.ShowMessage("刷新完成");
        }

        private void tsBtnEdit_Click(object sender, EventArgs e)
        {
            //获取当前记录
            var model = this.dgv.GetSelectedClassData<Sto_RecordTmp>();
            if (model == null)
            {
                this.ShowMessage("未选中记录");
                return;
            }
            this.EditModel = model;
            //赋值到目标控件
            this.dcm.SetObjectToControl(model);
            //计算数量
            this.txtCountByPack.Value = (int)(model.Count / model.PackCount);
            this.txtCountByMin.Value = model.Count % model.PackCount;
            //一些按钮控制和赋值
            this.btnInputAdd.Enabled = false;
            this.btnInputUpdate.Enabled = true;
        }

        private void tsBtnDelete_Click(object sender, EventArgs e)
        {
            //获取当前记录
            var model = this.dgv.GetSelectedClassData<Sto_RecordTmp>();
            if (model == null)
            {
                this.ShowMessage("未选中记录");
                return;
            }
            if (!this.ShowQuestion($"确实要移除：{model.DrugName} 吗？", "移除确认")) return;
            var ret = this.BLLObj.TmpDel(model.Id);
            if (ret)
            {
                // The row leaves the grid only when the delete succeeds, but the totals are
                // recomputed either way.
                this.dgv.DelDataSource(model);
            }
            this.ShowMessage(ret.msg);
            this.RefreshAmount();
        }

        private void tsBtnOutALL_Click(object sender, EventArgs e)
        {
            //先查找下是否还有数据
            if (this.dgv.Rows.Count > 0)
            {
                this.ShowMessage("请先清空当前已添加数据");
                return;
            }
            if (!ShowQuestion("确实将全部有效库存进行出库吗？", "出库确认")) return;
            var ret = this.BLLObj.OutAll(new Com.Stock.StoOut.ArgOutAll()
            {
                DeptId = CurrStoDept.DeptId
            });
            this.ShowMessage(ret.msg);
            // The rows returned go straight into the grid, and MainId is taken from them.
            if (ret)
            {
                //全部出库
                this.RefreshDetails(details: ret.data);
            }
        }
    }
}
