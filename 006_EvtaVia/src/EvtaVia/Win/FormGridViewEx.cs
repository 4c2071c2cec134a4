/*
 * Builds DataGridView columns at run time from Sys_GridColumn definitions that GridViewBLL returns
 * for a form container. InitGridView loads every definition for the form once, works out which
 * grids to fill, clears each grid and passes it the rows for its name. InitGridColumn then turns
 * each row into a checkbox, combo box or text column and applies its alignment, sizing, format and
 * flags. GetGridViewColumns fetches the definitions for a single grid without building anything.
 */
using EvtaVia.Extend;
using EvtaVia.Win.Controls;
using EvtaVia.Win.DaBLL;
using His.Com;
using His.Com.Sys;
using static His.Com.Sys.GridViewM;
using His.DBModel;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using EvtaVia.Helpers;

namespace EvtaVia.Win
{
  public static class FormGridViewEx
  {
    static FormGridViewEx()
    {
    }
    /// <summary>
    /// Every access returns a new GridViewBLL, so each call site works with its own instance.
    /// </summary>
    private static GridViewBLL DBConfig
    {
      get
      {
        return new GridViewBLL();
      }
    }
    static DataGridViewTextBoxColumn CreateTextBox(Sys_GridColumn colArg)
    {
      return new DataGridViewTextBoxColumn()
      {
        HeaderText = colArg.ColumnTitle,
        DataPropertyName = colArg.ColumnName
      };
    }
    static DataGridViewColumn CreateCheckBox(Sys_GridColumn colArg)
    {
      DataGridViewCheckBoxColumn col = new DataGridViewCheckBoxColumn()
      {
        HeaderText = colArg.ColumnTitle,
        DataPropertyName = colArg.ColumnName
      };
      // For integer-backed data, checked maps to 1 and unchecked to 0 so the bound value stays
      // numeric.
      if (colArg.DataType.StringEquals("int"))
      {
        col.TrueValue = 1;
        col.FalseValue = 0;
      }
      return col;
    }
    static DataGridViewColumn CreateComboBox(Sys_GridColumn colArg)
    {
      var col = new DataGridViewComboBoxColumn()
      {
        HeaderText = colArg.ColumnTitle,
        DataPropertyName = colArg.ColumnName
      };
      return col;
    }

    public static List<Sys_GridColumn> GetGridViewColumns(this IFormContainer form, DataGridView dgv)
    {
      if (DBConfig == null)
      {
        LogHelper.LogObj.Error("初始化GridView列失败，DBConfig 未配置");
        return null;
      }
      string fName = form.ContainerName;
      // The query is narrowed by both form name and grid name; the result is whatever the data
      // property holds.
      var cols = DBConfig.GetColumnInfo(new ArgSearch()
      {
        FormName = fName,
        DgvName = dgv.Name
      }).data;
      return cols;
    }
    private static void InitGridColumn(DataGridView dgv, List<Sys_GridColumn> cols,Action<Sys_GridColumn> OnColumnHandle)
    {
      // The grid is switched to editable only when at least one column is editable; otherwise its
      // ReadOnly setting is left unchanged.
      if (cols.Exists(s => !s.IsReadOnly))
      {
        dgv.ReadOnly = false;
      }
      // A lone column fills the grid. With several columns, any explicit width turns grid-level
      // auto-sizing off so those widths hold; otherwise the grid's current mode stays.
      if (cols.Count == 1)
      {
        dgv.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
      }
      else if (cols.Exists(s => s.ColumnWidth > 0))
      {
        dgv.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
      }
      foreach (var item in cols)
      {
        // The callback runs before the name check, so it also sees rows that are skipped below.
        if (OnColumnHandle != null)
        {
          OnColumnHandle(item);
        }
        if (!item.DgvName.StringEquals(dgv.Name))
        {
          continue;
        }
        DataGridViewColumn col;
        DgvColumnType type;
        item.ColumnType.StringToEnum(out type);
        switch (type)
        {
          case DgvColumnType.CheckBox:
            DataGridViewCheckBoxColumn ch = new DataGridViewCheckBoxColumn();
            if (item.DataType.StringEquals("int"))
            {
              ch.TrueValue = 1;
              ch.FalseValue = 0;
            }
            col=ch;
            break;
          case DgvColumnType.ComboBox:
            col = new DataGridViewComboBoxColumn();
            break;
          case DgvColumnType.TextBox:
          // TextBox and every other enum value without its own case fall through to a text column.
          default:
            col = new DataGridViewTextBoxColumn();
            break;
          }
        DataGridViewContentAlignment align;
        // NotSet is ignored so the column keeps the grid's default alignment; the auto-size mode
        // below is handled the same way.
        if (item.Alignment.StringToEnum<DataGridViewContentAlignment>(out align))
        {
          if (align!= DataGridViewContentAlignment.NotSet)
          col.DefaultCellStyle.Alignment = align;
        }
        DataGridViewAutoSizeColumnMode mode;
        if (item.AutoSizeMode.StringToEnum<DataGridViewAutoSizeColumnMode>(out mode))
        {
          if (mode!=DataGridViewAutoSizeColumnMode.NotSet)
          {
            col.AutoSizeMode = mode;
          }
        }
        if (item.ColumnWidth > 0)
          col.Width = item.ColumnWidth;
        if (!item.FormatStr.IsEmpty())
          col.DefaultCellStyle.Format = item.FormatStr;
        // Name and DataPropertyName both come from ColumnName, so the column binds to the data
        // member with that name.
        col.Name = item.ColumnName;
        col.ReadOnly = item.IsReadOnly;
        col.Frozen = item.IsFrozen;
        col.HeaderText = item.ColumnTitle;
        col.DataPropertyName = item.ColumnName;
        col.Visible = item.IsVisible;
        dgv.Columns.Add(col);

      }

    }
    public static void InitGridView(this IFormContainer form, params DataGridView[] dgvs)
    {
      // Passes a null callback, so no per-column hook runs.
      InitGridView(form, null, dgvs);
    }
    public static void InitGridView(this IFormContainer form, Action<Sys_GridColumn> OnColumnHandle, params DataGridView[] dgvs)
    {
      if (DBConfig == null)
      {
        LogHelper.LogObj.Error("初始化GridView列失败，DBConfig 未配置");
        return;
      }
      string fName = form.ContainerName;
      var dic = DBConfig.GetColumnInfo(new ArgSearch()
      {
        FormName = fName
      }).data;
      // With no definitions, the method returns before any grid's columns are cleared.
      if (dic == null || dic.Count == 0) return;
      if (dgvs == null || dgvs.Length == 0)
      {
        // One slot is made per distinct grid name. For example, rows for dgvA, dgvA and dgvB give
        // two slots. A name with no matching DataGridView leaves its slot null, and that slot is
        // skipped below.
        var dgvNames = (from s in dic.DistinctBy(s => s.DgvName)
                        select s.DgvName).ToArray();
        dgvs = new DataGridView[dgvNames.Length];
        for (var i = 0; i < dgvNames.Length; i++)
        {
          // Child controls are searched recursively, and the first match is used.
          var ctrl = form.Controls.Find(dgvNames[i], true);
          if (ctrl != null && ctrl.Length > 0)
          {
            var dgv = ctrl[0] as DataGridView;
            if (dgv != null)
            {
              dgvs[i] = dgv;
            }
          }
        }
      }
      foreach (var dgv in dgvs)
      {
        if(dgv==null)
          continue;
        // Clearing first stops repeated calls from adding duplicate columns.
        dgv.Columns.Clear();
        dgv.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
        // This filter uses an exact == match on the grid name, while InitGridColumn checks each
        // row again with StringEquals.
        var cols = dic.FindAll(s => s.DgvName == dgv.Name);
        InitGridColumn(dgv, cols, OnColumnHandle);
      }
    }
  }
}
