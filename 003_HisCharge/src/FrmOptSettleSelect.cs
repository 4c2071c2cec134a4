/*
 * Lists the orders of one Chr_Reg that are neither charged nor executed, all selected at first,
 * and lets the user pick which ones to pass on. Selecting an order row fetches that order's items
 * and shows them in the one detail grid that matches its order type; the other four stay hidden.
 * The toolbar buttons change IsSelected on the shared OrderList. OK collects the selected ids and
 * hands them to OnSelectedOrders. That callback must be assigned before OK is pressed, and its
 * result decides whether the dialog closes.
 */
using EvtaVia;
using EvtaVia.Win;
using EvtaVia.Win.Controls;
using His.Com;
using His.Com.Doc;
using His.DBModel;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace His.Charge
{
    /// <summary>
    /// 医嘱执行和费用收取选择
    /// </summary>
    public partial class FrmOptSettleSelect : FrmBaseModal
    {
        private DaBLL BLLObj { get; } = new DaBLL();
        public FrmOptSettleSelect(Chr_Reg reg)
        {
            InitializeComponent();
            // Both queries use this registration: its Id filters orders and items, and its AddTime
            // is the start date of the order search.
            this.CurrReg = reg;
        }

        private Chr_Reg CurrReg { get; }

        /// <summary>
        /// Hides and unbinds all five detail grids, so at most one grid shows items at a time. It
        /// runs before each reload and before each detail display.
        /// </summary>
        private void InitItemGridView()
        {
            this.dgvOrderCN.Visible = this.dgvOrderTest.Visible = this.dgvOrderCheck.Visible = this.dgvOrderCure.Visible = this.dgvOrderWest.Visible = false;

            //取消旧的数据源项目
            this.dgvOrderWest.DataSource = this.dgvOrderCN.DataSource = this.dgvOrderTest.DataSource = this.dgvOrderCheck.DataSource = this.dgvOrderCure.DataSource = null;
        }

        /// <summary>
        /// 收费医嘱列表
        /// </summary> 
        private List<Doc_Opt_Order> OrderList { get; set; }
        /// <summary>
        /// Receives the ids of the selected orders; a failing result keeps the form open and shows
        /// its msg.
        /// </summary>
        public Func<string[], ApiResult> OnSelectedOrders { get; set; }

        /// <summary>
        /// 加载未收费未执行的医嘱
        /// </summary>
        private void RefreshOrder()
        {
            // The detail grids are cleared first because the order list is rebound and the old
            // items may belong to orders no longer listed.
            this.InitItemGridView();
            //查询最近最新的医嘱
            var res = BLLObj.GetOrderData(new OptOrderRecord.ArgSearch()
            {
                StartDate = this.CurrReg.AddTime,
                RegId = this.CurrReg.Id,
                IsCharge = false,
                IsExec = false
            });
            this.OrderList = res.data;
            // Every loaded order starts selected, so pressing OK without changes submits all of
            // them.
            this.OrderList?.ForEach(s => s.IsSelected = true);
            this.dgvOrder.DataSource = this.OrderList;
        }
        private void FrmOrderFeeSelect_Load(object sender, EventArgs e)
        {
            RefreshOrder();
            // All five detail grids fill the same area; because InitItemGridView leaves only one
            // visible, they do not compete for space.
            this.dgvOrderWest.Dock = this.dgvOrderCN.Dock = this.dgvOrderTest.Dock = this.dgvOrderCheck.Dock = this.dgvOrderCure.Dock = DockStyle.Fill;
            this.dgvOrder.SelectionMode = DataGridViewSelectionMode.CellSelect;
            this.dgvOrder.SelectionChangedAndCellClick += DgvOrder_SelectionChanged;
            this.dgvOrder.CellClick += DgvOrder_CellClick;
            this.dgvOrder.CellEndEdit += DgvOrder_CellEndEdit;
            this.dgvOrder.CheckBoxCellClick = true;
        }

        private void DgvOrder_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex != 0)
                return;
        }

        private void DgvOrder_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex != 0)
                return;
            var order = this.dgvOrder.GetSelectedClassData<Doc_Opt_Order>();
            if (order == null)
                return;
            // Only grouped orders spread the click. Every other order with the same GroupId is set
            // to the opposite of the clicked order's IsSelected as read here; if it reads true,
            // the siblings become false.
            if (order.IsGroup)
            {
                //设置分组项目被选中
                var items = this.OrderList.FindAll(s => s.GroupId == order.GroupId && s.Id != order.Id);
                if (items?.Count > 0)
                {
                    items.ForEach(s => s.IsSelected = !order.IsSelected);
                }
                // Repaints so the changed sibling values show in the grid.
                this.dgvOrder.Refresh();
            }
        }

        private void tsBtnRefesh_Click(object sender, EventArgs e)
        {
            this.RefreshOrder();
            this.ShowMessage("刷新医嘱完成");
        }

        /// <summary>
        /// 选择医嘱明细变的事件
        /// </summary> 
        private void DgvOrder_SelectionChanged(object sender, DataGridViewCellEventArgs e)
        {
            var order = this.dgvOrder.GetSelectedClassData<Doc_Opt_Order>();
            if (order == null)
                return;
            //显示对应项目明细
            var parm = new OptOrderRecord.ArgOrderItem() { StartDate = order.AddTime, EndDate = order.AddTime, OrderId = order.Id, OrderType = order.OrderType, RegId = this.CurrReg.Id };
            var dt = BLLObj.GetOrderItem(parm);

            // 其它 shares the cure grid with 治疗. For an unknown type, a message is shown and the
            // method returns before clearing, so the previous detail grid stays visible.
            var orderType = (EmOrderType)order.OrderType;
            DataGridView itemView;
            switch (orderType)
            {
                case EmOrderType.成药处方: itemView = this.dgvOrderWest; break;
                case EmOrderType.中药处方: itemView = this.dgvOrderCN; break;
                case EmOrderType.治疗: itemView = this.dgvOrderCure; break;
                case EmOrderType.检验: itemView = this.dgvOrderTest; break;
                case EmOrderType.检查: itemView = this.dgvOrderCheck; break;
                case EmOrderType.其它: itemView = this.dgvOrderCure; break;
                default: MessageBox.Show($"错误的医嘱类型 {order.OrderTypeName} "); itemView = null; return;
            }
            this.InitItemGridView();
            itemView.Visible = true;
            itemView.DataSource = dt;
        }

        private void tsbtnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void tsBtnAllSelect_Click(object sender, EventArgs e)
        {
            // Commits any checkbox edit still in progress before all rows are set, so that edit
            // cannot overwrite the bulk value.
            this.dgvOrder.EndEdit();
            this.dgvOrder.SetCellValueAll("IsSelected", true);
        }

        private void tsBtnAllNoSelect_Click(object sender, EventArgs e)
        {
            this.dgvOrder.EndEdit();
            this.dgvOrder.SetCellValueAll("IsSelected", false);
        }

        private void tsBtnSelectReverse_Click(object sender, EventArgs e)
        {
            this.dgvOrder.EndEdit();
            // Inverts the data objects directly, falling back to an empty list when nothing is
            // loaded, then repaints. Grouped siblings are inverted one by one.
            foreach (var order in this.OrderList ?? new List<Doc_Opt_Order>())
            {
                order.IsSelected = !order.IsSelected;
            }
            this.dgvOrder.Refresh();
        }

        private void tsBtnOK_Click(object sender, EventArgs e)
        {
            this.dgvOrder.EndEdit();

            // With three orders loaded and two selected, this gives a two-element id array.
            var ids = this.OrderList?.Where(s => s.IsSelected).Select(s => s.Id)?.ToArray();
            if (ids == null || ids.Length == 0)
            {
                this.ShowMessage("没有选中任何项");
                return;
            }
            //通知上一个页面
            var res = OnSelectedOrders.Invoke(ids);
            // A failed ApiResult shows its message and leaves the dialog open, so the user can
            // change the selection.
            if (!res)
            {
                this.ShowMessageBox(res.msg);
                return;
            }

            // Setting DialogResult to OK closes the modal form and reports success to the caller.
            this.DialogResult = DialogResult.OK;
        }
    }
}
