/*
 * Manages the canned texts of one element. The list is loaded on Load for CurrElement's code.
 * Picking a row copies its caption and detail into the two text boxes. 保存 adds a new template or
 * updates the selected one from those boxes, depending on whether a row is still selected, and 新增
 * only clears the selection so that the next save adds. In select mode a double-click or 选择 stores
 * the row in CurrSelected and closes the dialog with OK; outside it those actions do nothing.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using EvtaVia;
using His.Com.Win.Emr;
using His.DBModel;
using His.Emr.BLL;

namespace His.Emr
{
    /// <summary>
    /// 元素模板（元素的常用文本）：按元素列出、增删改；IsSelect 时双击或“选择”返回 CurrSelected
    /// </summary>
    public class FrmElementTpl : EvtaVia.Win.FrmBaseModal, IEmrShow
    {
        private ElementTplBLL BLLObj { get; } = new ElementTplBLL();
        private readonly ListBox lstTpl;
        private readonly TextBox txtCaption, txtDetail;

        public FrmElementTpl()
        {
            Text = "元素模板";
            Size = new Size(640, 420);
            lstTpl = new ListBox { Dock = DockStyle.Left, Width = 200, DisplayMember = nameof(Emr_Element_Tpl.TplCaption) };
            txtCaption = new TextBox { Dock = DockStyle.Top };
            txtDetail = new TextBox { Dock = DockStyle.Fill, Multiline = true, ScrollBars = ScrollBars.Vertical };
            var bar = new ToolStrip { Dock = DockStyle.Top };
            // Clearing the selection makes SaveTpl take the add branch instead of overwriting the
            // row that was shown.
            bar.Items.Add("新增", null, (s, e) => { lstTpl.ClearSelected(); txtCaption.Text = txtDetail.Text = ""; });
            bar.Items.Add("保存", null, (s, e) => SaveTpl());
            bar.Items.Add("删除", null, (s, e) => DelTpl());
            bar.Items.Add("选择", null, (s, e) => SelectTpl());
            lstTpl.SelectedIndexChanged += (s, e) =>
            {
                // Anything that is not a template, including no selection, leaves both text boxes
                // unchanged.
                if (!(lstTpl.SelectedItem is Emr_Element_Tpl t)) return;
                txtCaption.Text = t.TplCaption;
                txtDetail.Text = t.TplDetail;
            };
            lstTpl.DoubleClick += (s, e) => SelectTpl();
            // Docked controls are laid out from the last one added, so the toolbar takes the full
            // top edge, the list the left side under it, the caption box the top of the rest, and
            // the detail box fills what remains.
            Controls.Add(txtDetail);
            Controls.Add(txtCaption);
            Controls.Add(lstTpl);
            Controls.Add(bar);
            Load += (s, e) => RefreshList();
        }

        /// <summary>选择模式（返回选中的模板）</summary>
        public bool IsSelect { get; set; }

        /// <summary>当前元素（Code、Name）</summary>
        public Emr_Element CurrElement { get; set; }

        /// <summary>选中的模板</summary>
        public Emr_Element_Tpl CurrSelected { get; private set; }

        private void RefreshList()
        {
            // A null CurrElement sends a null element code to the query.
            var list = BLLObj.GetList(new His.Com.Emr.ElementTpl.ArgSearch { ElementCode = CurrElement?.Code, PageNo = 0 });
            lstTpl.DataSource = list.data;
        }

        private void SaveTpl()
        {
            var t = lstTpl.SelectedItem as Emr_Element_Tpl;
            // The caption is trimmed but the detail is kept exactly as typed; IsOpt and IsIpt are
            // always set true on every save.
            var m = new Emr_Element_Tpl { EleCode = CurrElement?.Code, EleName = CurrElement?.Name, TplCaption = txtCaption.Text.Trim(), TplDetail = txtDetail.Text, IsOpt = true, IsIpt = true };
            ApiResult ret;
            if (t == null) ret = BLLObj.Add(m);
            else
            {
                m.Id = t.Id;
                ret = BLLObj.Update(m);
            }
            ShowMessage(ret.msg);
            if (ret) RefreshList();
        }

        private void DelTpl()
        {
            if (!(lstTpl.SelectedItem is Emr_Element_Tpl t)) return;
            if (!ShowQuestion("确实要删除 " + t.TplCaption + " 吗？", "删除确认")) return;
            var ret = BLLObj.Del(t);
            ShowMessage(ret.msg);
            if (ret) RefreshList();
        }

        private void SelectTpl()
        {
            if (!IsSelect || !(lstTpl.SelectedItem is Emr_Element_Tpl t)) return;
            CurrSelected = t;
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// 打开元素 args[0] 的模板
        /// </summary>
        public ApiResult Show(params string[] args)
        {
            // With no arguments the code is null; the call returns OK whatever the user did in the
            // dialog.
            CurrElement = new Emr_Element { Code = args.FirstOrDefault() };
            ShowDialog();
            return ApiResult.RetOK();
        }
    }
}
