/*
 * Runs card reading for medical insurance. ReadCard and OnConfirm share Fail, which records
 * LastMessage and the red label and pops a message box only while the dialog is visible, so a
 * caller may run ReadCard before showing the form and read LastMessage. SetReadData seeds an
 * earlier result. Load then fills the medical-type and settlement lists and reselects that
 * result's choices. OnConfirm copies the picks into RetReadData.
 */
using EvtaVia;
using EvtaVia.Extend;
using EvtaVia.Win.Controls;
using His.Com.MI.Model;
using His.Com.Win.MI;
using His.DBModel;
using His.MI.DaBLL;
using His.MI.Lib;
using His.MI.Reader;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace His.MI.FormCom
{
    /// <summary>
    /// 医保读卡：按所选方式读取就诊凭证（ReadMICardBase），凭证号为空的读卡不被接受；再以【1101】
    /// 取人员信息，选险种、医疗类别、结算方式后确定，结果在 RetReadData。
    /// </summary>
    public class FrmMIReader : FrmMIDialog
    {
        /// <summary>
        /// Public so the same text serves both the read check and the confirm check.
        /// </summary>
        public const string MsgNoCardNo = "未读取到卡号（就诊凭证编号），请重新读卡";

        readonly ComboBox coBoxCardType = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
        readonly Button btnRead = new Button { Text = "读卡(&R)", Width = 90, Height = 30 };
        readonly ComboBox coBoxInsutype = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
        readonly ComboBox coBoxMedType = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
        readonly ComboBox coBoxSetlway = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
        readonly GridView dgvPsn = NewGrid();
        readonly Label lblMsg = new Label { Dock = DockStyle.Bottom, Height = 24, ForeColor = Color.Red };

        public FrmMIReader()
        {
            Text = "医保读卡";
            ClientSize = new Size(620, 460);
            // The items are the enum values themselves, which the read button casts back from
            // SelectedItem.
            coBoxCardType.DataSource = Enum.GetValues(typeof(EmMICardType));
            var top = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 146, FlowDirection = FlowDirection.TopDown };
            var readRow = Row("凭证类型：", coBoxCardType, 160);
            readRow.Controls.Add(btnRead);
            top.Controls.Add(readRow);
            top.Controls.Add(Row("险种类型：", coBoxInsutype, 240));
            top.Controls.Add(Row("医疗类别：", coBoxMedType, 240));
            top.Controls.Add(Row("结算方式：", coBoxSetlway, 240));
            Body.Controls.Add(dgvPsn);
            // The grid goes in first so the top and bottom docked parts are laid out before it
            // fills the rest.
            Body.Controls.Add(top);
            Body.Controls.Add(lblMsg);
            btnRead.Click += (s, e) => ReadCard((EmMICardType)coBoxCardType.SelectedItem);
            Load += (s, e) =>
            {
                // The lists are filled at Load, after RegType has been set. Preselection comes
                // after the fill, because a SelectedValue set before the items exist would find
                // nothing to match.
                coBoxMedType.SetMIDict("MED_TYPE", RegType);
                coBoxSetlway.SetMIDict("PSN_SETLWAY");
                if (RetReadData?.med_type != null) coBoxMedType.SelectedValue = RetReadData.med_type;
                if (RetReadData?.psn_setlway != null) coBoxSetlway.SelectedValue = RetReadData.psn_setlway;
            };
        }

        /// <summary>
        /// 1 门诊，2 住院：医疗类别只列该类的
        /// </summary>
        public int RegType { get; set; }
        /// <summary>
        /// 挂号/登记用的读卡
        /// </summary>
        public bool IsRegister { get; set; }

        /// <summary>
        /// Set only by SetReadData, by a successful ReadCard, or cleared at the start of ReadCard.
        /// </summary>
        public MICardRet RetReadData { get; private set; }

        /// <summary>
        /// Holds the last success or failure text, so it can be read even when no message box was
        /// shown.
        /// </summary>
        public string LastMessage { get; private set; }

        /// <summary>
        /// 已有的读卡结果（可为空）作为本次的起点
        /// </summary>
        public void SetReadData(MICardRet data)
        {
            RetReadData = data;
            // The grid and insurance list are only refreshed when the seed carries person info.
            if (data?.PsnInfo != null) ShowPsn(data.PsnInfo);
        }

        /// <summary>
        /// Reads the credential of the type and the person behind it (1101). False, with the
        /// message shown, when the read fails or gives no card number.
        /// </summary>
        public bool ReadCard(EmMICardType cardType)
        {
            // A refused read leaves no earlier card behind for 确定 to take.
            RetReadData = null;
            // Clears the grid and the insurance list so a failed read cannot leave the previous
            // person on screen.
            ShowPsn(null);
            var reader = ReadMICardBase.Create();
            // A missing reader becomes an ordinary failed result naming the configured reader, so
            // it takes the same Fail path as a failed read.
            var ret = reader == null ? ApiResult.RetErr<MICardRet>("未正确配置读卡对象，" + EvtaVia.Win.Config.Settings.MI_ReaderObj)
                : reader.Read(new MICardArg { CardType = cardType, IsQueryPsnInfo = true });
            if (!ret) return Fail(ret.msg);
            var card = ret.data;
            // A read that succeeds but returns no card or an empty credential number is refused
            // the same way as a failure.
            if (card == null || card.mdtrt_cert_no.IsEmpty()) return Fail(MsgNoCardNo);

            // Person info is requested with the card's own credential and identity fields, the
            // current time as begntime, and the card's insuplc_admdvs as the last argument.
            var psn = HttpMI.Create().MIPost<MI1101_opt>("1101", new
            {
                data = new MI1101_ipt_data
                {
                    mdtrt_cert_type = card.mdtrt_cert_type,
                    mdtrt_cert_no = card.mdtrt_cert_no,
                    card_sn = card.card_sn,
                    begntime = DateTime.Now,
                    psn_cert_type = card.psn_cert_type,
                    certno = card.certno,
                    psn_name = card.psn_name,
                }
            }, card.insuplc_admdvs);
            // RetReadData is still null here, so pressing OK after this failure reports the
            // missing card number.
            if (!psn.OK) return Fail("【1101】人员信息获取失败，" + psn.err_msg);
            card.PsnInfo = psn.output;
            // Only empty fields are filled from baseinfo; for example, a card that gave no name
            // takes baseinfo.psn_name, while a name from the card is kept.
            if (card.psn_name.IsEmpty()) card.psn_name = psn.output?.baseinfo?.psn_name;
            if (card.certno.IsEmpty()) card.certno = psn.output?.baseinfo?.certno;
            RetReadData = card;
            // The person info is saved only after RetReadData has been set.
            new MIComBLL().SavePsnInfo(psn.output);
            ShowPsn(psn.output);
            LastMessage = "读卡成功：" + card.psn_name;
            lblMsg.Text = "";
            return true;
        }

        bool Fail(string msg)
        {
            LastMessage = msg;
            lblMsg.Text = msg;
            // Without the Visible check, a ReadCard call made before the form is shown would pop
            // message boxes on its own.
            if (Visible) ShowMessageBox(msg);
            return false;
        }

        void ShowPsn(MI1101_opt psn)
        {
            var b = psn?.baseinfo;
            // The grid binds to a list, so the single baseinfo is wrapped in a one-item list.
            dgvPsn.DataSource = b == null ? null : new List<MI1101_opt_baseinfo> { b };
            var insu = psn?.insuinfo ?? new List<MI1101_opt_insuinfo>();
            // Each insurance entry becomes one item whose code is the insutype, whose text shows
            // code, dictionary name and balance (for example a balance of 100 ends in "余额:100"),
            // and whose Remark carries that entry's insuplc_admdvs for OnConfirm to copy.
            coBoxInsutype.DataSource = insu.Select(s => new MI_Dict
            {
                DictCode = s.insutype,
                DictValue = $"{s.insutype} {ConfigMI.GetDictValue("INSUTYPE", s.insutype)} 余额:{s.balc}",
                Remark = s.insuplc_admdvs
            }).ToList();
            coBoxInsutype.DisplayMember = "DictValue";
            coBoxInsutype.ValueMember = "DictCode";
        }

        /// <summary>
        /// Takes the chosen insurance type, medical type and settlement way into RetReadData.
        /// </summary>
        protected override bool OnConfirm()
        {
            // Checked again because SetReadData can seed a result without a credential number.
            if (RetReadData == null || RetReadData.mdtrt_cert_no.IsEmpty()) return Fail(MsgNoCardNo);
            if (RetReadData.PsnInfo == null) return Fail("未获取到人员信息，请重新读卡");
            var insu = coBoxInsutype.SelectedItem as MI_Dict;
            if (insu == null) return Fail("该人员没有参保信息");
            RetReadData.insutype = insu.DictCode;
            RetReadData.insutype_name = ConfigMI.GetDictValue("INSUTYPE", insu.DictCode);
            // An empty Remark keeps the area that came from the card.
            if (insu.Remark.IsNotEmpty()) RetReadData.insuplc_admdvs = insu.Remark;
            RetReadData.med_type = coBoxMedType.SelectedValue as string;
            RetReadData.psn_setlway = coBoxSetlway.SelectedValue as string;
            // The medical type is required only when IsRegister is set; otherwise it may stay
            // empty.
            if (IsRegister && RetReadData.med_type.IsEmpty()) return Fail("请选择医疗类别");
            return true;
        }
    }
}
