/*
 * Round-trip tests for the EMR editor view. Each test builds a document in a new HCEmrView, turns
 * it into bytes with Save and reads those bytes into another new view with Load, then checks what
 * the reloaded view holds. Save and Load keep no state between calls, so every reload starts from
 * an empty view and can only show what the bytes carried.
 */
using System.IO;
using System.Linq;
using HC.View;
using His.Emr;
using His.Emr.Items;
using Xunit;

namespace Emr.Client.Tests
{
    public class DocumentTests
    {
        static byte[] Save(HCEmrView view)
        {
            using (var ms = new MemoryStream())
            {
                view.SaveToStream(ms);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Copies the saved bytes into a new stream and loads them into a fresh view, so nothing
        /// from the view that was saved can leak into the one that is checked.
        /// </summary>
        static HCEmrView Load(byte[] data)
        {
            var view = new HCEmrView();
            using (var ms = new MemoryStream())
            {
                ms.Write(data, 0, data.Length);
                view.LoadFromStream(ms);
            }
            return view;
        }

        [Fact]
        public void Template_with_typed_text_an_element_a_table_and_a_QR_code_reopens_the_same()
        {
            var view = new HCEmrView();
            view.InsertText("主诉：");
            var de = view.NewDeItem("头痛");
            de["Index"] = "E001";
            de["K01"] = "01";
            view.InsertDeItem(de);
            view.InsertBreak();
            // The check after reload expects ColCount 3, so the third argument is the column
            // count. Cell [1, 2] is written before the table is inserted and is read back at the
            // same index.
            var table = new DeTable(view.ActiveSectionTopLevelData(), 2, 3, 500);
            table[1, 2].CellData.Items[0].Text = "体温36.5";
            view.InsertItem(table);
            var qr = new DeFloatQRCodeItem(view.ActiveSection.ActiveData, "MR0001");
            qr["Index"] = "T08_001";
            view.InsertFloatItem(qr);
            // Editing marks the view as changed. The reloaded view must come back unchanged.
            Assert.True(view.IsChanged);

            var back = Load(Save(view));
            var page = back.ActiveSection.Page;
            // The typed text and the element are the first two page items, so joining their texts
            // gives the whole line.
            Assert.Equal("主诉：头痛", string.Concat(page.Items.Take(2).Select(s => s.Text)));
            var de2 = page.Items.OfType<DeItem>().Single(s => s.IsElement);
            Assert.Equal("E001", de2["Index"]);
            Assert.Equal("01", de2["K01"]);
            var table2 = page.Items.OfType<DeTable>().Single();
            Assert.Equal(3, table2.ColCount);
            Assert.Equal("体温36.5", table2[1, 2].CellData.Items[0].Text);
            var qr2 = (DeFloatQRCodeItem)page.FloatItems.Single();
            Assert.Equal("MR0001", qr2.Text);
            Assert.Equal("T08_001", qr2["Index"]);
            Assert.False(back.IsChanged);
        }

        [Fact]
        public void Data_group_text_is_replaced_and_read_between_its_marks()
        {
            var view = new HCEmrView();
            var group = new DeGroup(view.ActiveSectionTopLevelData());
            group["Index"] = "5000031";
            view.InsertDeGroup(group);
            // Writes text with a CR LF break into group 0 of the top-level data. GetDeGroupAsText
            // finds the group by its Index value, and the break must survive both this read and
            // the save and reload.
            view.SetDataDeGroupText(view.ActiveSectionTopLevelData() as HCViewData, 0, "第一行\r\n第二行");
            Assert.Equal("第一行\r\n第二行", view.GetDeGroupAsText("5000031"));
            Assert.Equal("第一行\r\n第二行", Load(Save(view)).GetDeGroupAsText("5000031"));
        }

        [Fact]
        public void Typing_at_the_end_of_an_element_does_not_change_the_element()
        {
            var view = new HCEmrView();
            var de = view.NewDeItem("36.5");
            de["Index"] = "T01";
            view.InsertDeItem(de);
            view.InsertText("度");
            // Text typed right after the element goes onto the page but not into the element, so
            // the element keeps its value while the page text gains the typed character.
            Assert.Equal("36.5", de.Text);
            Assert.Equal("36.5度", view.ActiveSection.Page.ToText());
        }
    }
}
