/*
 * Lists the beds of the chosen ward as UcBedCard controls in a flow panel and runs bed operations
 * on the card the nurse has selected. On load the ward combo is bound and the cards are built; a
 * ward change, the refresh button and the refresh menu item rebuild them from
 * NursCoreBLL.GetBedInfos. Every card shares the one context menu, and opening it marks the
 * right-clicked card selected, so each handler reads its target back through the static
 * UcBedCard.GetCurrSelected. Handlers check the selection, ask for confirmation or open a dialog,
 * call NursCoreBLL, show the returned msg, and then either redraw one card or rebuild the whole
 * panel.
 */
using EvtaVia.Extend;
using EvtaVia.Helpers;
using His.Com.Ipt;
using static His.Com.Nurs.NursCore;
using His.Com.Win;
using His.Com.Win.Emr;
using His.Com.Win.UcBedCard;
using His.DBModel;
using His.Nurs.DaBLL;
using System;
using System.Windows.Forms;

namespace His.Nurs.Ipt
{
    // 护士站核心
    public partial class FrmNursCore : EvtaVia.Win.FrmBase
    {
        /// <summary>
        /// One NursCoreBLL is created with the form and used by every data call below.
        /// </summary>
        private NursCoreBLL BLLObj { get; } = new NursCoreBLL();


        /// <summary>
        /// 初始化
        /// </summary>
        public FrmNursCore()
        {
            // Hooks Load, the ward combo's SelectedIndexChanged and all the click handlers below,
            // so none of them can fire before this runs.
            InitializeComponent();
        }

        /// <summary>
        /// 刷新床头卡
        /// </summary>
        private void RefreshCard()
        {
            // String interpolation turns a null SelectedValue into an empty string rather than
            // throwing, so a combo with nothing selected is caught by the check below.
            string deptId = $"{tsCoBoxWard.ComboBox.SelectedValue}";

            // Returning here leaves the cards that are already on screen untouched.
            if (deptId.IsEmpty())
            {
                return;
            }

            // Disposing a control removes it from its parent's Controls, so the loop runs from the
            // last index down. With three cards it disposes 2, then 1, then 0, and no index shifts
            // under it. A forward loop would skip every other card.
            for (int i = flpBedList.Controls.Count - 1; i >= 0; i--) flpBedList.Controls[i].Dispose();
            flpBedList.Controls.Clear();

            //获取床头卡信息
            var bedList = this.BLLObj.GetBedInfos(deptId);
            // By now the old cards are gone, so a null result leaves the panel empty.
            if (bedList == null)
                return;

            // One card per returned entry, added in list order; the flow panel wraps them into
            // rows and scrolls when they overflow.
            foreach (var bedCard in bedList)
            {
                UcBedCard bedUc = new UcBedCard();
                bedUc.SetBedInfo(bedCard);
                // Because all the cards share cMenu, cMenu_Opening can find the clicked card
                // through SourceControl.
                bedUc.ContextMenuStrip = this.cMenu;
                flpBedList.Controls.Add(bedUc);
            }
        }

        /// <summary>
        /// 加载时绑定数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmNursCore_Load(object sender, EventArgs e)
        {
            // 绑定病房
            ComBoxEx.BindDept(tsCoBoxWard.ComboBox, arg =>
            {
                // Only these two filter fields are set on the bind arguments; the department type
                // is the 住院护士站 member of EmDeptType.
                arg.IsCurrUser = true;
                arg.DeptType = (int)His.Com.Enums.EmDeptType.住院护士站;
            });

            // Called explicitly after binding so the cards appear even if binding raised no
            // SelectedIndexChanged. RefreshCard clears the panel first, so an extra call just
            // rebuilds the same cards.
            this.RefreshCard();
        }

        /// <summary>
        /// 退出
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbtnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 刷新床头卡
        /// </summary>
        private void tsBtnRefeshDetail_Click(object sender, EventArgs e)
        {
            this.RefreshCard();
        }

        /// <summary>
        /// 当病区修改时，刷新床头卡
        /// </summary>
        private void tsCoBoxWard_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.RefreshCard();
        }



        /// <summary>
        /// 右键菜单弹出时触发
        /// 状态选中
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cMenu_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Making the right-clicked card the current selection is what lets the menu handlers,
            // which only read GetCurrSelected, act on that card.
            UcBedCard bedCard = this.cMenu.SourceControl as UcBedCard;
            bedCard.SetSelected();
        }


        /// <summary>
        /// 分床
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsmi_SetBed_Click(object sender, EventArgs e)
        {
            // The toolbar button reaches this handler too, so the selection may come from an
            // earlier click rather than from a right-click.
            UcBedCard selUcBedCard = UcBedCard.GetCurrSelected();
            if (selUcBedCard == null)
            {
                this.ShowMessage("未选中床位");
                return;
            }

            var selBedCard = selUcBedCard.CurrBedCard;
            // Only BedStatus 1 blocks the assignment. Any other status goes on to the selection
            // dialog.
            if (selBedCard.BedStatus == 1)
            {
                this.ShowMessage("床位已被占用");
                return;
            }

            // 执行流程...
            var select_bed_form = new FrmNursSetBed();
            select_bed_form.CurrBedInfo = selBedCard;
            // Cancelling the dialog leaves both the bed and the card unchanged.
            if (select_bed_form.ShowDialog() != DialogResult.OK)
                return;

            // 更新床位信息
            var resSet = this.BLLObj.SetBed(new ArgSetBed
            {
                IptMainId = select_bed_form.SelectedModel.Id,
                BedId = selBedCard.BedId,
                DocId = select_bed_form.SelectedDoctorId,
                NurseId = select_bed_form.SelectedNurseId,
                InWardTime = select_bed_form.InWardTime,
            });

            // The result is tested directly as a boolean and also carries msg and data. On success
            // only this card is redrawn, from the returned data, not the whole panel.
            if (!resSet)
            {
                this.ShowMessage(resSet.msg);
                return;
            }


            // 重新显示新的床位卡信息
            selUcBedCard.SetBedInfo(resSet.data);
        }


        /// <summary>
        /// 撤销分床
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsmi_SetBedCancel_Click(object sender, EventArgs e)
        {
            UcBedCard selUcBedCard = UcBedCard.GetCurrSelected();
            // The null-conditional sends both "no card selected" and "card without data" to the
            // same message.
            var selBedCard = selUcBedCard?.CurrBedCard;

            // A card with no IptMainId has no patient, so there is nothing to cancel.
            if (selBedCard == null || selBedCard.IptMainId.IsEmpty())
            {
                this.ShowMessage("未选中撤销分床患者");
                return;
            }

            // 确认提示
            bool isCancel = !this.ShowQuestion($"确实要对 {selBedCard.PatName} 撤销分床吗？", "撤销分床确认");
            // isCancel is the negated answer from ShowQuestion, so declining the prompt returns
            // before any change is made.
            if (isCancel)
                return;

            var resSet = this.BLLObj.SetBedCancel(selBedCard.IptMainId);
            // The message is shown on success and on failure alike. The panel is rebuilt only on
            // success, since the cancelled bed's card has to change.
            this.ShowMessage(resSet.msg);
            if (resSet == true)
            {
                this.RefreshCard();
            }
        }





        /// <summary>
        /// 分床
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsBtnSetBed_Click(object sender, EventArgs e)
        {
            // The toolbar button shares the menu logic and acts on whatever card is currently
            // selected.
            this.tsmi_SetBed_Click(sender, e);
        }


        /// <summary>
        /// 出病区
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsBtnWardOut_Click(object sender, EventArgs e)
        {
            UcBedCard selUcBedCard = UcBedCard.GetCurrSelected();
            if (selUcBedCard == null)
            {
                this.ShowMessage("未选中出区患者");
                return;
            }

            var selBedCard = selUcBedCard.CurrBedCard; //选中的病床信息

            // 确认提示
            bool isCancel = !this.ShowQuestion($"确实要对 {selBedCard.PatName} 进行出区吗？", "出区确认");
            if (isCancel)
                return;

            // 执行
            var res = this.BLLObj.OutWard(selBedCard.IptMainId);
            // The server message is always shown. A rebuild follows only on success, so the
            // patient's card is redrawn from fresh data.
            this.ShowMessage(res.msg);
            if (res == true)
            {
                this.RefreshCard();
            }
        }



        /// <summary>
        /// 刷新床头卡
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsmi_Refesh_Click(object sender, EventArgs e)
        {
            // The confirmation appears even when RefreshCard returned early because no ward was
            // selected.
            this.RefreshCard();
            this.ShowMessage("刷新完成");
        }


        /// <summary>
        /// 换床
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsmi_SetBedChange_Click(object sender, EventArgs e)
        {
            UcBedCard selUcBedCard = UcBedCard.GetCurrSelected();
            if (selUcBedCard == null)
            {
                this.ShowMessage("未选中出区患者");
                return;
            }

            var selBedCard = selUcBedCard.CurrBedCard; //选中的病床信息
            // The card must hold an assigned patient before a move makes sense.
            if (selBedCard.IptMainId.IsEmpty())
            {
                this.ShowMessage("请选择分床患者");
                return;
            }

            // 选中的换床病床
            FrmSelectBed selectBed = new FrmSelectBed();
            // WardId limits the choice of target beds to the patient's current ward.
            selectBed.SearchArg = new His.Com.Ipt.BedInfo.ArgSearch()
            {
                WardId = selBedCard.WardId,
                BedStatus = 0 // 只查没被分配的
            };
            // 是否显示时间选择
            selectBed.IsSelectedTime = true;

            // For example, a base title "选择床位" in ward "A" becomes "选择床位 A 换床".
            selectBed.Text = $"{selectBed.Text} {selBedCard.WardName} 换床";
            if (selectBed.ShowDialog() != DialogResult.OK)
                return;

            //选中的换床病床
            var selCurrBedInfo = selectBed.SelectedModel;
            // The prompt names both the current BedName and the target bed's BedName. The target's
            // Id becomes NewBedId below.
            bool isCancel = !this.ShowQuestion($"确实要对 {selBedCard.PatName}" +
                 ($"  从 【{selBedCard.BedName}】床，换到：【{selCurrBedInfo.BedName}】床 吗？"),
                 "换床确认");
            if (isCancel)
                return;


            //换床
            var resSet = this.BLLObj.SetBedChange(new ArgSetBedChange()
            {
                IptMainId = selBedCard.IptMainId,
                NewBedId = selCurrBedInfo.Id,
                ChangeTime = selectBed.SelectedTime
            });

            // ChangeTime comes from the time picker that IsSelectedTime turned on. As with
            // cancellation, only a successful change rebuilds the panel.
            this.ShowMessage(resSet.msg);
            if (resSet == true)
            {
                this.RefreshCard();
            }
        }

        /// <summary>
        /// 出病区
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsmi_OutWard_Click(object sender, EventArgs e)
        {
            tsBtnWardOut_Click(sender, e);
        }

        /// <summary>
        /// 出区验证
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsmi_OutWardVerify_Click(object sender, EventArgs e)
        {
            UcBedCard selUcBedCard = UcBedCard.GetCurrSelected();
            if (selUcBedCard == null)
            {
                base.ShowMessage("未选中出区患者");
                return;
            }

            var selBedCard = selUcBedCard.CurrBedCard; //选中的病床信息

            if (selBedCard.IptMainId.IsEmpty())
            {
                this.ShowMessage("请选择分床患者");
                return;
            }

            // The verification only reports a result. Nothing is changed, so no refresh follows.
            var resOut = this.BLLObj.OutWardVerify(selBedCard.IptMainId);
            if (!resOut)
            {
                this.ShowMessageBox(resOut.msg);
                return;
            }

            this.ShowMessageBox("出区验证通过");
        }


        // 电子病历
        private void ShowEmr(object obj)
        {
            // Accepts either an Ipt_Main or a BedCard and returns silently for anything else.
            if (obj == null) return;

            Ipt_Main ipt = obj as Ipt_Main;
            // 不是 Ipt_Main 类型...尝试强转
            if (ipt == null)
            {
                BedCard bedCard = obj as BedCard;
                if (bedCard == null) return;

                ipt = new Ipt_Main();
                // For a BedCard, a new Ipt_Main is filled from the card's properties before it is
                // passed on.
                ReflectionHelper.CopyObject(ipt, bedCard);
                // Id is set from IptMainId afterwards, so the record carries the card's admission
                // id whatever the copy filled in.
                ipt.Id = bedCard.IptMainId;
            }

            EmrHelper.ShowIpt(this, ipt);
        }

        /// <summary>
        /// 电子病历
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsBtnEmr_Click(object sender, EventArgs e)
        {
            UcBedCard selUcBedCard = UcBedCard.GetCurrSelected();
            if (selUcBedCard == null)
            {
                this.ShowMessage("未选中床头卡");
                return;
            }

            // CurrBedCard is passed as an object, so it goes through the BedCard branch of
            // ShowEmr.
            this.ShowEmr(selUcBedCard.CurrBedCard);
        }

        /// <summary>
        /// 查看账单明细
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsBtnFeeView_Click(object sender, EventArgs e)
        {
            UcBedCard selUcBedCard = UcBedCard.GetCurrSelected();
            if (selUcBedCard == null)
            {
                this.ShowMessage("未选中床头卡");
                return;
            }

            var frm = new FrmNursFee();
            // The fee form is handed only the admission id. How it is shown is left to ShowIptFee.
            frm.ShowIptFee(selUcBedCard.CurrBedCard.IptMainId);
        }



        /// <summary>
        /// 患者转抄
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsBtnCopyPat_Click(object sender, EventArgs e)
        {
            UcBedCard selUcBedCard = UcBedCard.GetCurrSelected();
            if (selUcBedCard == null)
            {
                this.ShowMessage("未选中床头卡");
                return;
            }

            var frm = new FrmNursCopy();
            // The default ward uses the same string interpolation as RefreshCard, so no selection
            // gives an empty string.
            frm.DefWardId = $"{tsCoBoxWard.ComboBox.SelectedValue}";
            frm.IptMainId = selUcBedCard.CurrBedCard.IptMainId;
            // Either dialog result just returns, and the bed cards are not rebuilt afterwards.
            if (frm.ShowDialog() != DialogResult.OK)
                return;
        }

        /// <summary>
        /// 分解复制
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsBtnSplitPat_Click(object sender, EventArgs e)
        {
            UcBedCard selUcBedCard = UcBedCard.GetCurrSelected();
            if (selUcBedCard == null)
            {
                this.ShowMessage("未选中床头卡");
                return;
            }

            var frm = new FrmNursSplit();
            frm.DefWardId = $"{tsCoBoxWard.ComboBox.SelectedValue}";
            frm.IptMainId = selUcBedCard.CurrBedCard.IptMainId;
            // Follows the same pattern as the copy handler. It passes the current ward and
            // admission id, and does not refresh the panel afterwards.
            if (frm.ShowDialog() != DialogResult.OK)
                return;
        }
    }
}
