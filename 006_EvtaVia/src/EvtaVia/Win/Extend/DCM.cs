/*
 * Maps a form's editing controls to named data fields and moves values between those controls and
 * a DataRow, a dictionary or an object's properties. As an extender provider it lets the designer
 * attach IsUse, EnterIsTab, ValueMember, DisplayMember and TabIndex to every IEditDCM control.
 * Each Get/Set pair goes through GetSetupModel, which creates the control's SetupModel in
 * ControlDict on first access and hooks the control's KeyDown so Enter can act as Tab. The read
 * and write methods then loop over ControlDict and skip entries whose IsUse is false. A separate
 * form-level handler copies all mapped values with Ctrl+Alt+C and pastes them once with
 * Ctrl+Alt+V.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;

using EvtaVia.Win.Controls;
using EvtaVia.Helpers;
using EvtaVia.Extend;
namespace EvtaVia.Win.Extend
{
    /// <summary>
    /// 数据控件绑定
    /// </summary>
    [ProvideProperty("IsUse", typeof(System.Windows.Forms.Control))]
    [ProvideProperty("EnterIsTab", typeof(System.Windows.Forms.Control))]
    [ProvideProperty("ValueMember", typeof(System.Windows.Forms.Control))]
    [ProvideProperty("DisplayMember", typeof(System.Windows.Forms.Control))]
    [ProvideProperty("TabIndex", typeof(System.Windows.Forms.Control))]
    public class DCM : System.ComponentModel.Component, System.ComponentModel.IExtenderProvider
    {
        /// <summary>
        /// Holds the mapping settings for one control. ValueMember and DisplayMember name the field
        /// that receives or supplies ValueItem and DisplayItem, and an empty name means that side
        /// is not mapped.
        /// </summary>
        public class SetupModel
        {
            public bool IsUse { set; get; }
            public bool EnterIsTab { set; get; } = true;
            public IEditDCM BindControl { set; get; }
            public string ValueMember { set; get; }
            public string DisplayMember { set; get; }
            public int TabIndex { set; get; }
        }

        /// <summary>
        /// 额外参数
        /// </summary>
        public Dictionary<IEditDCM, SetupModel> ControlDict { get; } = new Dictionary<IEditDCM, SetupModel>();

        /// <summary>
        /// Adding itself to the container ties this component's disposal to the form's designer
        /// container.
        /// </summary>
        public DCM(System.ComponentModel.IContainer container)
        {
            container.Add(this);
            InitializeComponent();
        }
        #region CanExtend

        /// <summary>
        /// The designer shows the provided properties only on controls for which this returns true,
        /// so every mapped control must implement IEditDCM.
        /// </summary>
        public bool CanExtend(object extendee)
        {
            return extendee is IEditDCM;
        }
        #endregion
        #region 组件设计器生成的代码

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }

        #endregion

        /// <summary>
        /// 码表注册
        /// </summary>
        /// <returns></returns>
        public SetupModel GetSetupModel(Control control)
        {
            IEditDCM c = control as IEditDCM;
            // Entries are created lazily. The first Get or Set of any provided property for a
            // control, for example the designer reading IsUse of a new text box, stores a model
            // with IsUse and EnterIsTab true, empty member names and TabIndex 0, and hooks
            // KeyDown.
            if (!ControlDict.ContainsKey(c))
            {
                //初始化
                SetupModel model = new SetupModel
                {
                    BindControl = c,
                    IsUse = true,
                    EnterIsTab = true,
                    ValueMember = string.Empty,
                    DisplayMember = string.Empty,
                };
                ControlDict[c] = model;

                RegisterKeyDownEvent(control);
            }
            return ControlDict[c];
        }

        #region 注册KeyDown事件
        private void RegisterKeyDownEvent(Control control)
        {
            // Removing the handler before adding it keeps a single subscription even if this runs
            // again for the same control.
            control.KeyDown -= new KeyEventHandler(Control_KeyDown);
            control.KeyDown += new KeyEventHandler(Control_KeyDown);
        }

        private void Control_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                //按回车
                IEditDCM c = sender as IEditDCM;
                if (ControlDict.ContainsKey(c))
                {
                    SetupModel m_EditMonitor = ControlDict[c];
                    // Enter is turned into Tab only for registered controls whose EnterIsTab is
                    // still set.
                    if (m_EditMonitor.EnterIsTab && (c as Control) != null)
                    {
                        // Enter moves focus to the next control in tab order.
                        SysApiHelper.PressKey((byte)Keys.Tab);
                    }
                }
            }
        }
        #endregion

        #region 映射读取
        /// <summary>
        /// 根据控件获取数据行
        /// </summary>
        /// <returns></returns>
        public void GetDataRowByControl(ref DataRow dr)
        {
            if (dr == null)
                return;
            DataTable table = dr.Table;
            foreach (KeyValuePair<IEditDCM, SetupModel> m in ControlDict)
            {
                // Disabled entries are skipped. An entry is also skipped when neither of its
                // member names is a column of the row's table.
                if (!m.Value.IsUse) continue;

                //处理要设置的字段--为 设置字段赋值
                if (!(table.Columns.Contains(m.Value.DisplayMember) || table.Columns.Contains(m.Value.ValueMember)))
                    continue;
                // Each side is written only if its name is set, the control reports that side
                // changed, and the column exists. For example, with DisplayMember Name missing
                // from the table and ValueMember Id present, only Id is written, and only when
                // IsValueChanged is true.
                if (!m.Value.DisplayMember.IsEmpty() && m.Key.IsDisplayChanged && table.Columns.Contains(m.Value.DisplayMember))
                {
                    dr[m.Value.DisplayMember] = m.Key.DisplayItem;
                }
                if (!m.Value.ValueMember.IsEmpty() && m.Key.IsValueChanged && table.Columns.Contains(m.Value.ValueMember))
                {
                    dr[m.Value.ValueMember] = m.Key.ValueItem;
                }
            }
        }
        /// <summary>
        /// 数据行映射值填充到控件
        /// </summary>
        /// <param name="dr"></param>
        public void SetDataRowToControl(DataRow dr)
        {
            if (dr == null)
                return;
            foreach (KeyValuePair<IEditDCM, SetupModel> kvp in ControlDict)
            {
                if (!kvp.Value.IsUse) continue;
                //处理要设置的字段--为 设置字段赋值
                if (!kvp.Value.DisplayMember.IsEmpty())
                {
                    // No column check is made in this direction, so each non-empty member name of
                    // an enabled entry must be a column of the row or the DataRow indexer throws.
                    // Null and DBNull leave the control's current value in place.
                    object objVal = dr[kvp.Value.DisplayMember];
                    if (objVal != null && objVal != DBNull.Value)
                    {
                        kvp.Key.DisplayItem = objVal;
                    }
                }
                if (!kvp.Value.ValueMember.IsEmpty())
                {
                    object objVal = dr[kvp.Value.ValueMember];
                    if (objVal != null && objVal != DBNull.Value)
                    {
                        kvp.Key.ValueItem = objVal;
                    }
                }
            }
        }
        /// <summary>
        /// 读取控件映射到字典
        /// </summary>
        /// <returns></returns>
        public Dictionary<string, object> GetDictionaryByControl()
        {
            Dictionary<string, object> res = new Dictionary<string, object>();
            foreach (KeyValuePair<IEditDCM, SetupModel> m in ControlDict)
            {
                if (!m.Value.IsUse) continue;

                //处理要设置的字段--为 设置字段赋值
                if (!m.Value.ValueMember.IsEmpty())
                {
                    res[m.Value.ValueMember] = m.Key.ValueItem;
                }
                // Display is written after value, so if both members share a name, that key ends
                // up holding DisplayItem.
                if (!m.Value.DisplayMember.IsEmpty())
                {
                    res[m.Value.DisplayMember] = m.Key.DisplayItem;
                }
            }
            return res;
        }
        /// <summary>
        /// 设置控件值
        /// </summary>
        /// <param name="dict"></param>
        public void SetControlByDictionary(Dictionary<string, object> dict)
        {
            if (dict == null) return;
            foreach (KeyValuePair<IEditDCM, DCM.SetupModel> kvp in ControlDict)
            {
                if (!ControlDict[kvp.Key].IsUse) continue;

                if (!kvp.Value.ValueMember.IsEmpty())
                {
                    // Keys missing from the dictionary leave that side of the control unchanged.
                    // ValueItem is set before DisplayItem.
                    if (dict.ContainsKey(kvp.Value.ValueMember))
                    {
                        kvp.Key.ValueItem = dict[kvp.Value.ValueMember];
                    }
                }
                if (!kvp.Value.DisplayMember.IsEmpty())
                {
                    if (dict.ContainsKey(kvp.Value.DisplayMember))
                    {
                        kvp.Key.DisplayItem = dict[kvp.Value.DisplayMember];
                    }
                }
            }
        }
        /// <summary>
        /// Model映射赋值
        /// </summary>
        /// <param name="modelObject"></param>
        public void GetObjectByControl(object modelObject)
        {
            if (modelObject == null) return;

            Dictionary<string, object> dict = GetDictionaryByControl();
            // Null values go to SetPropertyValue along with the rest, and then each key whose
            // value was null is passed again to SetPropertyDefaultValue.
            modelObject.SetPropertyValue(dict);

            foreach (KeyValuePair<string, object> var in dict)
            {
                //映射为空的
                if (var.Value == null)
                {
                    modelObject.SetPropertyDefaultValue(var.Key);
                }
            }
        }
        /// <summary>
        /// Model映射到控件
        /// </summary>
        /// <param name="obj"></param>
        public void SetObjectToControl(object obj)
        {
            // A null object clears the controls, and a DataRow goes through the column mapping.
            // Any other object is first turned into a dictionary of property names and values.
            if (obj == null)
            {
                SetControlValueEmpty();
                return;
            }
            System.Data.DataRow dr = obj as System.Data.DataRow;
            if (dr != null)
            {
                SetDataRowToControl(dr);
                return;
            }
            Dictionary<string, object> dict = obj.GetPropertyNameAndValue();
            SetControlByDictionary(dict);
        }
        /// <summary>
        /// 清空控件
        /// </summary>
        /// <param name="ignoreControls"></param>
        public void SetControlValueEmpty(params Control[] ignoreControls)
        {
            foreach (KeyValuePair<IEditDCM, DCM.SetupModel> item in this.ControlDict)
            {
                // Entries are skipped when disabled, when their control is one of ignoreControls
                // (matched by reference), or when the bound control is a DateTimePicker, so date
                // pickers keep their value. Every other entry resets through SetDefault.
                if (!item.Value.IsUse)
                    continue;
                //忽略的控件
                if (ignoreControls != null && ignoreControls.Any(s => s == item.Key))
                    continue;
                if (item.Value.BindControl is DateTimePicker)
                    continue;
                item.Key.SetDefault();
            }
        }

        /// <summary>
        /// 根据字段获取对应控件
        /// </summary>
        /// <param name="colName"></param>
        /// <returns></returns>
        public IEditDCM GetEdit(string colName)
        {
            // Returns the first entry, in dictionary order, whose display or value member matches
            // colName, without checking IsUse; returns null when none does.
            foreach (KeyValuePair<IEditDCM, DCM.SetupModel> m in ControlDict)
            {
                if (m.Value.DisplayMember.StringEquals(colName) || m.Value.ValueMember.StringEquals(colName))
                {
                    return m.Key;
                }
            }
            return null;
        }
        /// <summary>
        /// Both lookups return null when no control maps the field and also when the control's item
        /// is null.
        /// </summary>
        public string GetDisplayItem(string pName)
        {
            IEditDCM c = GetEdit(pName);
            return c == null ? null : c.DisplayItem?.ToString();
        }
        public object GetValueItem(string pName)
        {
            IEditDCM c = GetEdit(pName);
            return c == null ? null : c.ValueItem;
        }
        public void SetControlFocus(string pName)
        {
            Control c = GetEdit(pName) as Control;
            // A TextBox has its text selected before it takes focus, so typing replaces it. A
            // field with no control does nothing.
            if (c is TextBox t)
            {
                t.SelectAll();
            }
            c?.Focus();
        }
        #endregion

        #region DBM的拓展属性

        /// <summary>
        /// Each Get/Set pair below is what the designer calls for one provided property. Both go
        /// through GetSetupModel, so even reading a property registers the control.
        /// </summary>
        [System.ComponentModel.Category("DataBind")]
        [Description("是否启用控件映射")]
        public bool GetIsUse(Control t)
        {
            SetupModel mSetupModel = GetSetupModel(t);
            return mSetupModel.IsUse;
        }
        [System.ComponentModel.Category("DataBind")]
        [Description("是否启用控件映射")]
        public void SetIsUse(Control t, bool s)
        {
            SetupModel mSetupModel = GetSetupModel(t);
            mSetupModel.IsUse = s;
        }

        [System.ComponentModel.Category("DataBind")]
        [Description("控件的显示值")]
        public string GetDisplayMember(Control t)
        {
            SetupModel mSetupModel = GetSetupModel(t);
            return mSetupModel.DisplayMember;
        }
        [System.ComponentModel.Category("DataBind")]
        [Description("控件的显示值")]
        public void SetDisplayMember(Control t, string s)
        {
            SetupModel mSetupModel = GetSetupModel(t);
            mSetupModel.DisplayMember = s;
        }

        [System.ComponentModel.Category("DataBind")]
        [Description("获取控件存储值")]
        public string GetValueMember(Control t)
        {
            SetupModel mSetupModel = GetSetupModel(t);
            return mSetupModel.ValueMember;
        }
        [System.ComponentModel.Category("DataBind")]
        [Description("获取控件存储值")]
        public void SetValueMember(Control t, string s)
        {
            SetupModel mSetupModel = GetSetupModel(t);
            mSetupModel.ValueMember = s;
        }

        [System.ComponentModel.Category("DataBind")]
        [Description("回车执行Tab按键")]
        public bool GetEnterIsTab(Control t)
        {
            SetupModel mSetupModel = GetSetupModel(t);
            return mSetupModel.EnterIsTab;
        }
        [System.ComponentModel.Category("DataBind")]
        [Description("回车执行Tab按键")]
        public void SetEnterIsTab(Control t, bool yes)
        {
            SetupModel mSetupModel = GetSetupModel(t);
            mSetupModel.EnterIsTab = yes;
        }

        [System.ComponentModel.Category("DCM")]
        [Description("设置控件TabIndex")]
        public int GetTabIndex(System.Windows.Forms.Control t)
        {
            SetupModel mSetupModel = GetSetupModel(t);
            return mSetupModel.TabIndex;
        }
        public void SetTabIndex(System.Windows.Forms.Control t, int index)
        {
            SetupModel mSetupModel = GetSetupModel(t);
            mSetupModel.TabIndex = index;
            // Unlike the other setters, this also writes the control's own TabIndex, so the stored
            // value and the control stay in step.
            t.TabIndex = index;
        }
        #endregion

        #region 拓展 ctrl alt c v
        /// <summary>
        /// This field is static, so one copy buffer is shared by every DCM instance, and values
        /// copied in one form can be pasted into another.
        /// </summary>
        private static Dictionary<string, object> CopyObject;
        bool IsRegisterCopy = false;
        public void RegisterCopyKey(Form form)
        {
            // Only the first call on an instance does anything, even if that call passes null.
            if (IsRegisterCopy) return;

            IsRegisterCopy = true;
            if (form != null)
            {
                // The form's KeyDown sees keys typed in child controls only when the form's
                // KeyPreview is true.
                form.KeyDown -= new KeyEventHandler(Form_KeyDown);
                form.KeyDown += new KeyEventHandler(Form_KeyDown);
            }
        }
        private void Form_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+Alt+C snapshots the enabled mappings through GetDictionaryByControl. The
            // confirmation message appears only when the sender is a FrmBase.
            if (Control.ModifierKeys == (Keys.Control | Keys.Alt) && e.KeyCode == Keys.C)
            {
                CopyObject = GetDictionaryByControl();
                if (sender is FrmBase f)
                {
                    f.ShowMessage("已复制");
                }
            }
            else if (Control.ModifierKeys == (Keys.Control | Keys.Alt) && e.KeyCode == Keys.V)
            {
                // Paste consumes the buffer: after one Ctrl+Alt+V it is cleared and set to null,
                // so a second paste finds null and SetControlByDictionary returns at once.
                SetControlByDictionary(CopyObject);
                CopyObject?.Clear();
                CopyObject = null;
            }
        }
        #endregion
    }
}
