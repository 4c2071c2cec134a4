/*
 * Property dialogs for the record editor. Each builds its rows from FrmPropertyBase in the
 * constructor and writes back in Apply. They cover fixed line spacing, document name=value
 * properties, data-group keys, barcode text and size, table width and border, and a plain address
 * entry. They change the object passed in directly, so the caller reads the results from that
 * object after OK.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using HC.View;
using His.Emr.Items;

namespace His.Emr.Controls
{
    /// <summary>
    /// 固定行距
    /// </summary>
    public class FrmLSFix : FrmPropertyBase
    {
        private readonly HCEmrView emrView;
        private readonly NumericUpDown numSpace;

        public FrmLSFix(HCEmrView view)
        {
            emrView = view;
            Text = "固定行距";
            // Starts at 12 points within a range of 1 to 200, rather than reading the paragraph's
            // current spacing.
            numSpace = AddNumber("行距(磅)", 12, 1, 200);
        }

        protected override bool Apply()
        {
            // Applies fixed mode with the chosen value converted to float.
            emrView.ApplyParaLineSpace(ParaLineSpaceMode.plsFix, (float)numSpace.Value);
            return true;
        }
    }

    /// <summary>
    /// 文档属性（随文档保存的“名称=值”，如 Def_FontSize 默认字号）
    /// </summary>
    public class FrmEditorSet : FrmPropertyBase
    {
        private readonly HCEmrView emrView;
        private readonly TextBox txtPropertys;

        public FrmEditorSet(HCEmrView view)
        {
            emrView = view;
            Text = "文档属性";
            // Each property becomes one key=value line, using the same separators that Apply
            // parses with.
            txtPropertys = AddText("属性(名称=值)", string.Join("\r\n", view.DocPropertys.Select(s => s.Key + "=" + s.Value)));
            txtPropertys.Multiline = true;
            txtPropertys.Height = 160;
        }

        protected override bool Apply()
        {
            // Clearing first means that deleting a line in the box removes that property instead
            // of leaving its old value.
            emrView.DocPropertys.Clear();
            HC.View.HC.SetPropertyString(txtPropertys.Text, emrView.DocPropertys, "=", "\r\n");
            return true;
        }
    }

    /// <summary>
    /// 数据域属性
    /// </summary>
    public class FrmDeGroupSet : FrmPropertyBase
    {
        private readonly DeGroup deGroup;
        private readonly TextBox txtIndex, txtName, txtSource, txtValue, txtSex, txtAge;
        private readonly CheckBox chkReadOnly;

        public FrmDeGroupSet(DeGroup group)
        {
            deGroup = group;
            Text = "数据域属性";
            txtIndex = AddText("编码(Index)", group.GetIndex());
            txtName = AddText("名称", group.GetName());
            // The k-keys are read through the group's indexer and written back under the same
            // names in Apply.
            txtSource = AddText("数据源(k10)", group["k10"]);
            txtValue = AddText("取值列(k12)", group["k12"]);
            txtSex = AddText("性别限制(k08)", group["k08"]);
            txtAge = AddText("年龄限制(k09)", group["k09"]);
            chkReadOnly = AddCheck("只读", group.ReadOnly);
        }

        protected override bool Apply()
        {
            // An empty or blank Index fails this check and keeps the dialog open, and no field is
            // written.
            if (txtIndex.Text.Trim().Length == 0)
            {
                ShowMessage("编码不能为空");
                return false;
            }
            deGroup.SetDeItemProperty("Index", txtIndex.Text.Trim());
            deGroup.SetDeItemProperty("Name", txtName.Text.Trim());
            deGroup.SetDeItemProperty("k10", txtSource.Text.Trim());
            deGroup.SetDeItemProperty("k12", txtValue.Text.Trim());
            deGroup.SetDeItemProperty("k08", txtSex.Text.Trim());
            deGroup.SetDeItemProperty("k09", txtAge.Text.Trim());
            deGroup.ReadOnly = chkReadOnly.Checked;
            return true;
        }
    }

    /// <summary>
    /// 条码属性
    /// </summary>
    public class FrmBarCodeSet : FrmPropertyBase
    {
        private readonly DeFloatBarCodeItem barCode;
        private readonly TextBox txtText;
        private readonly NumericUpDown numWidth, numHeight;

        public FrmBarCodeSet(DeFloatBarCodeItem item)
        {
            barCode = item;
            Text = "条码属性";
            txtText = AddText("条码值", item.Text);
            // Width and height are clamped to 10–2000 for display and cast back to int in Apply.
            numWidth = AddNumber("宽度", item.Width, 10, 2000);
            numHeight = AddNumber("高度", item.Height, 10, 2000);
        }

        protected override bool Apply()
        {
            barCode.Text = txtText.Text;
            barCode.Width = (int)numWidth.Value;
            barCode.Height = (int)numHeight.Value;
            return true;
        }
    }

    /// <summary>
    /// 表格属性
    /// </summary>
    public class FrmTableProperty : FrmPropertyBase
    {
        private readonly DeTable deTable;
        private readonly HCEmrView emrView;
        private readonly NumericUpDown numWidth;
        private readonly CheckBox chkBorder;

        public FrmTableProperty(DeTable table, HCEmrView view)
        {
            deTable = table;
            emrView = view;
            // The title shows the row and column counts, which this dialog cannot change.
            Text = "表格属性（" + table.RowCount + "行 " + table.ColCount + "列）";
            numWidth = AddNumber("宽度", table.Width, 20, 5000);
            chkBorder = AddCheck("显示边框", table.BorderVisible);
        }

        protected override bool Apply()
        {
            deTable.Width = (int)numWidth.Value;
            deTable.BorderVisible = chkBorder.Checked;
            // The table is changed directly, so the view is marked as modified and redrawn.
            emrView.IsChanged = true;
            emrView.UpdateView();
            return true;
        }
    }

    /// <summary>
    /// 地址录入
    /// </summary>
    public class FrmSelectArea : FrmPropertyBase
    {
        private readonly TextBox txtArea;

        /// <summary>
        /// There is no Apply override, so OK always closes; the caller then reads the trimmed text
        /// through GetAreaName.
        /// </summary>
        public FrmSelectArea()
        {
            Text = "地址";
            txtArea = AddText("地址", "");
        }

        public string GetAreaName() => txtArea.Text.Trim();
    }
}
