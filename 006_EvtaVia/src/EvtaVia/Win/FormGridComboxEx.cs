/*
 * Builds ComboxGrid settings from stored configuration. For a form name, GridComboxBLL.GetConfig
 * supplies main rows keyed by text-box name and column rows linked by MainId. Each
 * ArgInitCoBoxGrid pairs a box with its data delegate; the matching main row becomes a
 * ComboxGridArgs, its column rows become ComboxGridColumns, and each result is registered with the
 * given ComboxGrid and returned.
 */
using EvtaVia.Extend;
using EvtaVia.Helpers;
using EvtaVia.Win.Controls;
using EvtaVia.Win.DaBLL;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace EvtaVia.Win
{
    /// <summary>
    /// Pairs a text box with the function that loads rows for a search text; the box's Name is what
    /// links it to a configuration row.
    /// </summary>
    public class ArgInitCoBoxGrid
    {
        public ArgInitCoBoxGrid() { }
        public ArgInitCoBoxGrid(EditText txt, Func<string, object> GetData)
        {
            Txt = txt;
            GetDataSource = GetData;
        }
        public EditText Txt { get; set; }
        public Func<string, object> GetDataSource { get; set; }
    }

    public static class FormGridComboxEx
    {
        /// <summary>
        /// One instance serves every call in the process.
        /// </summary>
        static readonly GridComboxBLL BLLObj = new GridComboxBLL();

        /// <summary>
        /// 绑定所有容器
        /// </summary>
        /// <param name="frm"></param>
        /// <param name="coGrid"></param>
        /// <param name="args"></param>
        /// <returns></returns>
        public static ComboxGridArgs[] InitCoBoxGrid(this IFormContainer frm, ComboxGrid coGrid, params ArgInitCoBoxGrid[] args)
        {
            // The container's ContainerName is the configuration key.
            string name = frm.ContainerName;
            return InitCoBoxGrid(name, coGrid, args);
        }

        public static ComboxGridArgs[] InitCoBoxGrid(string formName, ComboxGrid coGrid, params ArgInitCoBoxGrid[] args)
        {
            var data = BLLObj.GetConfig(formName);
            // When the lookup result tests false, a message box names the form and the caller gets
            // null rather than an empty array.
            if (!data)
            {
                MessageBox.Show("未配置 " + formName + " 的 ComboxGrid");
                return null;
            }
            var ret = new List<ComboxGridArgs>();
            var MainConfig = data.data.MainConfig;
            var ColumnConfig = data.data.ColumnConfig;
            foreach (var item in args)
            {
                // Boxes match main rows by control Name. A box without a main row, or whose row
                // has no columns, is skipped, so the returned array can be shorter than args.
                var mainConfig = MainConfig.Find(s => s.TextBoxName == item.Txt.Name);
                if (mainConfig == null || ColumnConfig == null)
                {
                    continue;
                }
                var cols = ColumnConfig.FindAll(s => s.MainId == mainConfig.Id);
                if (cols == null || cols.Count == 0)
                {
                    continue;
                }
                // Enum-valued settings are stored as text and parsed with EnumHelper.StringToEnum.
                EnumHelper.StringToEnum(mainConfig.AutoSizeColumnsMode, out DataGridViewAutoSizeColumnsMode ss);
                var args1 = new ComboxGridArgs
                {
                    Columns = new ComboxGridColumn[cols.Count],
                    GetDataSourceHandle = item.GetDataSource,
                    IsAnyKeyShow = mainConfig.IsAnyKeyShow,
                    IsAutoSelected = mainConfig.IsAutoSelected,
                    IsSendTabKey = mainConfig.IsSendTabKey,
                    KeyPressMinlength = (int)mainConfig.KeyPressMinlength,
                    MaxRowCount = (int)mainConfig.MaxRowCount,
                    RetrunTagField = mainConfig.RetrunTagField,
                    ReturnTextField = mainConfig.ReturnTextField,
                    AutoSizeColumnsMode = ss,
                    IsEnterShow = mainConfig.IsEnterShow,
                    TxtBox = item.Txt
                };
                // Columns keep the order FindAll returns, which is their order in ColumnConfig,
                // and that order becomes the grid's column order.
                int i = 0;
                foreach (var col in cols)
                {
                    EnumHelper.StringToEnum(col.Alignment, out DataGridViewContentAlignment align);
                    EnumHelper.StringToEnum(col.ColumnType, out DgvColumnType type1);
                    EnumHelper.StringToEnum(col.AutoSizeMode, out DataGridViewAutoSizeColumnMode mode);
                    args1.Columns[i++] = new ComboxGridColumn
                    {
                        ColumnCaption = col.ColumnCaption,
                        ColumnField = col.FieldName,
                        ColumnFormat = col.FormatStr,
                        ColumnWidth = (int)col.ColumnWidth,
                        IsVisible = col.IsVisible,
                        Alignment = align,
                        AutoSizeMode = mode,
                        ColumnType = type1
                    };
                }
                // Each box is registered with the grid as soon as its settings are built.
                coGrid.InitArgs(args1);
                ret.Add(args1);
            }
            return ret.ToArray();
        }
    }
}
