using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using EvtaVia.Win;
using EvtaVia.Win.Controls;
using His.BaseInfo.DaBLL;
using His.DBModel;

namespace His.BaseInfo
{
    /// <summary>
    /// 资料导入：诊疗项目，导入到选中的分类下
    /// </summary>
    public class FrmMedItemImp : FrmBaseModal
    {
        private readonly GridView dgv = new GridView { Dock = DockStyle.Fill, AutoGenerateColumns = true, AllowUserToAddRows = false };
        private MedItemBLL BLLObj { get; } = new MedItemBLL();

        /// <summary>
        /// 导入到的分类（Classify1..3 的编码与名称）
        /// </summary>
        public Med_Item ClassifyModel { get; set; }

        public FrmMedItemImp()
        {
            Text = "导入诊疗项目";
            Width = 900;
            Height = 560;
            var ts = new ToolStrip();
            ts.Items.Add("打开Excel", null, TsBtnOpenFile_Click);
            ts.Items.Add("开始导入", null, TsBtnImp_Click);
            ts.Items.Add("退出", null, (s, e) => Close());
            Controls.Add(dgv);
            Controls.Add(ts);
        }

        private void TsBtnOpenFile_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Filter = "Excel Files (*.xls;*.xlsx)|*.xls;*.xlsx";
            if (ofd.ShowDialog() != DialogResult.OK)
                return;
            DataTable data;
            if (string.Equals(Path.GetExtension(ofd.FileName), ".xls", StringComparison.OrdinalIgnoreCase))
                data = ExcelNPOI.XlsToDataTable(ofd.FileName);
            else
                data = ExcelNPOI.XlsxToDataTable(ofd.FileName);
            data.Columns.Add("导入说明");
            dgv.DataSource = data;
            dgv.Columns["导入说明"].DisplayIndex = 0;
        }

        /// <summary>
        /// Each row is added as a valid outpatient and inpatient item of the classify; its result
        /// goes to the row's 导入说明.
        /// </summary>
        private void TsBtnImp_Click(object sender, EventArgs e)
        {
            if (dgv.Rows.Count == 0)
            {
                ShowMessage("没有要导入的数据");
                return;
            }
            if (!ShowQuestion("确实要导入诊疗项目吗？", "导入确认")) return;
            int okCount = 0;
            for (int i = 0; i < dgv.Rows.Count; i++)
            {
                var m = new Med_Item
                {
                    IsValid = true,
                    IsOutpatient = true,
                    IsInpatient = true,
                    Classify1Id = ClassifyModel?.Classify1Id,
                    Classify1Name = ClassifyModel?.Classify1Name,
                    Classify2Id = ClassifyModel?.Classify2Id,
                    Classify2Name = ClassifyModel?.Classify2Name,
                    Classify3Id = ClassifyModel?.Classify3Id,
                    Classify3Name = ClassifyModel?.Classify3Name,
                };
                m.ItemNo = dgv.GetCellValue<string>(i, "项目编号")?.Trim();
                m.ItemName = dgv.GetCellValue<string>(i, "项目名称")?.Trim();
                m.Unit = dgv.GetCellValue<string>(i, "单位")?.Trim();
                m.Specs = dgv.GetCellValue<string>(i, "规格")?.Trim();
                m.SellPrice = dgv.GetCellValue<decimal>(i, "价格");
                m.FeeTypeName = dgv.GetCellValue<string>(i, "费用类别")?.Trim();
                m.MICode = dgv.GetCellValue<string>(i, "医保编码")?.Trim();
                m.Remark = dgv.GetCellValue<string>(i, "备注")?.Trim();
                var ret = BLLObj.Add(m);
                dgv.Rows[i].Cells["导入说明"].Value = ret.msg ?? "";
                dgv.Rows[i].Cells["导入说明"].Style.BackColor = ret ? Color.Green : Color.Red;
                if (ret) okCount++;
            }
            ShowMessage($"导入完成，共计：{dgv.RowCount}，成功：{okCount}，失败：{dgv.RowCount - okCount}");
        }
    }
}
