/*
 * Shows the inpatient beds of a chosen department as bed cards in two panels, one for cards whose
 * doctor id matches the logged-in user and one for every card, plus a paged patient list on a
 * third tab driven by a FormQuery. On load the department combo is bound, the list query is set
 * up, the combo's change handler is attached and the cards are loaded. Toolbar actions (orders,
 * EMR, diagnosis, lab and exam reports) take the patient from the selected grid row on the list
 * tab and from the currently selected bed card on the other tabs. Context-menu items take the card
 * the menu was opened on.
 */
using EvtaVia.Extend;
using EvtaVia.Helpers;
using EvtaVia.Win;
using EvtaVia.Win.Controls;
using EvtaVia.Win.Extend;
using His.Com;
using His.Com.Ipt;
using static His.Com.Ipt.IptMain;
using His.Com.Win;
using His.Com.Win.Emr;
using His.Com.Win.OrderReport;
using His.Com.Win.UcBedCard;
using His.Doc.DaBLL;
using His.DBModel;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace His.Doc.Ipt
{
    /// <summary>
    /// 住院医生床位一览
    /// </summary>
    public partial class FrmIptCore : FrmBase
    {
        #region Private Objects
        /// <summary>
        /// One business object serves bed cards, single-record lookups and the paged patient list.
        /// </summary>
        private IptOrderBLL BLLObj { get; } = new IptOrderBLL();
        #endregion

        #region Private Methods
        #region FormQuery

        /// <summary>
        /// Stays null until InitPatListQuery runs in Load, so RefreshPatList must not be called
        /// before that.
        /// </summary>
        private FormQuery<His.Com.Ipt.IptMain.ArgSearch, Ipt_Main> IptMainQuery { get; set; }

        #endregion

        /// <summary>
        /// Rebuilds both card panels from the selected department. With no department selected, it
        /// shows a message and leaves the panels as they are. If the lookup returns null, both
        /// panels are left empty.
        /// </summary>
        private void RefreshCard()
        {
            // Formatting through "{0}" turns a null SelectedValue into an empty string, so the
            // check below catches "nothing selected" as well as an empty value.
            string deptId = string.Format("{0}", this.tsCoBoxDept.ComboBox.SelectedValue);
            if (deptId.IsEmpty())
            {
                ShowMessage("未选中科室");
                return;
            }
            // Loops run from the end so indices stay valid if disposing a child removes it from
            // the collection; Clear then empties whatever remains.
            for (int i = flpBedCardBySelf.Controls.Count - 1; i >= 0; i--) flpBedCardBySelf.Controls[i].Dispose();
            for (int i = flpBedCardByDept.Controls.Count - 1; i >= 0; i--) flpBedCardByDept.Controls[i].Dispose();
            flpBedCardBySelf.Controls.Clear();
            flpBedCardByDept.Controls.Clear();
            var bedCards = BLLObj.GetBedInfos(deptId);
            if (bedCards == null) return;
            foreach (BedCard bed in bedCards)
            {
                // A bed of this doctor gets a second card instance below, because one control can
                // belong to only one panel.
                if (bed.DocId == LoginUser.UserId)//我的病人
                {
                    //我的病人
                    UcBedCard bc1 = new UcBedCard();
                    bc1.SetBedInfo(bed);
                    bc1.ContextMenuStrip = this.cMenu;
                    bc1.MouseDoubleClick += UBedCard_MouseDoubleClick;
                    flpBedCardBySelf.Controls.Add(bc1);
                }
                //所有人的病人
                UcBedCard bc2 = new UcBedCard();
                bc2.SetBedInfo(bed);
                bc2.ContextMenuStrip = this.cMenu;
                bc2.MouseDoubleClick += UBedCard_MouseDoubleClick;
                flpBedCardByDept.Controls.Add(bc2);
            }
        }

        private void InitPatListQuery()
        {
            // OnSearchBefore runs before each search, so the current department and dates are read
            // at search time, not captured here.
            IptMainQuery = new FormQuery<His.Com.Ipt.IptMain.ArgSearch, Ipt_Main>()
            {
                PageNav = this.ucPageNav,
                Dgv = this.dgv,
                TxtSearch = this.tsTxtSearch,
                BtnSearch = this.tsBtnSearch,
                BtnADSearch = tsAdSearch,
                Owner = this,
                GetListHandle = BLLObj.GetIptMainList,
                OnSearchBefore = arg =>
                {
                    arg.DeptId = ComBoxExtend.GetSelectedValue(this.tsCoBoxDept);
                    arg.StartDate = tsDtpStartDate.Value;
                    arg.EndDate = tsDtpEndDate.Value;
                }
            };
            IptMainQuery.Init();
            // The defaults are set after Init and give a 30-day window ending now, e.g. now minus
            // 30 days to now.
            tsDtpStartDate.Value = DateTime.Now.AddDays(-30);
            tsDtpEndDate.Value = DateTime.Now;
        }

        private void RefreshPatList()
        {
            IptMainQuery.RefreshData();
        }

        private void UBedCard_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // The sender is the double-clicked card, so the order view opens for that bed.
            ShowOrder(sender as UcBedCard);
        }

        /// <summary>
        /// Needs a card holding bed data with an inpatient main id. It then reloads the full
        /// Ipt_Main record through the business object instead of using the card's fields directly.
        /// </summary>
        private void ShowOrder(UcBedCard card)
        {
            if (card.CurrBedCard == null || card.CurrBedCard.IptMainId.IsEmpty())
            {
                ShowMessageBox("IptMainId 参数错误");
                return;
            }
            var iptMain = BLLObj.GetIptMain(card.CurrBedCard.IptMainId);
            ShowOrder(iptMain);
        }

        private void ShowOrder(Ipt_Main iptMain)
        {
            if (iptMain == null)
            {
                ShowMessage("错误的患者选择");
                return;
            }
            // The factory builds the order form only when called; the tab key is made from the
            // inpatient number.
            FormEx.ShowTabForm(this, () =>
            {
                FrmIptOrder form = new FrmIptOrder();
                form.Text = $"{iptMain.PatName}({iptMain.BedName}床)-医嘱";
                form.CurrIptMain = iptMain;
                return form;
            }, "IptOrder-" + iptMain.IptNo);
        }
        #endregion

        #region Ctor

        public FrmIptCore()
        {
            InitializeComponent();
        }

        #endregion

        #region Events

        /// <summary>
        /// Attaching the change handler after BindDept means selection changes made during binding
        /// are not handled; RefreshCard then loads cards for the bound department once.
        /// </summary>
        private void FrmIptCore_Load(object sender, EventArgs e)
        {
            ComBoxEx.BindDept(this.tsCoBoxDept.ComboBox,
                arg =>
                {
                    arg.IsCurrUser = true;
                    arg.DeptType = (int)His.Com.Enums.EmDeptType.医疗科室;
                    arg.IsIpt = true;
                });
            InitPatListQuery();
            this.tsCoBoxDept.SelectedIndexChanged += tsCoBoxDept_SelectedIndexChanged;
            RefreshCard();
        }

        private void tsbtnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void tsBtnRefeshDetail_Click(object sender, EventArgs e)
        {
            RefreshCard();
        }

        /// <summary>
        /// Only the visible view is refreshed. The other view keeps its old data until it is
        /// refreshed itself.
        /// </summary>
        private void tsCoBoxDept_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tabPage.SelectedTab == tabPage_PatList)
            {
                this.RefreshPatList();
            }
            else
            {
                this.RefreshCard();
            }
        }

        private void cMenu_Opening(object sender, CancelEventArgs e)
        {
            // SourceControl is the card that was right-clicked; marking it selected highlights the
            // card the menu acts on.
            var ucCard = cMenu.SourceControl as UcBedCard;
            ucCard.SetSelected();
        }

        private void tsmiOrder_Click(object sender, EventArgs e)
        {
            var ucCard = cMenu.SourceControl as UcBedCard;
            ShowOrder(ucCard);
        }

        /// <summary>
        /// Accepts an Ipt_Main or a BedCard and silently ignores anything else. A BedCard is turned
        /// into a new Ipt_Main by copying its properties, and Id is then set explicitly from
        /// IptMainId.
        /// </summary>
        private void ShowEmr(object obj)
        {
            if (obj == null) return;
            var iptMain = obj as Ipt_Main;
            if (iptMain == null)
            {
                var bedCard = obj as BedCard;
                if (bedCard == null) return;
                iptMain = new Ipt_Main();
                ReflectionHelper.CopyObject(iptMain, bedCard);
                iptMain.Id = bedCard.IptMainId;
            }
            EmrHelper.ShowIpt(this, iptMain);
        }

        private void tsmi_Emr_Click(object sender, EventArgs e)
        {
            var ucCard = cMenu.SourceControl as UcBedCard;
            ShowEmr(ucCard.CurrBedCard);
        }

        /// <summary>
        /// Which patient is used depends on the active tab: the grid row on the list tab, otherwise
        /// the selected bed card.
        /// </summary>
        private void tsBtnEmr_Click(object sender, EventArgs e)
        {
            if (tabPage.SelectedTab == tabPage_PatList)
            {
                var iptMain = dgv.GetSelectedClassData<Ipt_Main>();
                if (iptMain == null)
                {
                    ShowMessage("未选中患者列表");
                    return;
                }
                ShowEmr(iptMain);
            }
            else
            {
                var ucCard = UcBedCard.GetCurrSelected();
                if (ucCard == null)
                {
                    ShowMessage("未选中床头卡");
                    return;
                }
                ShowEmr(ucCard.CurrBedCard);
            }
        }

        private void tsBtnOrder_Click(object sender, EventArgs e)
        {
            if (tabPage.SelectedTab == tabPage_PatList)
            {
                var iptMain = dgv.GetSelectedClassData<Ipt_Main>();
                if (iptMain == null)
                {
                    ShowMessage("未选中患者列表");
                    return;
                }
                ShowOrder(iptMain);
            }
            else
            {
                var ucCard = UcBedCard.GetCurrSelected();
                if (ucCard == null)
                {
                    ShowMessage("未选中床头卡");
                    return;
                }
                ShowOrder(ucCard);
            }
        }

        private void tsBtnDiag_Click(object sender, EventArgs e)
        {
            if (tabPage.SelectedTab == tabPage_PatList)
            {
                var iptMain = dgv.GetSelectedClassData<Ipt_Main>();
                if (iptMain == null)
                {
                    ShowMessage("未选中患者列表");
                    return;
                }
                // The diagnosis dialog is modal and receives only the inpatient main id.
                FrmIptDiag frm = new FrmIptDiag();
                frm.IptMainId = iptMain.Id;
                frm.ShowDialog();
            }
            else
            {
                var ucCard = UcBedCard.GetCurrSelected();
                if (ucCard == null)
                {
                    ShowMessage("未选中床头卡");
                    return;
                }
                FrmIptDiag frm = new FrmIptDiag();
                frm.IptMainId = ucCard.CurrBedCard.IptMainId;
                frm.ShowDialog();
            }
        }

        /// <summary>
        /// showType 1 (toolbar) uses the grid row on the list tab and otherwise falls back to
        /// showType 0, which always uses the selected bed card. reportType is passed through
        /// unchanged. Example: the lab toolbar button on the bed tab calls (1,1), the tab test
        /// fails, so (0,1) runs and reports for the selected card.
        /// </summary>
        private void ShowReport(int showType, int reportType)
        {
            if (showType == 1)
            {
                if (tabPage.SelectedTab == tabPage_PatList)
                {
                    var iptMain = dgv.GetSelectedClassData<Ipt_Main>();
                    if (iptMain == null)
                    {
                        ShowMessage("未选中患者列表");
                        return;
                    }
                    ReportTools.Show(iptMain, reportType);
                }
                else
                {
                    ShowReport(0, reportType);
                }
            }
            else
            {
                var ucCard = UcBedCard.GetCurrSelected();
                // A missing selected card and a card without bed data both end in the same
                // message.
                BedCard bedCard = ucCard?.CurrBedCard;
                if (bedCard == null)
                {
                    ShowMessage("未选中有效患者");
                    return;
                }
                ReportTools.Show(bedCard, reportType);
            }
        }

        private void tsBtnReportLis_Click(object sender, EventArgs e)
        {
            // Toolbar entry: reportType 1, with the tab deciding where the patient comes from.
            ShowReport(1, 1);
        }

        private void tsMenuReportLis_Click(object sender, EventArgs e)
        {
            // Menu entry: skips the tab check and goes straight to the bed-card path.
            ShowReport(0, 1);
        }

        private void tsBtnReportPacs_Click(object sender, EventArgs e)
        {
            ShowReport(1, 2);
        }

        private void tsMenuReportPacs_Click(object sender, EventArgs e)
        {
            ShowReport(0, 2);
        }
        #endregion
    }
}
