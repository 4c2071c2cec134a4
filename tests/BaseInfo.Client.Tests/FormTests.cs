/*
 * Drives the base-data client forms through their private handlers, which are reached by
 * reflection, and checks what each form reports. Menus reads the menu rows from the seed file, and
 * Open builds a form from a row and shows it. Pressing an add or edit button shows a modal edit
 * form and blocks, so OnModal uses a UI timer to find that form, fill it through Set and press
 * Save, then closes it so the blocked call returns. Uid ties every record a run creates to that
 * run, and each test closes its list form in a finally block.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using EvtaVia;
using EvtaVia.Win;
using EvtaVia.Win.Controls;
using His.BaseInfo;
using His.BaseInfo.DaBLL;
using His.DBModel;
using Newtonsoft.Json.Linq;
using Xunit;
using static BaseInfo.Client.Tests.FormReflection;

namespace BaseInfo.Client.Tests
{
    /// <summary>
    /// Each menu row of the part opens its form, and the forms do their jobs on data typed into
    /// them: the edit form's Save is pressed with the fields set as a user sets them.
    /// </summary>
    [Collection("client")]
    public class FormTests
    {
        /// <summary>
        /// Time of day to the millisecond, nine digits: 14:03:07.123 gives "140307123". It is
        /// static, so every test in one run shares it, and each test adds its own prefix to tell
        /// its records apart.
        /// </summary>
        static readonly string Uid = DateTime.Now.ToString("HHmmssfff");

        /// <summary>
        /// Theory data of menu rows as [caption, form name, args]. Rows without a MenuName are
        /// dropped, so every row returned can be opened.
        /// </summary>
        public static IEnumerable<object[]> Menus()
        {
            // Walks up from the test binaries, one directory at a time, until it reaches the
            // directory that holds His.sln; the seed path is relative to that directory.
            var dir = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(dir, "His.sln"))) dir = Path.GetDirectoryName(dir.TrimEnd('/', '\\'));
            var seed = JObject.Parse(File.ReadAllText(Path.Combine(dir, "005_EvtaVia", "db", "seed", "002_HisBaseInfo.json")));
            return seed["Sys_RoleMenu"].Where(s => (string)s["MenuName"] != null).Select(s => new object[] { (string)s["MenuCaption"], (string)s["MenuName"], (string)s["MenuArgs"] });
        }

        /// <summary>
        /// Runs open (which shows a modal form of type T) and, once that form is loaded, act on it;
        /// the form is closed afterwards if act left it open.
        /// </summary>
        static void OnModal<T>(Action open, Action<T> act) where T : Form
        {
            // Counts the ticks that found the form visible. act runs only on the third such tick,
            // about 600 ms after the form shows, which gives its Load time to fill the controls.
            int seen = 0;
            // Holds what act threw. An exception thrown inside the tick handler would escape into
            // the modal message loop, so it is kept and rethrown once open has returned.
            Exception err = null;
            T form = null;
            // A WinForms timer ticks on the UI thread through the message loop that ShowDialog
            // pumps. That is why it can fire while open is blocked.
            var timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                form = Application.OpenForms.OfType<T>().FirstOrDefault(x => x.Visible && x.Modal);
                // Short-circuit evaluation: seen grows only on ticks that found the form. Ticks
                // before the form appears cost nothing.
                if (form == null || seen++ < 2) return;
                // Stopped before act, so a slow act is not entered a second time by a later tick.
                timer.Stop();
                try { act(form); } catch (Exception ex) { err = ex; }
                // Closing the modal form ends its ShowDialog, so open returns and the test goes
                // on.
                if (form.Visible) form.Close();
            };
            timer.Start();
            open();
            timer.Stop();
            // A form shown with ShowDialog is hidden, not disposed, when it closes, so it is
            // disposed here.
            form?.Dispose();
            if (err != null) throw err;
            // seen reaches 3 only on the tick that ran act. A smaller count means the form never
            // showed long enough to be acted on.
            Assert.True(seen > 2, typeof(T).Name + " did not open");
        }

        /// <summary>Answers OK to the message boxes (questions) that come up while open runs.</summary>
        static void AnswerOk(Action open)
        {
            // Keeps ticking for as long as open runs, so any number of message boxes in a row are
            // answered, not just the first.
            var timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                foreach (var f in Application.OpenForms.Cast<Form>().Where(x => x.Visible && x.GetType().Name.Contains("MessageBox")).ToList())
                {
                    // Setting DialogResult on a modal form closes it with that result. The box's
                    // caller then reads it as OK.
                    f.DialogResult = DialogResult.OK;
                }
            };
            timer.Start();
            open();
            timer.Stop();
        }

        /// <summary>
        /// Sets a field the way a user does, through its edit control's DisplayItem. The member
        /// must have an edit on the form.
        /// </summary>
        static void Set(FrmBaseEdit f, string member, object value) => f.dcm.GetEdit(member).DisplayItem = value;

        static ApiResult<string> Save(FrmBaseEdit f)
        {
            // Runs the form's own save path, checks included. The outcome is left in EditResult
            // and not returned by the call, so it is read from there. The result converts to bool,
            // which the asserts read as success.
            Call(f, "SaveEdit");
            return f.EditResult;
        }

        static FrmBase Open(string menuName, string menuArgs)
        {
            // Builds the form from the menu's type name and sets MenuArgs through reflection
            // before Show, so that Load already sees the arguments.
            var frm = ObjectFactory.GetObject<FrmBase>(menuName);
            Assert.NotNull(frm);
            typeof(FrmBase).GetProperty("MenuArgs").SetValue(frm, menuArgs);
            ((Form)frm).Show();
            // Lets Load and the first data binding run before the test touches the form's
            // controls.
            Application.DoEvents();
            return frm;
        }

        /// <summary>
        /// The list screens: add (a record whose name is left empty is refused with the form's
        /// message), find it, change it, find it changed, delete it.
        /// </summary>
        [Theory]
        [InlineData("科室", "DeptName")]
        [InlineData("西药", "DrugName")]
        [InlineData("费用类别", "FeeName")]
        [InlineData("检查大类", "TypeName")]
        [InlineData("治疗项目", "GroupName")]
        [InlineData("检验项目", "GroupName")]
        [InlineData("生产厂家", "FactoryName")]
        [InlineData("频次", "FrequencyName")]
        [InlineData("机构资料", "OrgName")]
        public void Add_change_find_from_the_list(string caption, string nameField)
        {
            // Picks the menu row by its caption. First throws if the seed has no row with that
            // caption.
            var menu = Menus().First(s => (string)s[0] == caption);
            var frm = Open((string)menu[1], (string)menu[2]);
            try
            {
                AddChangeFind(frm, caption, nameField);
            }
            finally
            {
                ((Form)frm).Close();
            }
        }

        static void AddChangeFind(FrmBase frm, string caption, string nameField)
        {
            // The record name, such as "科室140307123". Search and delete find the record by it.
            var name = caption + Uid;
            OnModal<FrmBaseEdit>(() => Call(frm, "ShowAdd", false), e =>
            {
                // Only the kinds that have one of these code fields get a code. Each code is "C",
                // the Uid and the caption's hash masked to 0..0xfff in hex: a masked value of 0xa3
                // gives "C140307123a3". This keeps the codes of the different list screens apart
                // within one run.
                foreach (var c in new[] { "DeptNo", "DrugCode", "FeeNo", "GroupNo", "FrequencyCode", "OrgCode" })
                {
                    if (e.dcm.GetEdit(c) != null) Set(e, c, "C" + Uid + (caption.GetHashCode() & 0xfff).ToString("x"));
                }
                // Saves with the name empty first. Save must fail with a message ending in "不能为空"
                // while the form stays open. The second Save then succeeds on the same form.
                Set(e, nameField, "");
                var empty = Save(e);
                Assert.False(empty);
                Assert.EndsWith("不能为空", empty.msg);
                Set(e, nameField, name);
                Assert.True(Save(e), e.EditResult.msg);
            });
            var grid = Member<GridView>(frm, "dgv");
            // Filters the list by the new name and rebinds, so exactly one row must match.
            Member<ToolStripTextBox>(frm, "tsTxtSearch").Text = name;
            Call(frm, "BindDataSource");
            Assert.Equal(1, grid.Rows.Count);
            // Edit and delete act on the grid's current row. Making its first visible cell current
            // selects row 0.
            grid.CurrentCell = grid.Rows[0].Cells.Cast<DataGridViewCell>().First(c => c.Visible);
            OnModal<FrmBaseEdit>(() => Call(frm, "BtnEdit_Click", null, EventArgs.Empty), e =>
            {
                Set(e, nameField, name + "改");
                Assert.True(Save(e), e.EditResult.msg);
            });
            // Searches by the changed name. The one row it finds proves the edit was saved, and it
            // becomes the row to delete.
            Member<ToolStripTextBox>(frm, "tsTxtSearch").Text = name + "改";
            Call(frm, "BindDataSource");
            Assert.Equal(1, grid.Rows.Count);
            grid.CurrentCell = grid.Rows[0].Cells.Cast<DataGridViewCell>().First(c => c.Visible);
            // DelHandle takes the selected records that GetGridSelected returns. Its ApiResult
            // converts to true on success.
            Assert.True((ApiResult)Call(frm, "DelHandle", Call(frm, "GetGridSelected")));
        }

        /// <summary>
        /// The medical item screen: a classify added under the root, an item added under it with
        /// the next number, changed, its price changed, the classify's items changed in a batch,
        /// the import opened for the classify.
        /// </summary>
        [Fact]
        public void Medical_items_by_classify()
        {
            // The item screen is found by its form type name, not by caption. Its MenuArgs are
            // left null.
            var menu = Menus().First(s => (string)s[1] == "His.BaseInfo.FrmMedItem");
            var frm = Open((string)menu[1], null);
            try
            {
                var tv = Member<TreeView>(frm, "tv");
                // The classify is added under the first root node, so that node must be selected
                // before the add button is pressed.
                tv.SelectedNode = tv.Nodes[0];
                OnModal<FrmMedItemEditClassify>(() => Call(frm, "tsBtnAddClassify_Click", null, EventArgs.Empty), e =>
                {
                    Set(e, "ClassifyName", "分类" + Uid);
                    Assert.True(Save(e), e.EditResult.msg);
                });
                // Single fails on zero or several matches, so the classify must appear exactly
                // once under the root after the save.
                var node = tv.Nodes[0].Nodes.Cast<TreeNode>().Single(n => n.Text == "分类" + Uid);
                tv.SelectedNode = node;
                OnModal<FrmMedItemEdit>(() => Call(frm, "tsBtnAdd_Click", null, EventArgs.Empty), e =>
                {
                    // The add form takes its classify from the selected tree node.
                    Assert.Equal("分类" + Uid, e.dcm.GetEdit("Classify1Name").DisplayItem);
                    // The list shows the item type picked above it.
                    var type = Member<ToolStripComboBox>(frm, "tsCoBoxItemType").ComboBox.SelectedValue;
                    // The list's item type filter is copied into the form. Without it the new item
                    // could fall outside the grid's filter and the one-row check below would fail.
                    if (type != null) ((ComboBox)e.dcm.GetEdit("ItemTypeName")).SelectedValue = type;
                    Set(e, "ItemName", "");
                    Assert.Equal("项目名称不能为空", Save(e).msg);
                    Set(e, "ItemName", "项目" + Uid);
                    Set(e, "SellPrice", "8");
                    Assert.True(Save(e), e.EditResult.msg);
                });
                var grid = Member<GridView>(frm, "dgv");
                // The grid lists the selected classify's items, and this run's classify is new, so
                // only the item just added is there.
                Assert.Equal(1, grid.Rows.Count);
                grid.CurrentCell = grid.Rows[0].Cells.Cast<DataGridViewCell>().First(c => c.Visible);
                // Edit here goes through the CrudForm property's field instead of the screen's own
                // handler. The field is reached by its name.
                OnModal<FrmMedItemEdit>(() => Call(Member<object>(frm, "<CrudForm>k__BackingField"), "BtnEdit_Click", null, EventArgs.Empty), e =>
                {
                    Set(e, "ItemName", "项目改" + Uid);
                    Assert.True(Save(e), e.EditResult.msg);
                });
                OnModal<FrmMedItemPriceChange>(() => Call(frm, "tsBtnSetPrice_Click", null, EventArgs.Empty), f =>
                {
                    // The price form has exactly one EditNumber; Single throws otherwise.
                    // BtnSave_Click must leave DialogResult OK for the change to count.
                    f.Controls.OfType<EditNumber>().Single().Value = 9.5m;
                    Call(f, "BtnSave_Click", null, EventArgs.Empty);
                    Assert.Equal(DialogResult.OK, f.DialogResult);
                });
                // The selected row now holds both the edited name and the price 9.5. This shows
                // the grid row was refreshed after each save.
                var item = grid.GetSelectedClassData<Med_Item>();
                Assert.Equal("项目改" + Uid, item.ItemName);
                Assert.Equal(9.5m, item.SellPrice);
                // Saves the batch form unchanged. Its message counts the classify's one item.
                OnModal<FrmMedItemEditBat>(() => Call(frm, "tsMenuBatEdit_Click", null, EventArgs.Empty), e => Assert.Equal("批量修改完成，共 1 条", Save(e).msg));
                OnModal<FrmMedItemImp>(() => Call(frm, "tsMenu_ImpExcel_Click", null, EventArgs.Empty), f => Assert.Equal("分类" + Uid, f.ClassifyModel.Classify1Name));

                // Cleans up through the BLLs: first the items of the level-1 classify, then the
                // classify itself. A classify that still holds items is refused, so the order
                // matters.
                var bll = new MedItemBLL();
                var classify = (Med_Item_Classify)node.Tag;
                Assert.True(bll.BatDelData(new His.Com.BaseInfo.MedItem.ArgOutData { ClassifyId = classify.Id, ClassifyLevel = 1 }));
                Assert.True(bll.DelClassifys(classify.Id));
            }
            finally
            {
                ((Form)frm).Close();
            }
        }

        /// <summary>
        /// Drugs imported from an .xlsx made for it: verified first, then added; the rows that
        /// fail say why.
        /// </summary>
        [Fact]
        public void Drug_import_from_xlsx_verify_then_add()
        {
            // The import's column headers, in the order the sheet is read. Both rows fill every
            // column, all as strings.
            var dt = new DataTable();
            foreach (var c in "药品编码,医保编码,药品名称,药品类别,药品性质,费用类别,生产厂家,包装单位,包装数量,最小单位,剂型,最小剂量,剂量单位,规格,国药准字号,有效期,用法,项目等级,条码号,追溯码,售价,进价,备注".Split(','))
                dt.Columns.Add(c);
            // Row A is complete and must import. Row B has an empty drug name and must fail with
            // the name message.
            dt.Rows.Add("A" + Uid, "", "导入药" + Uid, "西药", "", "", "", "盒", "24", "片", "片剂", "0.25", "g", "0.25g*24", "", "24", "口服", "甲类", "", "", "12.5", "10", "");
            dt.Rows.Add("B" + Uid, "", "", "西药", "", "", "", "盒", "10", "片", "", "1", "g", "", "", "24", "", "", "", "", "3", "2", "");
            var file = Path.Combine(Path.GetTempPath(), "drugs" + Uid + ".xlsx");
            // Writes the table to a temporary .xlsx. It is read back below, so the test covers the
            // real file round trip.
            ExcelNPOI.ToXlsx(dt, file);
            var menu = Menus().First(s => (string)s[1] == "His.BaseInfo.FrmMedDrugImp");
            var frm = Open((string)menu[1], null);
            try
            {
                // What the open button does with the file picked in its dialog.
                var data = ExcelNPOI.XlsxToDataTable(file);
                // The import writes each row's result into this column, so it has to be there
                // before the grid is bound.
                data.Columns.Add("导入说明");
                var grid = Member<GridView>(frm, "dgv");
                grid.DataSource = data;
                var status = Member<ToolStripStatusLabel>(frm, "tslbStatus");
                // The same handler both verifies and imports, and the sender chooses which. The
                // verify pass runs first, then the import pass, and both must report one success
                // and one failure.
                foreach (var (sender, msg) in new[] { ("tsmi_ImpVerify", "验证通过"), ("tsBtnImp", "导入成功") })
                {
                    // Cleared so the wait below sees only this pass's "导入完成" text, not the last
                    // pass's.
                    status.Text = "";
                    AnswerOk(() =>
                    {
                        Call(frm, "tsBtnImp_Click", Member<object>(frm, sender), EventArgs.Empty);
                        // The import finishes asynchronously. The loop pumps messages for up to
                        // 100 × 100 ms, 10 s in all, until the status line shows completion. It
                        // runs inside AnswerOk, so confirmation boxes are answered meanwhile.
                        for (int i = 0; i < 100 && !status.Text.StartsWith("导入完成"); i++) { Application.DoEvents(); System.Threading.Thread.Sleep(100); }
                    });
                    Assert.Equal("导入完成，共计：2，成功：1，失败：1", status.Text);
                    Assert.Equal(msg, grid.Rows[0].Cells["导入说明"].Value);
                    Assert.Equal("药品名称不能为空", grid.Rows[1].Cells["导入说明"].Value);
                }
                // The drug is found by its code under StoType 1. Exactly one row must exist even
                // after both passes, which shows the verify pass wrote nothing; the row is then
                // deleted.
                var drugs = new MedDrugBLL().GetList(new His.Com.BaseInfo.MedDrug.ArgSearch { SearchVal = "A" + Uid, StoType = 1 }).data;
                Assert.Equal("导入药" + Uid, Assert.Single(drugs).DrugName);
                new MedDrugBLL().Del(drugs[0]);
            }
            finally
            {
                ((Form)frm).Close();
            }
        }

        [Fact]
        public void Client_BLLs_reach_their_routes()
        {
            // Checks the client BLLs against live server routes: generated numbers are two or more
            // digits, and an unknown barcode gets a message that names the barcode.
            Assert.Matches("^[0-9]{2,}$", new DeptBLL().GetNewDeptNo());
            Assert.Matches("^[0-9]{2,}$", new MedItemBLL().GetMaxItemNo());
            Assert.Equal("未找到条码对应的药品：x" + Uid, new MedDrugBLL().QueryDrugBarcode("x" + Uid).msg);
        }
    }
}
