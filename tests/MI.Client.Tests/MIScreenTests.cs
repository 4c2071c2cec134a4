/*
 * Runs the MI, admission, settlement and registration screens as a cashier would, answering the
 * modal windows they open through FormReflection's Answering. The helpers build those answers: Ok
 * wraps an answer and requires the window to end with OK; ReadFace feeds a face read of a given ID
 * number through an environment variable; Pay, Refund and Password confirm their windows. Open
 * gives a form the MenuArgs its role-menu row holds in the seed JSON, then shows it. The tests
 * chain screens (admission then discharge settlement; MI registration, charge, then refund) and
 * check the outcome in the database through Value, which returns columns as text.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using EvtaVia.Win;
using EvtaVia.Win.Controls;
using His.Charge;
using His.Charge.Ipt;
using His.Com.Win;
using His.Com.Win.MI;
using His.Com.Win.SelectForm;
using His.Com.Win.Settle;
using His.DBModel;
using His.MI.FormCom;
using Newtonsoft.Json.Linq;
using Xunit;
using static BaseInfo.Client.Tests.FormReflection;
using static BaseInfo.Client.Tests.ClientSql;
using static MI.Client.Tests.MIClientFixture;

namespace MI.Client.Tests
{
    /// <summary>
    /// The MI jobs as the screens send them: the dialogs they open are answered as a user does
    /// (the MI card is the face terminal's person, the pay window settles, the password is left
    /// empty, message boxes get OK).
    /// </summary>
    [Collection("mi-client")]
    public class MIScreenTests
    {
        /// <summary>
        /// Calls a click handler by name with a null sender and EventArgs.Empty, as the control
        /// would.
        /// </summary>
        static void Click(object o, string handler) => Call(o, handler, null, EventArgs.Empty);

        /// <summary>An answer that has to close its window with OK.</summary>
        static (Type, Action<Form>) Ok<T>(Action<T> act) where T : Form => (typeof(T), f =>
        {
            // The cast holds because Answering uses this answer only for windows that are
            // instances of T.
            act((T)f);
            // A failed assertion inside an answer closes the window, and Answering rethrows it
            // after its action returns. An unconfirmed dialog therefore fails the test with the
            // window's title.
            Assert.True(f.DialogResult == DialogResult.OK, f.Text + " was not confirmed");
        });

        /// <summary>The MI card read of the person before the face terminal (ID number), taken.</summary>
        static (Type, Action<Form>) ReadFace(string idNo = "110101199003071234") => Ok<FrmMIReader>(r =>
        {
            // The variable is process-wide and is set just before ReadCard, so this read sees this
            // call's person. The value stays set for any later read in the process.
            Environment.SetEnvironmentVariable("NATION_EC_FACE", idNo + ",张三,330100");
            // When the read fails, the reader's LastMessage becomes the assertion message.
            Assert.True(r.ReadCard(EmMICardType.刷脸), r.LastMessage);
            // Confirm has to leave the reader's DialogResult at OK, or Ok's check fails.
            r.Confirm();
        });
        /// <summary>
        /// These three answers are shared by all tests: Pay settles the pay window, Refund clicks
        /// its OK handler, and Password confirms with the input left as it is.
        /// </summary>
        static readonly (Type, Action<Form>) Pay = Ok<FrmPayCharge>(f => Call(f, "Settle"));
        static readonly (Type, Action<Form>) Refund = Ok<FrmPayOptRefund>(f => Click(f, "tsBtnOK_Click"));
        static readonly (Type, Action<Form>) Password = Ok<FrmMIPwdInput>(f => f.Confirm());

        static T Open<T>(T frm, string menuId = null) where T : Form
        {
            if (menuId != null)
            {
                // Root comes from MIClientFixture. First throws if the seed has no role-menu row
                // with this MenuId.
                var seed = JObject.Parse(File.ReadAllText(Path.Combine(Root, "005_EvtaVia/db/seed/003_HisCharge.json")));
                typeof(FrmBase).GetProperty("MenuArgs").SetValue(frm, (string)seed["Sys_RoleMenu"].First(s => (string)s["MenuId"] == menuId)["MenuArgs"]);
            }
            frm.Show();
            // Pumps the queue once, so work the form posted while loading is done before the test
            // touches it.
            Application.DoEvents();
            return frm;
        }

        [Fact]
        public void Inpatient_admitted_and_settled_with_MI()
        {
            // 入院登记: a new admission registered with the MI card and saved is admitted at the
            // centre (2401); saved again after a change, the change is sent (2403).
            var crud = Open(new FrmCrudMenu(), "CHR-IptMain");
            // The admission number is taken inside the answer, because only the edit form shows
            // it.
            string iptNo = null;
            // A person of its own (an even last digit: 居民, the fund pays half), not in hospital.
            var idNo = "11010119900307" + new Random().Next(100, 999) + "4";
            // One Answering call covers both windows. The edit form's MI card button opens the
            // reader modally, and ReadFace answers it while the edit answer is still running.
            Answering(() => Call(crud, "ShowAdd", false), ReadFace(idNo), Ok<FrmIptMainEdit>(f =>
            {
                Click(f, "tsBtnMICard_Click");
                Member<EditText>(f, "txtDept").SetValue("CHR-D-NK", "内科");
                Member<EditText>(f, "txtWard").SetValue("CHR-W-NK", "内科病区");
                iptNo = Member<EditText>(f, "txtIptNo").Text;
                Call(f, "SaveEdit");
            }));
            // The admission is found by the number captured above. MI_In and an mdtrt_id beginning
            // with ZY show the centre accepted it.
            var ipt = Value("SELECT Id FROM Ipt_Main WHERE IptNo = @id", iptNo);
            Assert.Equal("True", Value("SELECT MI_In FROM Ipt_Main WHERE Id = @id", ipt));
            Assert.StartsWith("ZY", Value("SELECT r.mdtrt_id FROM MI_Ipt_Register r JOIN Ipt_Main m ON m.MI_RegisterId = r.Id WHERE m.Id = @id", ipt));
            var dgv = Member<GridView>(crud, "dgv");
            // The grid row is matched by its bound Ipt_Main id. The first visible cell is used
            // because DataGridView refuses an invisible cell as CurrentCell.
            dgv.CurrentCell = dgv.Rows.Cast<DataGridViewRow>().Single(r => ((Ipt_Main)r.DataBoundItem).Id == ipt).Cells.Cast<DataGridViewCell>().First(c => c.Visible);
            Answering(() => Click(crud, "BtnEdit_Click"), Ok<FrmIptMainEdit>(f =>
            {
                // Only the phone number changes. After the save, MI_ModifyRemark has to begin with
                // 已上传.
                Member<EditText>(f, "txtPhoneNo").Text = "13800000000";
                Call(f, "SaveEdit");
            }));
            Assert.StartsWith("已上传", Value("SELECT MI_ModifyRemark FROM Ipt_Main WHERE Id = @id", ipt));
            crud.Close();

            // 出院结算 of its fee (a coded item of 100): uploaded, discharged and settled at the
            // centre, the fund paying its share.
            var item = NewId("I");
            // One id serves as both the fee row's Id and its ItemId. The fee is 2 × 50 = 100 under
            // an item that has an MI code.
            Exec("INSERT INTO Med_Item (Id,HosId,ItemNo,ItemName,MICode,SellPrice,IsValid,AddTime) VALUES (@item,'00','N01','输液','001204000010000',50,1,NOW());" +
                "INSERT INTO Ipt_Fee (Id,HosId,IptMainId,ItemId,ItemNo,ItemName,SellCount,SellPrice,SellAmount,FeeTime,AddTime) VALUES (@item,'00',@ipt,@item,'N01','输液',2,50,100,NOW(),NOW())", ("@item", item), ("@ipt", ipt));
            var settle = Open(new FrmIptSettle());
            Member<ToolStripTextBox>(settle, "tsTxtSearch").Text = iptNo;
            // LoadPats lists the patients that match the search box, which holds this admission's
            // number.
            Call(settle, "LoadPats");
            // The settle click opens the card reader, the pay window and the password window in
            // turn. Each is answered once by its own entry.
            Answering(() => Click(settle, "tsBtnSettle_Click"), ReadFace(idNo), Pay, Password);
            settle.Close();
            // The fund pays 50 of the 100 fee, half, for this person.
            Assert.Equal("50.000000", Value("SELECT fund_pay_sumamt FROM MI_Ipt_Settle WHERE IptMainId = @id", ipt));
            // Exactly one settlement of the admission is left uncancelled.
            Assert.Equal("1", Value("SELECT COUNT(*) FROM Ipt_Settle WHERE IptMainId = @id AND NOT CancelMark", ipt));
        }

        [Fact]
        public void Discharge_of_an_admission_saved_with_no_settle_type_is_refused()
        {
            // 入院登记 saved with 结算类别 left unchosen; 出院结算 then tells so and settles nothing.
            var crud = Open(new FrmCrudMenu(), "CHR-IptMain");
            string iptNo = null;
            // Without a card read, the name, department and ward are typed in and 结算类别 is left
            // empty.
            Answering(() => Call(crud, "ShowAdd", false), Ok<FrmIptMainEdit>(f =>
            {
                Member<EditText>(f, "txtPatName").Text = "未选结算类别";
                Member<EditText>(f, "txtDept").SetValue("CHR-D-NK", "内科");
                Member<EditText>(f, "txtWard").SetValue("CHR-W-NK", "内科病区");
                iptNo = Member<EditText>(f, "txtIptNo").Text;
                Call(f, "SaveEdit");
            }));
            crud.Close();
            var settle = Open(new FrmIptSettle());
            Member<ToolStripTextBox>(settle, "tsTxtSearch").Text = iptNo;
            Call(settle, "LoadPats");
            // The settle click runs outside Answering. The check is that no Ipt_Settle row exists
            // for the admission number.
            Click(settle, "tsBtnSettle_Click");
            settle.Close();
            Assert.Equal("0", Value("SELECT COUNT(*) FROM Ipt_Settle s JOIN Ipt_Main m ON m.Id = s.IptMainId WHERE m.IptNo = @id", iptNo));
        }

        [Fact]
        public void A_loaded_admission_brings_its_application_s_diagnoses()
        {
            // 加载入院记录 of an admission made from 入院申请 fills 住院诊断 with that application's diagnoses.
            var apply = NewId("A");
            var iptNo = NewId("M");
            // The admission row uses the generated number as both its Id and its IptNo, and points
            // at the application through ApplyId.
            Exec("INSERT INTO Ipt_ApplyDiag (Id,HosId,ApplyId,DiagNo,DiagName,DiagType,IsMain,SortNo) VALUES (@apply,'00',@apply,'I10.x00','高血压',2,1,1);" +
                "INSERT INTO Ipt_Main (Id,HosId,ApplyId,IptNo,PatName,DeptId,WardId,IptStatus,InTime,AddTime) VALUES (@ipt,'00',@apply,@ipt,'加载入院记录','CHR-D-NK','CHR-W-NK',100,NOW(),NOW())", ("@apply", apply), ("@ipt", iptNo));
            var crud = Open(new FrmCrudMenu(), "CHR-IptMain");
            List<Ipt_Diag> diags = null;
            // The edit answer is not wrapped in Ok, because the form is closed rather than
            // confirmed. The nested Answering handles the picker; the outer call has no
            // FrmSelectIpt entry, so it leaves the picker alone.
            Answering(() => Call(crud, "ShowAdd", false), (typeof(FrmIptMainEdit), f =>
            {
                Answering(() => Click(f, "tsBtnLoadIptMain_Click"), Ok<FrmSelectIpt>(s =>
                {
                    Member<ToolStripTextBox>(s, "tsTxtSearch").Text = iptNo;
                    Member<ToolStripButton>(s, "tsBtnSearch").PerformClick();
                    Member<ToolStripButton>(s, "tsBtnOk").PerformClick();
                }));
                // Member reads fields only, so the DiagList property is read through its backing
                // field.
                diags = Member<List<Ipt_Diag>>(f, "<DiagList>k__BackingField");
                f.Close();
            }));
            crud.Close();
            // Exactly one loaded diagnosis is the main one, and it carries the application's code.
            Assert.Equal("I10.x00", Assert.Single(diags, d => d.IsMain).DiagNo);
        }

        [Fact]
        public void An_edited_loaded_diagnosis_leaves_the_other_loaded_ones()
        {
            // 加载入院记录 brings a 门诊诊断 and a 住院诊断; editing the 住院诊断 changes only it.
            var apply = NewId("A");
            var iptNo = NewId("M");
            // The application has two diagnoses: type 1 with I10.x00 and type 2 with E11.900. The
            // two parameters also serve as their row ids.
            Exec("INSERT INTO Ipt_ApplyDiag (Id,HosId,ApplyId,DiagNo,DiagName,DiagType,IsMain,SortNo) VALUES (@apply,'00',@apply,'I10.x00','高血压',1,1,1),(@ipt,'00',@apply,'E11.900','2型糖尿病',2,1,1);" +
                "INSERT INTO Ipt_Main (Id,HosId,ApplyId,IptNo,PatName,DeptId,WardId,IptStatus,InTime,AddTime) VALUES (@ipt,'00',@apply,@ipt,'编辑加载诊断','CHR-D-NK','CHR-W-NK',100,NOW(),NOW())", ("@apply", apply), ("@ipt", iptNo));
            var crud = Open(new FrmCrudMenu(), "CHR-IptMain");
            List<Ipt_Diag> diags = null;
            Answering(() => Call(crud, "ShowAdd", false), (typeof(FrmIptMainEdit), f =>
            {
                Answering(() => Click(f, "tsBtnLoadIptMain_Click"), Ok<FrmSelectIpt>(s =>
                {
                    Member<ToolStripTextBox>(s, "tsTxtSearch").Text = iptNo;
                    Member<ToolStripButton>(s, "tsBtnSearch").PerformClick();
                    Member<ToolStripButton>(s, "tsBtnOk").PerformClick();
                }));
                // The diagnosis edit handler is run with no row chosen by the test; only 病情描述 is
                // changed before saving.
                Answering(() => Click(f, "tsBtnIptDiagEdit_Click"), Ok<FrmIptDiagEdit>(d =>
                {
                    Member<EditText>(d, "txtCondDesc").Text = "加重";
                    Call(d, "SaveEdit");
                }));
                diags = Member<List<Ipt_Diag>>(f, "<DiagList>k__BackingField");
                f.Close();
            }));
            crud.Close();
            // The type-1 row keeps its code, and only the type-2 row takes the edited description.
            Assert.Equal("I10.x00", Assert.Single(diags, d => d.DiagType == 1).DiagNo);
            Assert.Equal("加重", Assert.Single(diags, d => d.DiagType == 2).CondDesc);
        }

        [Fact]
        public void An_admission_opened_from_a_visit_keeps_its_ward_and_visit()
        {
            // 入院登记 opened on a visit (挂号记录): saved as it opens, it keeps the department's
            // ward and the visit it came from.
            var reg = NewId("REG");
            // The visit belongs to department CHR-D-NK and is valid until a day after now.
            Exec("INSERT INTO Chr_Reg (Id,HosId,PatName,DeptId,DeptName,DoctorId,DoctorName,SettleType,AmountReg,ValidDateTo,AddTime) VALUES (@id,'00','挂号转入院','CHR-D-NK','内科','00','医生甲','01',10,NOW() + INTERVAL 1 DAY,NOW())", ("@id", reg));
            // The edit form is opened on the visit's Chr_Reg from QueryHelper and saved as it
            // opens.
            Answering(() => new FrmIptMainEdit().ShowDialog(new EditFormArgs { SetModel = QueryHelper.M.GetRegById(reg) }), Ok<FrmIptMainEdit>(f => Call(f, "SaveEdit")));
            // The new admission is found through RegId, which shows it kept the visit, and its
            // ward must be the seeded CHR-W-NK.
            Assert.Equal("CHR-W-NK", Value("SELECT WardId FROM Ipt_Main WHERE RegId = @id", reg));
        }

        [Fact]
        public void Insured_registration_refunded_is_cancelled_at_the_centre()
        {
            // 门诊挂号: two visits registered with the MI card (医保挂号), one charged with MI;
            // 退号 refunds the charged one and cancels both at the centre.
            var regs = new[] { NewId("REG"), NewId("REG") };
            // Both visits carry the ID number that ReadFace reads by default, so a face read
            // matches them.
            foreach (var id in regs)
                Exec("INSERT INTO Chr_Reg (Id,HosId,PatName,IDNo,DeptId,DeptName,DoctorId,DoctorName,SettleType,AmountReg,ValidDateTo,AddTime) VALUES (@id,'00','张三','110101199003071234','CHR-D-NK','内科','00','医生甲','02',10,NOW() + INTERVAL 1 DAY,NOW())", ("@id", id));
            var frm = Open(new FrmRegCore());
            var dgv = Member<GridView>(frm, "dgvReg");
            // Binds a one-row list, so row 0 is always the visit being worked on.
            void Select(string id)
            {
                dgv.BindDataSource(new List<Chr_Reg> { QueryHelper.M.GetRegById(id) });
                dgv.CurrentCell = dgv.Rows[0].Cells.Cast<DataGridViewCell>().First(c => c.Visible);
            }
            foreach (var id in regs)
            {
                Select(id);
                // Each visit is registered at the centre on its own and must get an mdtrt_id
                // beginning with MZ.
                Answering(() => Click(frm, "tsBtnMIReg_Click"), ReadFace());
                Assert.StartsWith("MZ", Value("SELECT mdtrt_id FROM MI_Register WHERE RegId = @id", id));
            }
            Select(regs[0]);
            // Only the first visit is charged, with MI.
            Answering(() => Click(frm, "tsBtnRegSettle_Click"), ReadFace(), Pay);
            Assert.Equal("True", Value("SELECT s.IsMI FROM Chr_OptSettle s JOIN Chr_Reg r ON r.ChargeMainId = s.Id WHERE r.Id = @id", regs[0]));
            Assert.Equal("True", Value("SELECT IsHisOK FROM MI_Settle WHERE RegId = @id", regs[0]));
            foreach (var id in regs)
            {
                Select(id);
                // 退号 is found by its text on the toolbar. An answer is used only if its window
                // opens, so the same list serves the charged visit and the uncharged one.
                Answering(() => frm.toolStrip1.Items.Cast<ToolStripItem>().Single(s => s.Text == "退号").PerformClick(), ReadFace(), Refund);
                Assert.Equal("True", Value("SELECT IsRefund FROM Chr_Reg WHERE Id = @id", id));
                Assert.Equal("True", Value("SELECT CancelMark FROM MI_Register WHERE RegId = @id", id));
            }
            // The refund of the MI charge is an MI one too: the self-paid upload leaves it.
            Assert.Equal("True", Value("SELECT s.IsMI FROM Chr_OptSettle s JOIN Chr_Reg r ON s.CancelId = r.ChargeMainId WHERE r.Id = @id", regs[0]));
            frm.Close();
        }

        [Fact]
        public void Clearing_a_registration_with_the_record_book_ticked_tells_of_no_wrong_level()
        {
            // 门诊挂号: a level chosen and 病历本 ticked, 清屏 empties the input without a level message.
            var frm = Open(new FrmRegCore());
            // The level is set by value and text, as a pick from the list would set it.
            Member<EditText>(frm, "txtRegLevel").SetValue("CHR-RF-01", "普通门诊");
            Member<EditCheckBox>(frm, "chBoxUseMRBook").Checked = true;
            // 清屏 runs inside Answering, so any message box it raises gets OK.
            Answering(() => Click(frm, "tsBtnClear_Click"));
            // The tip label is taken before Close, and its text is read afterwards.
            var tip = Member<Label>(Member<LabelMessage>(frm, "<MsgTips>k__BackingField"), "_Label");
            frm.Close();
            Assert.NotEqual("错误的挂号级别", tip.Text);
        }

        [Fact]
        public void A_fee_added_for_the_next_patient_takes_a_charge_number_of_its_own()
        {
            // 门诊收费: a fee added for one patient, then for another with none pending; the second
            // fee does not go under the first patient's charge number.
            var regs = new[] { NewId("REG"), NewId("REG") };
            // Both visits are self-paid ('01') and valid until a day after now.
            foreach (var id in regs)
                Exec("INSERT INTO Chr_Reg (Id,HosId,PatName,DeptId,DeptName,DoctorId,DoctorName,SettleType,AmountReg,ValidDateTo,AddTime) VALUES (@id,'00','附加费用','CHR-D-NK','内科','00','医生甲','01',10,NOW() + INTERVAL 1 DAY,NOW())", ("@id", id));
            var frm = Open(new FrmOptSettle());
            foreach (var id in regs)
            {
                // SetReg switches the screen to each visit in turn before a fee is added for it.
                frm.SetReg(QueryHelper.M.GetRegById(id));
                Answering(() => Click(frm, "tsBtnAddItem_Click"), Ok<FrmOptSettleAddItem>(f =>
                {
                    Member<EditText>(f, "txtItem").SetValue("CHR-ITEM-ZCF", "诊查费");
                    Call(f, "SaveEdit");
                }));
            }
            frm.Close();
            // One charge number is read per visit from the pending fee rows. Both must exist and
            // differ.
            var nos = regs.Select(id => Value("SELECT ChargeNo FROM Chr_OptFee_Tmp WHERE RegId = @id", id)).ToList();
            Assert.All(nos, Assert.NotNull);
            Assert.NotEqual(nos[0], nos[1]);
        }
    }
}
