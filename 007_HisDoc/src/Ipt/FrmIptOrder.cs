/*
 * Runs an inpatient order entry window for the admission held in CurrIptMain. It lists saved
 * orders in a long-term grid and a temporary grid, and it lets the user compose drug, herb,
 * free-text and treatment orders on separate input tabs. Load wires the searchable pickers and
 * then fills both grids through IptOrderBLL.GetOrders. Picking a drug fills its dosage, unit and
 * frequency fields, and leaving the dose, days or usage boxes recomputes the once count and the
 * quantity to dispense. Each save builds an Ipt_Order typed by the selected list tab, passes it to
 * IptOrderBLL.SaveOrder, and then adds the new row to the matching grid or reloads that grid.
 */
using EvtaVia.Extend;
using EvtaVia.Win;
using EvtaVia.Win.Controls;
using EvtaVia.Win.Extend;
using His.Doc.Ipt;
using His.Com;
using His.Com.Doc;
using static His.Com.Doc.IptOrder;
using His.Com.Enums;
using His.Com.Ipt;
using static His.Com.Stock.StoStock;
using static His.Com.Stock.StoDept;
using static His.Com.BaseInfo.MedItem;
using static His.Com.BaseInfo.Dept;
using His.DBModel;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using His.Com.Win;
using His.Doc.DaBLL;

namespace His.Doc.Ipt
{
    public partial class FrmIptOrder : FrmBase
    {
        public System.Windows.Forms.ToolStrip toolStripTop;
        public System.Windows.Forms.ToolStripButton tsbtnExit;
        public System.Windows.Forms.ToolStripButton tsBtnRefesh;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.TabControl tab_OrderList;
        private System.Windows.Forms.TabPage tab_OrderLong;
        private System.Windows.Forms.TabPage tab_OrderTemp;
        private GridView dgvOrderTemp;
        private GridView dgvOrderLong;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton1;
        private System.Windows.Forms.ToolStripMenuItem tsMenuOrder_Nursing;
        private System.Windows.Forms.ToolStripMenuItem tsMenuOrder_Out;
        private System.Windows.Forms.ToolStripMenuItem tsMenuOrder_TransferDept;
        private System.Windows.Forms.ToolStripMenuItem 出院带药ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 患者自备药ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 死亡医嘱ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TabControl tab_OrderInput;
        private System.Windows.Forms.TabPage tab_Drug;
        private System.Windows.Forms.TabPage tab_Herb;
        private System.Windows.Forms.TabPage tab_Text;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.TabPage tab_Crue;
        private System.Windows.Forms.Label label1;
        private EditComboBox coBoxPharmacy;
        private System.Windows.Forms.Label label2;
        private EditText txt_Drug;
        private System.Windows.Forms.Label label3;
        private EditText txt_Specs;
        private EditNumber txt_OnceCount;
        private EditNumber txt_OnceDosage;
        private EditText txt_MinUnit2;
        private EditText txt_DosageUnit;
        private EditText txt_LiquidSpeed;
        private EditText txt_Usage;
        private EditText txt_FrequencyName;
        private EditText txt_Frequency;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label5;
        private EditCheckBox chBox_IsMinUnit;
        private EditNumber txt_SellCount;
        private EditText txt_PackUnit;
        private EditText txt_MinUnit;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Button btnSaveOrderDrug;
        private EditText txt_OrderNote;
        private System.Windows.Forms.Label label4;
        private DCM dcm1;
        private EditNumber txt_MinDosage;
        private System.Windows.Forms.Label label6;
        private EditDateTimePicker dtp_OrderTime;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.ContextMenuStrip cMenuOrder;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripComboBox tsCoBoxValidStatus;
        private System.Windows.Forms.ToolStripMenuItem tsmiSetGroup;
        private System.Windows.Forms.ToolStripMenuItem tsmiSetGroupCancel;
        private System.Windows.Forms.ToolStripMenuItem tsmiCancel;
        private System.Windows.Forms.ToolStripMenuItem tsmiDel;
        private System.Windows.Forms.ToolStripMenuItem tsmiStop;
        private System.Windows.Forms.ToolStripMenuItem tsmiStopCancel;
        private EditComboBox coBox_Pharmacy_Herb;
        private System.Windows.Forms.Label label10;
        private EditText txt_Drug_Herb;
        private System.Windows.Forms.Label label12;
        private EditNumber txt_OnceDosage_Herb;
        private EditText txt_DosageUnit_Herb;
        private System.Windows.Forms.Label label13;
        private EditDateTimePicker dtp_OrderTime_Herb;
        private EditText txt_OrderNote_Herb;
        private EditText txt_Usage_Herb;
        private EditText txt_Frequency_Herb;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Button btnSaveOrderHerb;
        private EditDateTimePicker dtp_OrderTime_Text;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label11;
        private EditText txt_OrderCaption_Text;
        private System.Windows.Forms.Button btnSaveOrderText;
        private System.Windows.Forms.Label label23;
        private EditNumber txtSellPrice_Item;
        private EditNumber txtCount_Item;
        private EditComboBox coBoxItemType;
        private EditText txtMedItem;
        private EditText txtUnit_Item;
        private EditText txtExecDept;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label28;
        private EditDateTimePicker dtp_OrderTime_Cure;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Button btnSaveOrderCure;
        private EditText txt_FrequencyName_Crue;
        private EditText txt_Frequency_Crue;
        private System.Windows.Forms.Label label24;
        public System.Windows.Forms.ToolStripButton tsBtnOrderTest;
        public System.Windows.Forms.ToolStripButton tsBtnOrderCheck;
        public System.Windows.Forms.ToolStripButton tsBtnCure;
        private EditNumber txt_FirstCount;
        private System.Windows.Forms.Label label29;
        private EditNumber txt_FirstCount_Hreb;
        private System.Windows.Forms.Label label30;
        private EditNumber txt_FirstCount_Crue;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripMenuItem tsmiCancelBack;
        public System.Windows.Forms.ToolStripButton tsBtnDiag;
        private System.Windows.Forms.Button btnOrderCure_ExecDept_Ward;
        private System.Windows.Forms.Button btnOrderCure_ExecDept_Dept;
        private System.Windows.Forms.Button btnOrderCure_ExecDept_Clear;
        private System.Windows.Forms.ToolStripMenuItem tsmiOrderModify;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem tsmiOrderReset;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem tsMenuPrint;
        public System.Windows.Forms.ToolStripButton tsBtnDrugCN;
        private System.Windows.Forms.Label label32;
        private EditText txttxtMedItemSpec;
        private System.Windows.Forms.ToolStripStatusLabel tslbStatusText;
        private EditText txt_DrugCode;
        private System.Windows.Forms.Label label33;
        private EditText txt_MICode;
        private System.Windows.Forms.Label label34;
        private EditText txt_FactoryName;
        private System.Windows.Forms.Label label35;
        private EditText txt_ItemMICode;
        private EditText txt_ItemNo;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.Label label36;
        public System.Windows.Forms.ToolStripButton tsBtnMat;
        private System.Windows.Forms.Label label38;
        private EditNumber txtDays;
        private System.Windows.Forms.Label label39;
        private EditNumber txtPackCount;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// One business-logic object serves every grid refresh and every save on this form, so all
        /// of them go through the same IptOrderBLL instance.
        /// </summary>
        private IptOrderBLL BLLObj { get; } = new IptOrderBLL();
        public FrmIptOrder()
        {
            // InitializeComponent only builds the controls; the pickers, grid options and Leave
            // handlers are wired later in FrmIptOrder_Load.
            InitializeComponent();
        }
        /// <summary>
        /// 当前住院信息
        /// </summary>
        public Ipt_Main CurrIptMain { get; set; }
        /// <summary>
        /// The order type comes from the list tab, not from the input tab: index 0 (the 长期医嘱,
        /// long-term page) maps to long-term, and any other index maps to 临时医嘱 (temporary). Every
        /// save reads it, so the tab the user has open decides which kind of order is created.
        /// </summary>
        private EmIptOrderType CurrOrderType => tab_OrderList.SelectedIndex == 0 ? EmIptOrderType.长期医嘱 : EmIptOrderType.临时医嘱;
        /// <summary>
        /// 单次剂量工作在取整状态下的用法（按天、按疗程、……）
        /// </summary>
        private IEnumerable<string> OnceCeilingUsages { get; set; }
        /// <summary>
        /// 单次剂量是否按取整给药
        /// </summary>
        /// <returns></returns>
        private bool IsOnceRound()
        {
            // An empty usage never triggers rounding, and a null OnceCeilingUsages also gives
            // false because the null-conditional result is compared with true.
            if (txt_Usage.Text.IsEmpty()) return false;
            // Matching is by ContainsLike on the usage text, so one listed usage that matches
            // anywhere inside the typed usage is enough to make the once count round up.
            return OnceCeilingUsages?.Any((s) => txt_Usage.Text.ContainsLike(s)) == true;
        }
        private void ResetSellCount()
        {
            // The calculation needs both a day count and a pack size; if either is zero or
            // negative, the current sell count is left as it is, which also avoids dividing by a
            // zero pack count.
            if (txtDays.Value <= 0 || txtPackCount.Value <= 0) return;
            // The frequency object lives in txt_Frequency.Tag. It is set when a frequency is
            // picked and cleared when a newly picked drug brings a different frequency code, so
            // until a frequency is picked again the quantity is not recalculated.
            if (!(this.txt_Frequency.Tag is Dict_Frequency obj)) return;
            var onceCount = txt_OnceCount.Value; //本次取药数量
            if (IsOnceRound())
            {
                // Rounding applies per dose before multiplying: a once count of 1.5 under a
                // rounding usage becomes 2 for every administration.
                onceCount = Math.Ceiling(onceCount);
            }
            // The total number of administrations over txtDays as returned by
            // FrequencyHelper.GetCountByDay, not a per-day figure.
            int execCount = FrequencyHelper.GetCountByDay(obj, txtDays.Value); //执行次数

            if (chBox_IsMinUnit.Checked)
            {
                // In minimum units the quantity is administrations times once count, rounded up: 6
                // administrations at 1.5 gives 9, or 12 when the usage rounds 1.5 up to 2.
                txt_SellCount.Value = Math.Ceiling(execCount * onceCount);
            }
            else
            {
                // In whole packs the same total is divided by the pack count and rounded up: 9
                // units with 10 per pack gives ceil(0.9) = 1 pack, and 12 units with 10 per pack
                // gives 2 packs.
                txt_SellCount.Value = Math.Ceiling((execCount * onceCount) / txtPackCount.Value); //医嘱执行次数计算
            }
        }
        /// <summary>
        /// 单次剂量文本输入失焦
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TxtOnce_Leave(object sender, EventArgs e)
        {
            // One handler serves four boxes; every branch ends in ResetSellCount, so the dispensed
            // quantity follows whichever input changed last.
            if (sender == txtDays) //输入天数
            {
                ResetSellCount();
            }
            else if (sender == txt_Usage) //输入用法
            {
                ResetSellCount();
            }
            else if (sender == txt_OnceCount) //输入单次剂量数量
            {
                // Count-to-dosage conversion uses the drug's minimum dosage from txt_MinDosage,
                // which is filled when a drug is picked.
                txt_OnceDosage.Value = DrugDosageHelper.GetOnceDosage(txt_MinDosage.Value, txt_OnceCount.Value);
                ResetSellCount();
            }
            else if (sender == txt_OnceDosage) //输入单次剂量
            {
                // For txt_OnceDosage, Txt_OnceDosage_Leave is attached earlier in InitWestDrug, so
                // it runs first and sets count and sell count. This branch then overwrites the
                // count through DrugDosageHelper, and ResetSellCount replaces the sell count only
                // when days, pack count and frequency are all available.
                txt_OnceCount.Value = DrugDosageHelper.GetOnceCount(txt_MinDosage.Value, txt_OnceDosage.Value);
                ResetSellCount();
            }
        }

        protected override void CoBoxGrid_OnSelected(EditText txt, object selItem)
        {
            if (txt == txt_Drug)
            {
                // The selection object for the drug box is the stock row returned by the stock
                // search in InitWestDrug.
                VSto_Stock select = selItem as VSto_Stock;
                txt_Specs.Text = select.Specs;
                txt_DosageUnit.Text = select.DosageUnit;
                txt_MinUnit2.Text = select.MinUnit;
                txt_MinUnit.Text = select.MinUnit;
                txt_PackUnit.Text = select.PackUnit;
                txt_Frequency.Text = select.FrequencyCode;
                // The frequency picked earlier is kept only if it has the same code as the new
                // drug's default frequency; otherwise it is dropped so ResetSellCount cannot use a
                // frequency that no longer matches the text.
                if (txt_Frequency.Tag is Dict_Frequency oldFreq && oldFreq.FrequencyCode != select.FrequencyCode)
                {
                    txt_Frequency.Tag = null;
                }
                txt_FrequencyName.Text = select.FrequencyName;
                this.txt_Usage.SetValue(select.UsageCode, select.UsageName);
                this.txtPackCount.Value = select.PackCount;
                txt_MinDosage.Value = select.MinDosage;
                txt_FactoryName.Text = select.FactoryName;
                txt_DrugCode.Text = select.DrugCode;
                txt_MICode.Text = select.MICode;
                // The minimum-unit box follows the drug's SplitByIpt flag: a drug that cannot be
                // split is unchecked and locked, so its quantity is always worked out in whole
                // packs.
                this.chBox_IsMinUnit.Checked = select.SplitByIpt;
                this.chBox_IsMinUnit.Enabled = select.SplitByIpt;
                // The stock row is stored in the drug box's Tag. The save button and
                // Txt_OnceDosage_Leave depend on it, and saving refuses to run while it is null.
                txt.Tag = selItem;
                // The drug's default OnceDosage is placed in either the count box or the dosage
                // box, depending on OnceCountUnit, and focus moves there so that leaving it
                // triggers the conversion to the other field.
                if (select.OnceCountUnit)
                {
                    txt_OnceCount.Value = select.OnceDosage;
                    txt_OnceCount.Focus();
                }
                else
                {
                    txt_OnceDosage.Value = select.OnceDosage;
                    txt_OnceDosage.Focus();
                }
            }
            else if (txt == txt_Frequency)
            {
                var freq = selItem as Dict_Frequency;
                txt_FrequencyName.Text = freq.FrequencyName;
                // The first-day count is preset from the frequency's CycleDayCount, and the user
                // can still edit it before saving.
                txt_FirstCount.Value = freq.CycleDayCount;
                // Storing the frequency in Tag is what allows ResetSellCount to compute
                // administrations; the recalculation right after uses it straight away.
                txt_Frequency.Tag = freq;
                ResetSellCount();
            }
            else if (txt == txt_Frequency_Crue)
            {
                var freq = selItem as Dict_Frequency;
                txt_FrequencyName_Crue.Text = freq.FrequencyName;
                // The treatment frequency does not set a Tag or recalculate any quantity; only its
                // name and first-day count are filled.
                txt_FirstCount_Crue.Value = freq.CycleDayCount;
            }
            else if (txt == txt_Drug_Herb)
            {
                VSto_Stock select = selItem as VSto_Stock;
                txt_DosageUnit_Herb.Text = select.DosageUnit;
                // The herb stock row is kept in the herb drug box's Tag, which the herb save
                // requires.
                txt.Tag = selItem;
            }
            else if (txt == txtMedItem)//选择医疗项目
            {
                Med_Item drug = selItem as Med_Item;
                this.txtSellPrice_Item.Value = drug.SellPrice;
                this.txtUnit_Item.Text = drug.Unit;
                this.txt_ItemNo.Text = drug.ItemNo;
                this.txt_ItemMICode.Text = drug.MICode;
                txt.Tag = selItem;
                // An execution department from the item is applied only when present. An item
                // flagged IsExecDeptByAdd then replaces it with the current department, so that
                // flag takes precedence.
                if (drug.ExecDeptId.IsNotEmpty())
                {
                    this.txtExecDept.SetValue(drug.ExecDeptId, drug.ExecDeptName);
                }
                if (drug.IsExecDeptByAdd)
                {
                    this.txtExecDept.SetValue(this.CurrDeptId, LoginUser.DeptName);
                }
            }
        }

        /// <summary>
        /// A null orderType reloads both grids. A specific type reloads only its own grid and
        /// leaves the other untouched, which the text-order save relies on.
        /// </summary>
        private void RefreshOrder(int? orderType = default)
        {
            ArgGetOrder arg = new ArgGetOrder()
            {
                IptMainId = CurrIptMain.Id,
                OrderType = orderType,
                ValidStatus = tsCoBoxValidStatus.SelectedIndex,
            };
            var dt = BLLObj.GetOrders(arg);
            if (orderType == null || orderType == (int)EmIptOrderType.长期医嘱)
            {
                // Rows are split by OrderType on the client as well, so each grid only ever shows
                // its own type. If GetOrders returns null, the grid's data source becomes null.
                dgvOrderLong.DataSource = dt?.FindAll((s) => s.OrderType == (int)EmIptOrderType.长期医嘱);
            }
            if (orderType == null || orderType == (int)EmIptOrderType.临时医嘱)
            {
                dgvOrderTemp.DataSource = dt?.FindAll((s) => s.OrderType == (int)EmIptOrderType.临时医嘱);
            }
        }

        private void InitWestDrug()
        {
            this.dtp_OrderTime.Value = DateTime.Now;
            // The search lambda reads the pharmacy combo box at query time, so changing the
            // pharmacy affects the next search without rebinding; each search returns at most the
            // first 50 stock rows of that department.
            this.InitCoBoxGrid(this.txt_Drug, (search) =>
            {
                var st = QueryHelper.M.GetStock((arg) =>
                {
                    arg.DeptId = $"{this.coBoxPharmacy.SelectedValue}";
                    arg.SearchVal = search;
                    arg.StoType = (int)EmStoType.西药;
                    arg.PageNo = 1;
                    arg.PageSize = 50;
                });
                return st;
            });
            ComboxGridEx.SetDictCoGrid(this, this.txt_Usage, "用法", EmDictType.Drug_Usage);
            // ReturnTextField makes the picker put the frequency code, not the name, into
            // txt_Frequency; the drug save stores that text as FrequencyCode.
            ComboxGridHelper.SetFrequencyCoGrid(this, this.txt_Frequency, (arg) =>
            {
                arg.ReturnTextField = "FrequencyCode";
            });
            ComBoxEx.BindStoDept(this.coBoxPharmacy, (arg) =>
            {
                arg.CurrRealtDept = true;
                arg.StoType = (int)EmStoType.西药;
            });
            // This handler is attached before the one added in FrmIptOrder_Load, so on leaving the
            // once-dosage box it runs first.
            this.txt_OnceDosage.Leave += Txt_OnceDosage_Leave;
        }
        private void InitHerb()
        {
            // Removing the page hides herb entry, so btnSaveOrderHerb cannot be reached through
            // the input tabs.
            this.tab_OrderInput.TabPages.Remove(this.tab_Herb);
        }
        private void InitCrue()
        {
            this.dtp_OrderTime_Cure.Value = DateTime.Now;
            ComBoxEx.BindDict(this.coBoxItemType, EmDictType.MedCure_Category, "治疗", true);
            ComboxGridHelper.SetDeptCoGrid(this, this.txtExecDept, (arg) =>
            {
                arg.IsIpt = true;
                arg.IsExecDept = true;
                arg.PageNo = 1;
                arg.PageSize = 50;
            });
            ComboxGridHelper.SetMedItemCoGrid(this, this.txtMedItem, (argSearch) =>
            {
                // The item search reads the category combo box on each query, so picking a
                // category narrows the following item searches.
                argSearch.ItemType = $"{this.coBoxItemType.SelectedValue}";
            });
            ComboxGridHelper.SetFrequencyCoGrid(this, this.txt_Frequency_Crue, (arg) =>
            {
                arg.ReturnTextField = "FrequencyCode";
            });
        }

        private void FrmIptOrder_Load(object sender, EventArgs e)
        {
            // The pickers and combo boxes are set up before the first grid load and before the
            // Leave handlers are attached, so every handler finds its pickers already bound.
            InitWestDrug();
            InitHerb();
            InitCrue();
            dgvOrderLong.MultiSelect = true;
            dgvOrderTemp.MultiSelect = true;
            // The index is set before its change handler is attached, so this assignment does not
            // cause a second refresh on top of the RefreshOrder call below.
            tsCoBoxValidStatus.SelectedIndex = 0;
            RefreshOrder();
            tsCoBoxValidStatus.SelectedIndexChanged += tsCoBoxValidStatus_SelectedIndexChanged;
            this.dtp_OrderTime_Text.Value = DateTime.Now;

            GridViewEx.SetIptOrderGridViewGroup(this.dgvOrderLong);
            GridViewEx.SetIptOrderGridViewGroup(this.dgvOrderTemp);
            this.txt_OnceCount.Leave += TxtOnce_Leave;
            this.txtDays.Leave += TxtOnce_Leave;
            this.txt_OnceDosage.Leave += TxtOnce_Leave;
            this.txt_Usage.Leave += TxtOnce_Leave;

            // CurrIptMain must already be set: this line and RefreshOrder both dereference it.
            tslbStatusText.Text = $"{CurrIptMain.PatName} {CurrIptMain.SexName} {CurrIptMain.Age}{CurrIptMain.AgeUnit} {CurrIptMain.BedName}床，住院号：{CurrIptMain.IptNo}";
        }

        private void tsCoBoxValidStatus_SelectedIndexChanged(object sender, EventArgs e)
        {
            RefreshOrder();
        }

        private void tsBtnRefesh_Click(object sender, EventArgs e)
        {
            RefreshOrder();
        }

        private void tsbtnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void Txt_OnceDosage_Leave(object sender, EventArgs e)
        {
            // Nothing happens until a drug has been picked, because the minimum dosage comes from
            // the stored stock row.
            if (!(this.txt_Drug.Tag is VSto_Stock drug)) return;
            if (drug.SplitByIpt == false)//向上取整
            {
                // For a drug that cannot be split, the count is rounded up: 250 dosage over a
                // minimum dosage of 100 gives 3.
                txt_OnceCount.Value = Math.Ceiling(txt_OnceDosage.Value / drug.MinDosage);
            }
            else//不取整（拆零使用）
            {
                // For a splittable drug the count keeps its fraction: 250 over 100 gives 2.5.
                txt_OnceCount.Value = txt_OnceDosage.Value / drug.MinDosage;
            }

            // The sell count starts as a copy of the once count. The shared TxtOnce_Leave handler,
            // which runs next, may replace it with the days-and-frequency result from
            // ResetSellCount.
            txt_SellCount.Value = txt_OnceCount.Value;
        }

        private void txt_FirstCount_Leave(object sender, EventArgs e)
        {

        }

        private void chBox_IsMinUnit_CheckedChanged(object sender, EventArgs e)
        {
            // Only one unit label is visible at a time, and it matches the unit ResetSellCount
            // uses: minimum units when checked, packs when not.
            if (chBox_IsMinUnit.Checked)
            {
                this.txt_MinUnit.Visible = true;
                this.txt_PackUnit.Visible = false;
            }
            else
            {
                this.txt_MinUnit.Visible = false;
                this.txt_PackUnit.Visible = true;
            }
            //！！！改变取药计算，应重新计算数量

            ResetSellCount();
        }

        private void btnSaveOrderDrug_Click(object sender, EventArgs e)
        {
            // A drug must have been chosen from the picker; text typed without a selection leaves
            // Tag null and the save stops here.
            if (!(this.txt_Drug.Tag is VSto_Stock drug))
            {
                this.ShowMessage("未选择药品");
                return;
            }
            // The type is read once so that the saved record and the grid it is added to always
            // agree.
            EmIptOrderType orderType = CurrOrderType;
            Ipt_Order dbObj = new Ipt_Order()
            {
                OrderType = (int)orderType,
                OrderCategory = (int)EmIptOrderCategory.常规,
                OrderItemType = (int)EmIptOrderItemType.药品,
                IptMainId = CurrIptMain.Id,
                ExecDeptId = drug.DeptId,
                ItemId = drug.DrugId,
                StockMainId = drug.Id,
                OnceCount = txt_OnceCount.Value,
                OnceDosage = txt_OnceDosage.Value,
                FrequencyCode = txt_Frequency.Text,
                FrequencyName = txt_FrequencyName.Text,
                UsageCode = $"{this.txt_Usage.ValueItem}",
                UsageName = txt_Usage.Text,
                LiquidSpeed = txt_LiquidSpeed.Text,
                OrderNote = txt_OrderNote.Text,
                OrderTime = dtp_OrderTime.Value,
                FirstCount = (int)txt_FirstCount.Value,
                IsMinUnit = chBox_IsMinUnit.Checked,
                OrderCount = (int)txt_SellCount.Value
            };
            // The result carries a message, which is shown whether or not the save succeeded, and
            // the saved row in data; it converts to a success flag for the check below.
            var ret = BLLObj.SaveOrder(dbObj);
            this.ShowMessage(ret.msg);
            if (!ret) return;

            // On success, only the fields that describe one specific drug are reset. Pharmacy,
            // frequency, usage and the minimum-unit choice stay as they are, so the next drug can
            // reuse them.
            this.txt_Drug.SetDefault();
            this.txt_Drug.Tag = null;
            this.txt_LiquidSpeed.SetDefault();
            this.txt_OrderNote.SetDefault();
            this.txt_Specs.SetDefault();
            this.txt_MinDosage.SetDefault();
            this.txt_OnceCount.SetDefault();
            this.txt_OnceDosage.SetDefault();
            // The sell count goes back to 1 instead of its default value.
            this.txt_SellCount.Value = 1;
            this.txt_FactoryName.SetDefault();
            this.txt_DrugCode.SetDefault();
            this.txt_MICode.SetDefault();
            this.dtp_OrderTime.Value = DateTime.Now;
            // Focus last: entering the box may pick its only drug, which fills the fields above.
            this.txt_Drug.Focus();

            if (orderType == EmIptOrderType.长期医嘱)
            {
                // The saved row is added to the grid in memory instead of reloading it from the
                // server.
                dgvOrderLong.AddDataSource(ret.data);
            }
            else
            {
                dgvOrderTemp.AddDataSource(ret.data);
            }
        }

        private void btnSaveOrderHerb_Click(object sender, EventArgs e)
        {
            if (!(this.txt_Drug_Herb.Tag is VSto_Stock drug))
            {
                this.ShowMessage("未选择药品");
                return;
            }
            EmIptOrderType orderType = CurrOrderType;
            Ipt_Order dbObj = new Ipt_Order()
            {
                OrderType = (int)orderType,
                OrderCategory = (int)EmIptOrderCategory.常规,
                OrderItemType = (int)EmIptOrderItemType.中药,
                IptMainId = CurrIptMain.Id,
                ExecDeptId = drug.DeptId,
                ItemId = drug.DrugId,
                StockMainId = drug.Id,
                OnceCount = txt_OnceDosage_Herb.Value,
                OnceDosage = txt_OnceDosage_Herb.Value,
                FrequencyCode = $"{this.txt_Frequency_Herb.ValueItem}",
                FrequencyName = txt_Frequency_Herb.Text,
                UsageCode = $"{this.txt_Usage_Herb.ValueItem}",
                UsageName = txt_Usage_Herb.Text,
                OrderNote = txt_OrderNote_Herb.Text,
                OrderTime = dtp_OrderTime_Herb.Value,
            };
            var ret = BLLObj.SaveOrder(dbObj);
            this.ShowMessage(ret.msg);
            // After a herb save the input fields are kept, so the same herb entries can be saved
            // again.
            if (!ret) return;

            if (orderType == EmIptOrderType.长期医嘱)
            {
                dgvOrderLong.AddDataSource(ret.data);
            }
            else
            {
                dgvOrderTemp.AddDataSource(ret.data);
            }
        }

        private void btnSaveOrderText_Click(object sender, EventArgs e)
        {
            // A free-text order needs no picker selection: only the caption, the time and the
            // admission are sent.
            EmIptOrderType orderType = CurrOrderType;
            Ipt_Order dbObj = new Ipt_Order()
            {
                OrderType = (int)orderType,
                OrderCategory = (int)EmIptOrderCategory.常规,
                OrderItemType = (int)EmIptOrderItemType.嘱托,
                OrderCaption = txt_OrderCaption_Text.Text,
                IptMainId = CurrIptMain.Id,
                OrderTime = dtp_OrderTime_Text.Value


            };
            var ret = BLLObj.SaveOrder(dbObj);
            this.ShowMessage(ret.msg);
            if (!ret) return;

            // After a successful save, only the order time is reset to the current moment; the
            // caption text is kept.
            this.dtp_OrderTime_Text.SetDefault();
            dtp_OrderTime_Text.Value = DateTime.Now;

            // A free-text save reloads only the grid of the saved type from the server, while drug
            // and herb saves add the returned row directly.
            if (orderType == EmIptOrderType.长期医嘱)
            {
                RefreshOrder((int)EmIptOrderType.长期医嘱);
            }
            else
            {
                RefreshOrder((int)EmIptOrderType.临时医嘱);
            }
        }
    }
}
