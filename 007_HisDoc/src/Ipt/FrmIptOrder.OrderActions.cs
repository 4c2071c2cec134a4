/*
 * Handles a doctor's actions on one inpatient's orders inside the order form. It saves a
 * treatment-item order from the input controls; groups, voids, deletes, stops, edits and renumbers
 * selected orders; and opens dialogs for tests, checks, cures, herbal drugs, materials, nursing,
 * discharge and transfer orders. Most handlers follow one path: take the selection from the
 * long-term grid (dgvOrderLong), the temporary grid (dgvOrderTemp) or a dialog, confirm with the
 * user, call BLLObj with CurrIptMain's id or the order ids, show the returned msg, and call
 * RefreshOrder on success. Several handlers then print through PrintHis and switch to the
 * temporary tab. The context-menu opening handler decides which commands appear for which grid.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using EvtaVia;
using EvtaVia.Win;
using His.Com;
using static His.Com.Doc.IptOrder;
using EvtaVia.Extend;
using static His.Com.Doc.IptDiag;
using His.DBModel;
using His.Com.Win;
using His.Com.Ipt;
using EvtaVia.Com;
using His.Com.Doc;

namespace His.Doc.Ipt
{
    public partial class FrmIptOrder : FrmBase
    {
        /// <summary>
        /// 保存药品医嘱
        /// </summary>
        private void btnSaveOrderCure_Click(object sender, EventArgs e)
        {
            // The item comes from the textbox Tag; when no drug is picked the doctor is told and
            // nothing is saved.
            var med_item = txtMedItem.Tag as Med_Item;
            if (med_item == null)
            {
                this.ShowMessage("未选中诊疗项目");
                this.txtMedItem.Focus();
                return;
            }
            // Read once, so the same value sets OrderType on the new order and chooses which grid
            // is refreshed after a successful save.
            var order_type = CurrOrderType;
            //保存医嘱
            var arg = new Ipt_Order()
            {
                OrderType = (int)order_type,
                OrderCategory = (int)EmIptOrderCategory.常规,
                OrderItemType = (int)EmIptOrderItemType.诊疗项目,
                IptMainId = CurrIptMain.Id,
                ExecDeptId = $"{ txtExecDept.ValueItem}",
                ExecDeptName = txtExecDept.Text,
                ItemId = med_item.Id,
                OnceCount = txtCount_Item.Value,
                OnceDosage = txtCount_Item.Value,
                OrderCount = (int)txtCount_Item.Value,
                DosageUnit = txtUnit_Item.Text,
                FrequencyCode = txt_Frequency_Crue.Text,
                FrequencyName = txt_FrequencyName_Crue.Text,
                OrderTime = this.dtp_OrderTime_Cure.Value,
                FirstCount = (int)txt_FirstCount_Crue.Value
            };
            // The single count box feeds OnceCount, OnceDosage and OrderCount. The int casts on
            // OrderCount and FirstCount drop any fraction, so a value of 2.5 gives 2. The returned
            // result carries msg and is tested as the success flag.
            var res_save = BLLObj.SaveOrder(arg);
            // The message shows whether or not the save worked. On failure the inputs keep their
            // values, so the doctor can correct them and save again.
            this.ShowMessage(res_save.msg);
            if (!res_save) return;
            //重置医嘱输入控件
            this.txtExecDept.SetDefault();
            this.txtMedItem.SetDefault();
            this.txtSellPrice_Item.SetDefault();
            this.txt_Frequency_Crue.SetDefault();
            this.txt_FrequencyName_Crue.SetDefault();
            this.txt_FirstCount_Crue.Value = 1;
            this.txtCount_Item.Value = 1;
            this.txtUnit_Item.SetDefault();
            this.txt_ItemNo.SetDefault();
            this.txt_ItemMICode.SetDefault();
            this.dtp_OrderTime_Cure.Value = DateTime.Now;
            //刷新医嘱
            if (order_type == EmIptOrderType.长期医嘱)
                this.RefreshOrder((int)EmIptOrderType.长期医嘱);
            else
                this.RefreshOrder((int)EmIptOrderType.临时医嘱);
        }

        /// <summary>
        /// 设置病区
        /// </summary>
        private void btnOrderCure_ExecDept_Ward_Click(object sender, EventArgs e)
        {
            // Uses the patient's ward as the executing department, then moves focus to the item
            // box so entry can continue.
            this.txtExecDept.SetValue(this.CurrIptMain.WardId, this.CurrIptMain.WardName);
            this.txtMedItem.Focus();
        }

        /// <summary>
        /// 设置科室
        /// </summary>
        private void btnOrderCure_ExecDept_Dept_Click(object sender, EventArgs e)
        {
            // Same as the ward button, but uses the patient's department id and name.
            this.txtExecDept.SetValue(this.CurrIptMain.DeptId, this.CurrIptMain.DeptName);
            this.txtMedItem.Focus();
        }

        /// <summary>
        /// Clears the executing department and leaves focus in it so another one can be picked.
        /// </summary>
        private void btnOrderCure_ExecDept_Clear_Click(object sender, EventArgs e)
        {
            this.txtExecDept.SetDefault();
            this.txtExecDept.Focus();
        }

        /// <summary>
        /// 获取选中医嘱，如果为空则返回null
        /// </summary>
        private Ipt_Order GetSelectedOrder()
        {
            // Tab index 0 holds long-term orders and any other index reads the temporary grid.
            // Whatever GetSelectedClassData returns is passed straight through.
            if (this.tab_OrderList.SelectedIndex == 0)
            {
                return this.dgvOrderLong.GetSelectedClassData<Ipt_Order>();
            }
            else
            {
                return this.dgvOrderTemp.GetSelectedClassData<Ipt_Order>();
            }
        }

        /// <summary>
        /// Merges the selected orders of the current type into one group through BLLObj.SetGroup.
        /// </summary>
        private void tsmiSetGroup_Click(object sender, EventArgs e)
        {
            var order_type = this.CurrOrderType;
            Ipt_Order[] orders;
            // The grid is chosen by CurrOrderType, not by the tab index: long-term orders come
            // from dgvOrderLong and any other type from dgvOrderTemp.
            if (order_type == EmIptOrderType.长期医嘱)
            {
                orders = this.dgvOrderLong.GetSelectedAllRow<Ipt_Order>();
            }
            else
            {
                orders = this.dgvOrderTemp.GetSelectedAllRow<Ipt_Order>();
            }

            // A null selection and an empty selection are both treated as nothing selected.
            if (orders == null || orders.Length==0)
            {
                this.ShowMessage("未选中医嘱");
                return;
            }

            // A group needs at least two orders, so a single row is rejected before any
            // confirmation is asked.
            if (orders.Length == 1)
            {
                this.ShowMessage("请选择两个以上药品");
                return;
            }

            // Only the ids are sent. IptMainId is taken from the first selected order.
            var ids=orders.Select(s => s.Id).ToArray();
            if (!this.ShowQuestion("确实要分组吗？", "分组确认")) return;
            var arg_save_group = new ArgSetGroup()
            {
                IptMainId = orders.First().IptMainId,
                OrderIds = ids
            };
            EvtaVia.ApiResult res_save_group = this.BLLObj.SetGroup(arg_save_group);
            this.ShowMessage(res_save_group.msg);
            if (res_save_group)
            {
                // Only the grid of the type that was grouped is reloaded.
                this.RefreshOrder((int)order_type);
            }
        }

        /// <summary>
        /// Ungrouping needs just one selected order. Its IptMainId and GroupNo identify the group
        /// to cancel, so any member of the group will do.
        /// </summary>
        private void tsmiSetGroupCancel_Click(object sender, EventArgs e)
        {
            Ipt_Order sel_order = this.GetSelectedOrder();

            if (sel_order == null)
            {
                this.ShowMessage("未选中医嘱");
                return;
            }
            if (!this.ShowQuestion("确实要取消分组吗？", "分组确认")) return;
            var arg_cancel_group = new ArgSetGroupCancel()
            {
                IptMainId= sel_order.IptMainId,
                GroupNo= sel_order.GroupNo
            };
            ApiResult res_save_group = this.BLLObj.SetGroupCancel(arg_cancel_group);
            this.ShowMessage(res_save_group.msg);
            if (res_save_group)
            {
                // Refreshing by the order's own OrderType reloads the grid the order was selected
                // from.
                this.RefreshOrder(sel_order.OrderType);
            }
        }

        /// <summary>
        /// Voids the selected order after confirmation. Only its Id goes to BLLObj.Cancel.
        /// </summary>
        private void tsmiCancel_Click(object sender, EventArgs e)
        {
            Ipt_Order sel_order = this.GetSelectedOrder();

            if (sel_order == null)
            {
                this.ShowMessage("未选中医嘱");
                return;
            }

            if (!this.ShowQuestion("确实要作废医嘱吗？", "作废确认")) return;
            var res = this.BLLObj.Cancel(sel_order.Id);

            this.ShowMessage(res.msg);
            if (res)
            {
                this.RefreshOrder(sel_order.OrderType);
            }
        }

        /// <summary>
        /// Undoes a void, following the same flow as voiding but calling CancelBack.
        /// </summary>
        private void tsmiCancelBack_Click(object sender, EventArgs e)
        {
            Ipt_Order sel_order = this.GetSelectedOrder();

            if (sel_order == null)
            {
                this.ShowMessage("未选中医嘱");
                return;
            }

            if (!this.ShowQuestion("确实要取消作废医嘱吗？", "取消作废确认")) return;
            ApiResult res = this.BLLObj.CancelBack(sel_order.Id);

            this.ShowMessage(res.msg);
            if (res)
            {
                this.RefreshOrder(sel_order.OrderType);
            }
        }

        /// <summary>
        /// The confirmation shows OrderCaption, so the doctor sees which order is about to be
        /// removed.
        /// </summary>
        private void tsmiDel_Click(object sender, EventArgs e)
        {
            Ipt_Order sel_order = this.GetSelectedOrder();

            if (sel_order == null)
            {
                this.ShowMessage("未选中医嘱");
                return;
            }

            if (!this.ShowQuestion($"确实要删除医嘱：【{sel_order.OrderCaption}】 吗？", "删除确认")) return;
            ApiResult res = this.BLLObj.Del(sel_order.Id);

            this.ShowMessage(res.msg);
            if (res)
            {
                //如果医嘱类型大于10，即非药品医嘱，直接刷新所有记录
                if (sel_order.OrderCategory >= (int)EmIptOrderCategory.转科)
                {
                    this.RefreshOrder(null);
                }
                else
                {
                    // Deleted orders with a category below 转科 reload only the grid of their own
                    // type.
                    this.RefreshOrder(sel_order.OrderType);
                }
            }
        }

        /// <summary>
        /// Stopping applies to long-term orders only, so the rows always come from dgvOrderLong
        /// whatever tab is showing.
        /// </summary>
        private void tsmiStop_Click(object sender, EventArgs e)
        {
            var sel_orders = this.dgvOrderLong.GetSelectedAllRow<Ipt_Order>();

            if (sel_orders == null || sel_orders.Length == 0)
            {
                this.ShowMessage("未选中任何医嘱记录");
                return;
            }

            // FrmIptOrder_Stop supplies StopTime. Closing it without OK ends the handler before
            // any server call.
            var frm = new FrmIptOrder_Stop();
            if (frm.ShowDialog() != DialogResult.OK) return;

            var res = this.BLLObj.Stop(new ArgStop
            {
                OrderIds = sel_orders.Select(s => s.Id).ToArray(),
                StopTime = frm.StopTime
            });
            // Success shows msg with ShowMessage and failure shows it with ShowMessageBox. Both
            // branches reload the long-term orders.
            if (res)
            {
                this.ShowMessage(res.msg);
                this.RefreshOrder((int)EmIptOrderType.长期医嘱);
            }
            else
            {
                this.ShowMessageBox(res.msg);
                this.RefreshOrder((int)EmIptOrderType.长期医嘱);
            }
        }

        /// <summary>
        /// Undoes a stop for the selected long-term orders. Only the ids are sent, with no stop
        /// time.
        /// </summary>
        private void tsmiStopCancel_Click(object sender, EventArgs e)
        {
            var sel_orders = this.dgvOrderLong.GetSelectedAllRow<Ipt_Order>();

            if (sel_orders == null || sel_orders.Length == 0)
            {
                this.ShowMessage("未选中任何医嘱记录");
                return;
            }

            // The prompt includes the selection count; for example, three selected rows read
            // "共计选中医嘱 3 , 确实要取消停嘱吗？".
            if (!this.ShowQuestion($"共计选中医嘱 {sel_orders.Length} , 确实要取消停嘱吗？", "撤销停嘱确认")) return;

            var res = this.BLLObj.StopCancel(new ArgStop
            {
                OrderIds = sel_orders.Select(s => s.Id).ToArray()
            });

            if (res)
            {
                this.ShowMessage(res.msg);
                this.RefreshOrder((int)EmIptOrderType.长期医嘱);
            }
            else
            {
                this.ShowMessageBox(res.msg);
                this.RefreshOrder((int)EmIptOrderType.长期医嘱);
            }
        }

        /// <summary>
        /// Opens FrmIptOrderEdit with the selected order as its model. The dialog saves through
        /// SaveHandle, which passes the edited object to BLLObj.EditOrder.
        /// </summary>
        private void tsmiOrderModify_Click(object sender, EventArgs e)
        {
            var order = this.GetSelectedOrder();

            if (order == null)
            {
                this.ShowMessage("未选中医嘱");
                return;
            }

            var frm = new FrmIptOrderEdit();
            var arg = new EditFormArgs()
            {
                IsEditShow = true,
                SetModel = order,
                SaveHandle = ch =>
                {
                    return BLLObj.EditOrder(ch as Ipt_Order);
                }
            };
            // The dialog's result is tested as success. Only then is the grid for the order's type
            // reloaded.
            var result = frm.ShowDialog(arg);
            if (result)
            {
                RefreshOrder(order.OrderType);
            }
        }

        /// <summary>
        /// Renumbering works on a whole tab: index 0 means long-term, index 1 means temporary, and
        /// any other index returns without asking.
        /// </summary>
        private void tsmiOrderReset_Click(object sender, EventArgs e)
        {
            int orderType = 0;

            if (this.tab_OrderList.SelectedIndex == 0)
                orderType = (int)EmIptOrderType.长期医嘱;
            else if (this.tab_OrderList.SelectedIndex == 1)
                orderType = (int)EmIptOrderType.临时医嘱;
            else
                return;

            // The prompt names the chosen type and warns that orders are resequenced and print
            // marks reset.
            if (!this.ShowQuestion("确实要重整【" + (orderType == (int)EmIptOrderType.长期医嘱 ? "长期医嘱" : "临时医嘱") + "】记录吗？该操作会对医嘱重新排序及打印标记重置！", "重整医嘱确认")) return;

            // No row selection is involved; only the patient id and the order type go to
            // ResetOrder.
            var res = BLLObj.ResetOrder(new ArgResetOrder
            {
                IptMainId = this.CurrIptMain.Id,
                OrderType = orderType
            });

            this.ShowMessage(res.msg);
            if (res)
                RefreshOrder(orderType);
        }

        private void dgvOrder_CellClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// Lab test orders: the dialog supplies the items and the order time. An empty or null item
        /// list stops the handler even after OK.
        /// </summary>
        private void tsBtnOrderTest_Click(object sender, EventArgs e)
        {
            var frm = new FrmIptOrder_Test();
            if (frm.ShowDialog() != DialogResult.OK) return;
            //判断是否有医嘱项目
            if (frm.ApplyItems == null || frm.ApplyItems.Count == 0)
            {
                this.ShowMessage("未选中检验项目");
                return;
            }
            // Only item ids are sent. On success, res.data goes to PrintHis with kind 4, and the
            // temporary tab is shown and reloaded.
            var res = this.BLLObj.SaveTest(new ArgSaveTest()
            {
                IptMainId = this.CurrIptMain.Id,
                OrderTime = frm.C_OrderTime,
                ItemIds = frm.ApplyItems.Select(s => s.Id).ToArray()

            });
            this.ShowMessage(res.msg);
            if (res)
            {
                this.PrintHis(4, res.data);
                // Index 1 is the temporary tab, matching GetSelectedOrder, which treats index 0 as
                // long-term.
                this.tab_OrderList.SelectedIndex = 1;
                RefreshOrder((int)EmIptOrderType.临时医嘱);
            }
        }

        /// <summary>
        /// Examination orders send the chosen item ids together with C_CheckTarget from
        /// FrmIptOrder_Check, and print with kind 5 on success.
        /// </summary>
        private void tsBtnOrderCheck_Click(object sender, EventArgs e)
        {
            var frm = new FrmIptOrder_Check();
            if (frm.ShowDialog() != DialogResult.OK) return;
            //保存医嘱
            var res = this.BLLObj.SaveCheck(new ArgSaveCheck
            {
                IptMainId = this.CurrIptMain.Id,
                OrderTime = frm.C_OrderTime,
                ItemIds = frm.C_ItemList.Select(s => s.Id).ToArray(),
                CheckTarget = frm.C_CheckTarget
            });
            this.ShowMessage(res.msg);
            if (res)
            {
                this.PrintHis(5, res.data);
                //跳转到临时医嘱
                this.tab_OrderList.SelectedIndex = 1;
                RefreshOrder((int)EmIptOrderType.临时医嘱);
            }
        }

        /// <summary>
        /// Treatment orders pass the dialog's C_ItemList objects whole as Items rather than as ids,
        /// and print with kind 7.
        /// </summary>
        private void tsBtnCure_Click(object sender, EventArgs e)
        {
            var frm = new FrmIptOrder_Cure();
            if (frm.ShowDialog() != DialogResult.OK) return;
            //保存医嘱
            var res = this.BLLObj.SaveCure(new ArgSaveCure()
            {
                IptMainId = this.CurrIptMain.Id,
                OrderTime = frm.C_OrderTime,
                Items = frm.C_ItemList,
            });

            this.ShowMessage(res.msg);
            if (res)
            {
                this.PrintHis(7, res.data);
                //跳转到临时医嘱
                this.tab_OrderList.SelectedIndex = 1;
                RefreshOrder((int)EmIptOrderType.临时医嘱);
            }
        }

        /// <summary>
        /// No save call is made here. FrmIptOrder_DrugCN is given the patient, and after OK this
        /// form only prints frm.PrintData with kind 2 and reloads the temporary tab.
        /// </summary>
        private void tsBtnDrugCN_Click(object sender, EventArgs e)
        {
            var frm = new FrmIptOrder_DrugCN();
            frm.IptMain = this.CurrIptMain;

            if (frm.ShowDialog() != DialogResult.OK) return;
            this.PrintHis(2, frm.PrintData);
            this.tab_OrderList.SelectedTab = tab_OrderTemp;
            RefreshOrder((int)EmIptOrderType.临时医嘱);
        }

        /// <summary>
        /// Same flow as the herbal-drug button, using FrmIptOrder_Mat and printing with kind 8.
        /// </summary>
        private void tsBtnMat_Click(object sender, EventArgs e)
        {
            var frm = new FrmIptOrder_Mat();
            frm.IptMain = this.CurrIptMain;

            if (frm.ShowDialog() != DialogResult.OK) return;
            //打印
            this.PrintHis(8, frm.PrintData);
            //跳转到临时医嘱
            this.tab_OrderList.SelectedTab = tab_OrderTemp;
            RefreshOrder((int)EmIptOrderType.临时医嘱);
        }

        /// <summary>
        /// SaveModel carries the patient id, and SaveHandle forwards the model filled in by the
        /// dialog to SaveOrderNursing.
        /// </summary>
        private void tsMenuOrder_Nursing_Click(object sender, EventArgs e)
        {
            var frm = new FrmIptOrder_Nursing();
            var arg = new EditFormArgs()
            {
                SaveModel = new ArgSaveOrderNursing
                {
                    IptMainId = this.CurrIptMain.Id
                },
                SaveHandle = s => BLLObj.SaveOrderNursing(s as ArgSaveOrderNursing)
            };
            // When the patient already has a nursing level, the current level, eating status and
            // condition are prefilled with an empty Rem. Otherwise only a Name is built from the
            // department with an empty Id; for example, department 内科 gives 内科护理常规.
            if (CurrIptMain.NuresLevel.IsNotEmpty())
            {
                arg.SetModel = new {
                    NuresLevel = CurrIptMain.NuresLevel,
                    NuresLevelName = CurrIptMain.NuresLevelName,
                    EatingStatus = CurrIptMain.EatingStatus,
                    EatingStatusName = CurrIptMain.EatingStatusName,
                    IptCond = CurrIptMain.IptCond,
                    IptCondName = CurrIptMain.IptCondName,
                    Rem = string.Empty,
                };
            }
            else
            {
                arg.SetModel = new { Id = "", Name = $"{CurrIptMain.DeptName}护理常规" };
            }
            var res = frm.ShowDialog(arg);
            if (res)
            {
                this.ShowMessage(res.msg);
                // Called without a type after a nursing save. The discharge and transfer handlers
                // below do the same.
                RefreshOrder();
            }
        }

        /// <summary>
        /// The dialog saves through SaveOrderOut via SaveHandle. Unlike the nursing handler, no
        /// message is shown here; on success the temporary tab is selected and orders are reloaded.
        /// </summary>
        private void tsMenuOrder_Out_Click(object sender, EventArgs e)
        {
            var frm = new FrmIptOrder_Out();
            var res = frm.ShowDialog(new EditFormArgs()
            {
                SaveModel = new ArgSaveOut
                {
                    IptMainId = this.CurrIptMain.Id
                },
                SaveHandle = s => BLLObj.SaveOrderOut(s as ArgSaveOut)
            });
            if (res)
            {
                this.tab_OrderList.SelectedTab = tab_OrderTemp;
                RefreshOrder();
            }
        }

        /// <summary>
        /// Same flow as the discharge handler, with SaveOrderTransferDept as the save call.
        /// </summary>
        private void tsMenuOrder_TransferDept_Click(object sender, EventArgs e)
        {
            var frm = new FrmIptOrder_TransferDept();
            var res = frm.ShowDialog(new EditFormArgs()
            {
                SaveModel = new ArgSaveOrderTransferDept
                {
                    IptMainId = this.CurrIptMain.Id
                },
                SaveHandle = s => BLLObj.SaveOrderTransferDept(s as ArgSaveOrderTransferDept)
            });
            if (res)
            {
                this.tab_OrderList.SelectedTab = tab_OrderTemp;
                RefreshOrder();
            }
        }

        /// <summary>
        /// 会诊、诊断
        /// </summary>
        private void tsBtnDiag_Click(object sender, EventArgs e)
        {
            // Opens the diagnosis form for this patient. Its dialog result is ignored and no grid
            // is refreshed.
            var frm = new FrmIptDiag();
            frm.IptMainId = CurrIptMain.Id;
            frm.ShowDialog();
        }

        //打开右键菜单
        private void cMenuOrder_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // SourceControl tells which grid was right-clicked. The stop commands show only for
            // the long-term grid, and print shows only for the temporary grid.
            var is_long = this.cMenuOrder.SourceControl == this.dgvOrderLong;
            //设置可见
            this.tsmiStop.Visible = this.tsmiStopCancel.Visible = is_long;
            this.tsMenuPrint.Visible = !is_long;
        }

        /// <summary>
        /// Prints the selected temporary orders, which must all share one OrderItemType.
        /// </summary>
        private void tsMenuPrint_Click(object sender, EventArgs e)
        {
            var sel_orders = this.dgvOrderTemp.GetSelectedAllRow<Ipt_Order>();
            if (sel_orders == null || sel_orders.Length == 0)
            {
                this.ShowMessage("未选中任何记录");
                return;
            }
            // More than one OrderItemType key means the selection mixes item types, so it is
            // rejected.
            if (sel_orders.GroupBy(s => s.OrderItemType).Count() > 1)
            {
                this.ShowMessage("只能打印相同的项目的医嘱数据");
                return;
            }
            //组织打印参数
            var sel_order = sel_orders.First();
            // GroupNo is taken from the first selected row only, while every selected id is sent.
            var res = BLLObj.GetOrderPrint(new ArgOrderPrint()
            {
                IptMainId = sel_order.IptMainId,
                OrderIds = sel_orders.Select(s => s.Id).ToArray(),
                OrderItemType = sel_order.OrderItemType,
                GroupNo = sel_order.GroupNo
            });
            if (!res)
            {
                this.ShowMessage(res.msg);
                return;
            }
            // The print kind is OrderItemType plus 10, so item type 3 prints with kind 13. A
            // failed lookup shows msg and prints nothing.
            this.PrintHis(sel_order.OrderItemType + 10, res.data);
        }

        private void tab_Drug_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Designer components are released only when disposing is true; the base form is disposed
        /// in every case.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
