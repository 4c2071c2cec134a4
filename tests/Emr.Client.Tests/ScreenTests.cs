/*
 * Drives the inpatient and outpatient order forms, the discharge form, and the template and record
 * editors through their own private handlers, fields and methods, using FormReflection's Call and
 * Member, with rows seeded and read back through ClientSql's Exec and Value. Each test builds a
 * form, shows it, sets controls and calls handlers as a user's clicks would, pumps the message
 * loop with Application.DoEvents where a handler's work is queued, then checks the form or the
 * database. Modal dialogs opened inside a call are handled by Answering. Per-run rows carry a
 * fresh Guid; fixed-id rows are deleted before they are inserted again.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using EvtaVia.Win.Controls;
using HC.View;
using His.DBModel;
using His.Doc;
using His.Doc.Ipt;
using His.Emr;
using His.Emr.Controls;
using WeifenLuo.WinFormsUI.Docking;
using Xunit;
using static BaseInfo.Client.Tests.FormReflection;
using static BaseInfo.Client.Tests.ClientSql;

namespace Emr.Client.Tests
{
    /// <summary>
    /// The doctor's order screen and the EMR record screen as a user runs them against the server;
    /// the dialogs they open are answered as a user does (message boxes get OK).
    /// </summary>
    [Collection("client")]
    public class ScreenTests
    {
        [Fact]
        public void Inpatient_order_saved_from_a_pharmacy_of_one_drug_leaves_that_drug_whole_in_the_box()
        {
            // A fresh admission id per run, so the Ipt_Order query sees only the order this run
            // saves.
            var ipt = "T18-IPT-" + Guid.NewGuid().ToString("N");
            // The fixed pharmacy, drug and stock rows are deleted first, so a rerun can insert
            // them again without key clashes. Com_DeptRelation ties department 00 to T18-PH.
            // T18-STO is the one stock row inserted for T18-PH: 100 in stock, 10 tablets a box,
            // 100 mg a tablet.
            Exec(@"DELETE FROM Sto_Stock WHERE Id = 'T18-STO'; DELETE FROM Med_Drug WHERE Id = 'T18-DRUG';
DELETE FROM Sto_Dept WHERE Id = 'T18-PH'; DELETE FROM Com_DeptRelation WHERE Id = 'T18-PH';
INSERT INTO Sto_Dept (Id,HosId,SortNo,StoType,DeptId,DeptName,IsOpt,IsIpt,IsExec,AddTime) VALUES ('T18-PH','00',99,1,'T18-PH','单药药房',1,1,1,NOW());
INSERT INTO Com_DeptRelation (Id,HosId,RelationType,DeptId,DeptIdSub,AddTime) VALUES ('T18-PH','00',0,'00','T18-PH',NOW());
INSERT INTO Med_Drug (Id,HosId,StoType,DrugCode,DrugName,Specs,PackCount,PackUnit,MinUnit,MinDosage,DosageUnit,OnceDosage,IsValid,AddTime) VALUES ('T18-DRUG','00',1,'T18D','阿司匹林片','100mg*10',10,'盒','片',100,'mg',100,1,NOW());
INSERT INTO Sto_Stock (Id,StoType,HosId,DeptId,DeptName,StockCount,DrugId,DrugCode,DrugName,Specs,PackCount,PackUnit,MinUnit,MinDosage,DosageUnit,SellPrice,IsValid,AddTime) VALUES
('T18-STO',1,'00','T18-PH','单药药房',100,'T18-DRUG','T18D','阿司匹林片','100mg*10',10,'盒','片',100,'mg',11.5,1,NOW());
INSERT INTO Ipt_Main (Id,HosId,PatName,SexName,Age,AgeUnit,IptNo,IptStatus,DeptId,DeptName,BedId,BedName,DocId,InTime,InWardTime,Birthday,AddTime) VALUES (@id,'00','住院丁','男',50,'岁','ZY018',20,'00','信息科','B1','01','00',NOW(),NOW(),'1975-01-01',NOW());", ("@id", ipt));
            // The form is handed only the admission's Id and name. using disposes it when the test
            // ends, so no window is left open for the next test in the collection.
            using (var frm = new FrmIptOrder { CurrIptMain = new Ipt_Main { Id = ipt, PatName = "住院丁" } })
            {
                frm.Show();
                frm.Activate();
                // The pharmacy is chosen before the drug box is entered, so the box works from
                // T18-PH's stock.
                Member<EditComboBox>(frm, "coBoxPharmacy").SelectedValue = "T18-PH";
                var drug = Member<EditText>(frm, "txt_Drug");
                var specs = Member<EditText>(frm, "txt_Specs");
                var dosage = Member<EditNumber>(frm, "txt_OnceDosage");
                // Entering the empty box and pumping the queue lets the form pick the pharmacy's
                // drug. A VSto_Stock in Tag shows that a stock row was picked.
                drug.Focus();
                Application.DoEvents();
                Assert.IsType<VSto_Stock>(drug.Tag);
                // 200 mg is two of the 100 mg tablets. The saved OnceDosage must be this entered
                // 200, not the drug's own 100.
                dosage.Value = 200;
                Member<EditNumber>(frm, "txt_OnceCount").Value = 2;
                // The save handler is called with a null sender and empty args, as a button click
                // would. DoEvents then runs whatever the save posted to the queue.
                Call(frm, "btnSaveOrderDrug_Click", null, EventArgs.Empty);
                Application.DoEvents();
                // Value gives the column as text, so the decimal reads back with six places.
                Assert.Equal("200.000000", Value("SELECT OnceDosage FROM Ipt_Order WHERE IptMainId = @id", ipt));
                // The emptied box is entered again and picks its only drug anew: all of the pick
                // stands, none of it cleared under a drug left picked.
                Assert.IsType<VSto_Stock>(drug.Tag);
                // Specs and dosage show the drug's own values again (100mg*10 and 100), not the
                // 200 entered for the saved order.
                Assert.Equal("100mg*10", specs.Text);
                Assert.Equal(100m, dosage.Value);
            }
        }

        [Fact]
        public void Inpatient_herb_and_treatment_orders_saved_with_nothing_picked_write_no_order()
        {
            // No Ipt_Main row is inserted for this id; only the form's CurrIptMain carries it. A
            // count of 0 therefore means neither save wrote a row.
            var ipt = "T18-IPT-" + Guid.NewGuid().ToString("N");
            using (var frm = new FrmIptOrder { CurrIptMain = new Ipt_Main { Id = ipt, PatName = "住院丁" } })
            {
                frm.Show();
                // Both save handlers run before the one DoEvents, so the count covers the two of
                // them.
                Call(frm, "btnSaveOrderHerb_Click", null, EventArgs.Empty);
                Call(frm, "btnSaveOrderCure_Click", null, EventArgs.Empty);
                Application.DoEvents();
                Assert.Equal("0", Value("SELECT COUNT(*) FROM Ipt_Order WHERE IptMainId = @id", ipt));
            }
        }

        [Fact]
        public void Discharge_order_picks_a_seeded_diagnosis_through_its_picker()
        {
            using (var frm = new FrmIptOrder_Out())
            {
                frm.Show();
                // The picker opens modally inside the handler. The answer searches J06, makes the
                // first row current and confirms. The picked code then sits in txtDiag's
                // ValueItem, which holds J06.900 only if that diagnosis is the first J06 row in
                // the seeded data.
                Answering(() => Call(frm, "btnSelectDiag_Click", null, EventArgs.Empty), (typeof(His.Com.Win.SelectForm.FrmSelectDiag), f =>
                {
                    Member<ToolStripTextBox>(f, "tsTxtSearch").Text = "J06";
                    Member<ToolStripButton>(f, "tsBtnSearch").PerformClick();
                    var dgv = Member<GridView>(f, "dgv");
                    dgv.CurrentCell = dgv.Rows[0].Cells[0];
                    Member<ToolStripButton>(f, "tsBtnOk").PerformClick();
                }));
                Assert.Equal("J06.900", Member<EditText>(frm, "txtDiag").ValueItem);
            }
        }

        /// <summary>
        /// The main window's theme (His.Main's FrmMain), which FrmTemplate's dock panel takes: the
        /// placeholder DefaultTheme's drawing parts.
        /// </summary>
        class PlainTheme : ThemeBase
        {
            public PlainTheme()
            {
                // DefaultTheme is looked up by name in DockPanel's assembly and created with
                // nonPublic true, which also reaches a non-public constructor.
                var def = (ThemeBase)Activator.CreateInstance(typeof(DockPanel).Assembly.GetType("WeifenLuo.WinFormsUI.Docking.DefaultTheme"), true);
                foreach (var prop in typeof(DockPanelExtender).GetProperties())
                {
                    // Read-only properties are skipped, because SetValue on them would throw. Each
                    // writable extender part of the default theme is copied onto this theme's
                    // Extender.
                    if (prop.CanWrite) prop.SetValue(Extender, prop.GetValue(def.Extender));
                }
            }
        }

        [Fact]
        public void Herbal_AI_query_of_the_outpatient_doctor_asks_for_herbs()
        {
            using (var frm = new FrmOptOrder())
            {
                // CurrReg is set through its PropertyInfo and gets only an Id. The Id is the part
                // that appears in the clipboard text checked below.
                typeof(FrmOptOrder).GetProperty("CurrReg").SetValue(frm, new Chr_Reg { Id = "T18-REG" });
                Call(frm, "tsmi_AI_HerbDrug_Click", null, EventArgs.Empty);
                // The handler opens FrmAiChat windows; they are closed here so that none stays
                // open after the form is disposed.
                Application.OpenForms.OfType<His.Com.Win.Ai.FrmAiChat>().ToList().ForEach(s => s.Close());
                Assert.Equal("医生站_患者草药用药（T18-REG） 草药处方", Clipboard.GetText());
            }
        }

        [Fact]
        public void Check_box_element_put_in_a_template_is_indexed_on_save()
        {
            var tpl = "T18-TPL-" + Guid.NewGuid().ToString("N");
            // The template row gets a fresh id, so the Emr_TemplateItem query below finds only the
            // item this save writes.
            Exec("INSERT INTO Emr_Template (Id,HosId,IsTree,TplName,TplType,TplScene,EmpType,IsOutpatient,IsInpatient,IsOnlyImport,SortNo,IsOnlyOne,IsValid,AddTime) VALUES (@id,'00',0,'勾选模板',0,0,0,0,0,0,0,0,1,NOW())", ("@id", tpl));
            using (var frm = new FrmTemplate())
            {
                // The theme is assigned before Show, so the dock panel is themed before the editor
                // tab is added to it.
                Member<DockPanel>(frm, "dockPanel1").Theme = new PlainTheme();
                frm.Show();
                // ShowEditForm opens the template in an editor inside the dock panel.
                // GetActiveEditor then returns that editor for the save handler.
                Call(frm, "ShowEditForm", new Emr_Template { Id = tpl, TplName = "勾选模板" });
                // Double-clicked in the element list: a 复选框单个 (08) element.
                Call(frm, "ElementHandle", new Emr_Element { Code = "T18-CB", Name = "发热", CategoryCode = "08" });
                Call(frm, "Editor_OnSaveData", Call(frm, "GetActiveEditor"));
                // CONCAT_WS joins the item's three columns with '|', so one saved item with code
                // T18-CB, name 发热 and category 08 reads back as "T18-CB|发热|08".
                Assert.Equal("T18-CB|发热|08", Value("SELECT CONCAT_WS('|', ItemIndex, ItemName, CategoryCode) FROM Emr_TemplateItem WHERE TplId = @id", tpl));
            }
        }

        [Fact]
        public void Page_settings_saved_unchanged_keep_a_vertical_page()
        {
            using (var frm = new FrmEditor())
            {
                frm.Show();
                var section = frm.EmrView.ActiveSection;
                // The dialog is saved unchanged twice. The second round starts from what the first
                // round wrote, so an orientation or size swapped by a save would show up after the
                // loop.
                for (int i = 0; i < 2; i++)
                    Answering(() => Call(frm, "mniPageSet_Click", null, EventArgs.Empty), (typeof(FrmPageSet), f => Call(f, "SaveEdit")));
                // The section captured before the dialogs must still be vertical at 210 wide and
                // 297 high.
                Assert.Equal((PaperOrientation.Vertical, 210f, 297f), (section.PaperOrientation, section.PaperWidth, section.PaperHeight));
            }
        }

        [Fact]
        public void Record_opened_from_the_menu_says_why_it_cannot_be_made()
        {
            var reg = "T18-REG-" + Guid.NewGuid().ToString("N");
            // The first outpatient template has no content yet.
            Exec("DELETE FROM Emr_Template WHERE Id = 'T18-TPL'; INSERT INTO Emr_Template (Id,HosId,IsTree,TplName,TplType,TplScene,EmpType,IsOutpatient,IsInpatient,IsOnlyImport,SortNo,IsOnlyOne,IsValid,AddTime) VALUES ('T18-TPL','00',0,'空模板',0,0,0,1,0,0,-1000,0,1,NOW())");
            try
            {
                using (var frm = new FrmEditorRecord())
                {
                    // MenuArgs is set before Show, because the record screen starts its work when
                    // it is shown.
                    typeof(EvtaVia.Win.FrmBase).GetProperty("MenuArgs").SetValue(frm, "1");
                    // The patient picker is answered with a fresh visit id. Exactly one message
                    // box must explain the refusal, and no Emr_Record row may exist for that
                    // visit.
                    var boxes = Answering(() => frm.Show(), (typeof(FrmSelectPat), f => Call(f, "Select", new VEmr_Outpatient { Id = reg, PatName = "门诊丁" })));
                    Assert.Equal(1, boxes);
                    Assert.Equal("0", Value("SELECT COUNT(*) FROM Emr_Record WHERE RegId = @id", reg));
                }
            }
            finally
            {
                // The empty template is removed even when an assertion fails, so later runs do not
                // pick it first.
                Exec("DELETE FROM Emr_Template WHERE Id = 'T18-TPL'");
            }
        }
    }
}
