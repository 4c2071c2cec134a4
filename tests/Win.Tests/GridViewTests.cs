using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using EvtaVia.Win.Controls;
using His.DBModel;
using Xunit;

namespace Win.Tests
{
    [Collection("forms")]
    public class GridViewTests
    {
        class Grid : GridView
        {
            public void ClickCell(int col, int row) => OnCellClick(new DataGridViewCellEventArgs(col, row));
            public void PaintOn(Graphics g) => OnPaint(new PaintEventArgs(g, ClientRectangle));
        }

        /// <summary>
        /// A brace group named by its column (here colDrug, bound to DrugName) paints over the rows
        /// of one group number.
        /// </summary>
        [Fact]
        public void A_brace_group_named_by_its_column_paints()
        {
            using (var frm = new Form())
            using (var bmp = new Bitmap(400, 200))
            using (var g = Graphics.FromImage(bmp))
            {
                var dgv = new Grid { Dock = DockStyle.Fill, AutoGenerateColumns = false };
                dgv.Columns.Add(new DataGridViewTextBoxColumn { Name = "colDrug", DataPropertyName = "DrugName" });
                frm.Controls.Add(dgv);
                frm.Show();
                dgv.DataSource = new List<Doc_Tpl_WestItem> { new Doc_Tpl_WestItem { DrugName = "a", GroupNo = "1" }, new Doc_Tpl_WestItem { DrugName = "b", GroupNo = "1" } };
                dgv.AddBraceGroup("colDrug", "GroupNo");
                dgv.PaintOn(g);
            }
        }

        /// <summary>
        /// As FrmRoleMenu does: the roles are bound (the row number column is there) before the
        /// SortNo editor is set. A click on SortNo opens it on SortNo, not on the role name, and
        /// the number typed goes back to the role as its int.
        /// </summary>
        [Fact]
        public void An_editor_set_after_binding_opens_on_its_column_and_gives_back_the_number()
        {
            using (var frm = new Form())
            {
                var dgv = new Grid { Dock = DockStyle.Fill, AutoGenerateColumns = false, DisplayRowNo = true, DisplayRowNoStyle = GridView.RowNoStyle.CustomColumn };
                dgv.Columns.Add(new DataGridViewTextBoxColumn { Name = "SortNo", DataPropertyName = "SortNo" });
                dgv.Columns.Add(new DataGridViewTextBoxColumn { Name = "RoleName", DataPropertyName = "RoleName" });
                frm.Controls.Add(dgv);
                frm.Show();
                var role = new Sys_Role { SortNo = 1, RoleName = "护士" };
                dgv.DataSource = new List<Sys_Role> { role };
                Assert.Equal(1, dgv.Columns["SortNo"].Index);

                var txt = new EditNumber();
                dgv.SetInputEdit<Sys_Role>("SortNo", txt, (m, t) => true);
                dgv.ClickCell(dgv.Columns["RoleName"].Index, 0);
                Assert.False(txt.Visible);
                dgv.ClickCell(dgv.Columns["SortNo"].Index, 0);
                Assert.True(txt.Visible);
                Assert.Equal("SortNo", ((DataGridViewCell)txt.Tag).OwningColumn.Name);

                txt.Text = "5";
                txt.Visible = false;
                Assert.Equal(5, role.SortNo);
            }
        }
    }
}
