/*
 * Keeps at most one docked window per control type (FormList) and per string key (FormNameList),
 * and shows those windows on a WeifenLuo DockPanel. Each CreateSingletonForm overload either
 * returns the window already registered or builds a new one through CreateDockForm. CreateDockForm
 * wraps a plain UserControl in a FrmBase and hooks FormClosed so that closing the window deletes
 * its dictionary entry. Because of that hook, the next request for the same type or key creates a
 * fresh window. The ShowTabForm overloads are thin layers that fetch the singleton, optionally set
 * its caption and show it. ShowDockPanelForm does not use the dictionaries; it searches the
 * panel's open documents instead.
 */
using EvtaVia.Extend;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;

namespace EvtaVia.Win
{
    /// <summary>
    /// MDI子窗口基类（供子类重写）
    /// </summary>
    public class FrmMDI : FrmBase
    {
        /// <summary>
        /// 窗体列表 单例-将窗体类型与窗体关联（与窗体控件名无关）
        /// </summary>
        protected Dictionary<Type, FrmBase> FormList { get; } = new Dictionary<Type, FrmBase>();
        /// <summary>
        /// 窗体列表 单例-将窗体名称与窗体关联（与窗体类型无关）
        /// </summary>
        protected Dictionary<string, FrmBase> FormNameList { get; } = new Dictionary<string, FrmBase>();

        private System.ComponentModel.IContainer components = null;

        public FrmMDI()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 窗体是否存在
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        protected bool HasForm(string name)
        {
            // Looks only at FormNameList; windows opened by type through CreateSingletonForm<T>
            // are not found here.
            return FormNameList.ContainsKey(name);
        }
        /// <summary>
        /// 获取TabsPage tab页内容窗体
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <returns></returns>
        public T GetTabForm<T>() where T : Control
        {
            // The indexer throws KeyNotFoundException when no window of type T is open. The cast
            // succeeds only when the stored FrmBase is itself a T, which is the case when T is a
            // FrmBase subclass rather than a UserControl.
            return FormList[typeof(T)] as T;
        }

        /// <summary>
        /// DockPanel类型窗口
        /// </summary>
        /// <typeparam name="TForm"></typeparam>
        /// <param name="dockPanel"></param>
        /// <returns></returns>
        public TForm ShowDockPanelForm<TForm>(DockPanel dockPanel, string caption = "") where TForm : FrmBase, new()
        {
            foreach (var win in dockPanel.Documents)
            {
                // Every document on the panel must be a FrmBase, or this cast throws
                // InvalidCastException.
                var winForm = (FrmBase)win;
                if (winForm is TForm form)
                {
                    // The caption argument is ignored when an existing window is reused; only
                    // newly created windows receive it.
                    winForm.Activate();
                    return form;
                }
            }
            // 已有的就不用创建了
            var wForm = new TForm();
            if (caption.IsNotEmpty()) wForm.Text = caption;
            wForm.Show(dockPanel);
            return wForm;
        }

        /// <summary>
        /// 显示标签页的窗口 单例模式，与(窗体类型有关)
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="dockPanel"></param>
        /// <param name="formText"></param>
        /// <returns></returns>
        protected T ShowTabForm<T>(DockPanel dockPanel, string formText = null) where T : Control, new()
        {
            // For a UserControl T, frm is the wrapper FrmBase, so the "as T" at the end yields
            // null even though the window is shown.
            var frm = CreateSingletonForm<T>();
            if (formText.IsNotEmpty())
            {
                ((Control)frm).Text = formText;
            }
            frm.Show(dockPanel);
            return frm as T;
        }
        /// <summary>
        /// 显示标签页的窗口 单例模式，与(窗体类型有关)
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="dockPanel"></param>
        /// <param name="state"></param>
        /// <param name="formText"></param>
        /// <returns></returns>
        protected T ShowTabForm<T>(DockPanel dockPanel, DockState state, string formText = null) where T : Control, new()
        {
            var frm = CreateSingletonForm<T>();
            if (formText.IsNotEmpty())
            {
                ((Control)frm).Text = formText;
            }
            // Same as the overload above, but the window opens in the given DockState, for example
            // DockLeft instead of the document area.
            frm.Show(dockPanel, state);
            return frm as T;
        }
        /// <summary>
        /// 显示FormList存储的tab页窗口，与(控制器名称有关)
        /// </summary>
        /// <param name="name"></param>
        /// <param name="dockPanel"></param>
        /// <param name="formText"></param>
        /// <returns></returns>
        protected FrmBase ShowTabForm(string name, DockPanel dockPanel, string formText,out bool isExists)
        {
            // Passing a null id makes name serve both as the form name for CreateForm and as the
            // FormNameList key.
            var frm = CreateSingletonForm(name , null, out  isExists);

            // A null or whitespace-only caption leaves whatever Text the form already has.
            if (!string.IsNullOrWhiteSpace(formText))
            {
                frm.Text = formText;
            }
            frm.Show(dockPanel);
            return frm;
        }
        /// <summary>
        /// 显示FormList存储的tab页窗口，与(控制器名称有关)
        /// </summary>
        /// <param name="name"></param>
        /// <param name="dockPanel"></param>
        /// <param name="formText"></param>
        /// <returns></returns>
        protected FrmBase ShowTabForm(string name, DockPanel dockPanel, string formText=null)
        {
            return ShowTabForm(name, dockPanel, formText,out  _);
        }

        /// <summary>
        /// 创建停靠窗口
        /// </summary>
        /// <param name="control"></param>
        /// <returns></returns>
        private FrmBase CreateDockForm(object control,Action FormCloseHandle )
        {
            FrmBase frm;
            //分两种情况创建窗体  FrmBase FormA = new FormA();
            if (control is FrmBase)
            {
                frm = control as FrmBase;
            }
            else if (control is UserControl uControl)
            {
                frm = new FrmBase();
                // The user control fills the new host form, and the host's caption comes from the
                // control's Tag. With a null Tag, the caption is null.
                uControl.Parent = frm;
                uControl.Dock = DockStyle.Fill;
                frm.Text = uControl.Tag?.ToString();
            }
            else
            {
                // Any other Control, for example a Button, is rejected here, so
                // CreateSingletonForm<T> throws for such T.
                throw new NotImplementedException($"未实现的窗体类型 {control.GetType()}");
            }
            // This is how FormList and FormNameList stay in step with the screen. Without it, a
            // closed and disposed window would stay registered, and later requests would get that
            // dead form back.
            frm.FormClosed += (sender, e) =>
            {
                FormCloseHandle();
            };
            return frm;
        }
        /// <summary>
        /// 单例模式创建窗口 与类型有关
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <returns></returns>
        public FrmBase CreateSingletonForm<T>() where T : Control, new()
        {
            var controlType = typeof(T);
            if (!FormList.ContainsKey(controlType))
            {
                var c = new T();
                // The lambda captures controlType, so the closed window removes exactly the entry
                // it was added under.
                var frm = CreateDockForm(c, () => FormList.Remove(controlType));
                FormList.Add(controlType, frm);
                return frm;
            }
            else
            {
                return FormList[controlType];
            }
        }
       /// <summary>
       /// 单例模式创建窗口
       /// </summary>
       /// <param name="OnCreateForm"></param>
       /// <param name="key"></param>
       /// <param name="isExists"></param>
       /// <returns></returns>
        public FrmBase CreateSingletonForm(Func<FrmBase> OnCreateForm, string key, out bool isExists)
        {
            if (!FormNameList.ContainsKey(key))
            {
                isExists = false;
                var control = OnCreateForm();
                // If the factory returns null, nothing is registered and null is returned with
                // isExists false. Callers must check the result.
                if (control == null) return null;
                var frm = CreateDockForm(control, () => FormNameList.Remove(key));
                FormNameList.Add(key, frm);
                return frm;
            }
            else
            {
                isExists = true;
                return FormNameList[key];
            }
        }
        /// <summary>
        /// 单例模式创建窗口
        /// </summary>
        /// <param name="OnCreateForm"></param>
        /// <param name="key"></param>
        /// <returns></returns>
        public FrmBase CreateSingletonForm(Func<FrmBase> OnCreateForm, string key)
        {
            return CreateSingletonForm(OnCreateForm, key,out _);
        }
        /// <summary>
        /// 单例模式创建窗口 与控制器名称有关
        /// </summary>
        /// <param name="name"></param>
        /// <param name="id"></param>
        /// <param name="isExists"></param>
        /// <returns></returns>
        public FrmBase CreateSingletonForm(string name, string id,out bool isExists)
        {
            // A non-empty id wins over name. For example, name "FrmDrug" with id "m01" is stored
            // under "m01", while name "FrmDrug" with no id is stored under "FrmDrug". Two menu
            // entries with the same form name but different ids therefore open two separate
            // windows.
            var key = (id.IsEmpty()) ? name : id;
            // CreateForm is only invoked when the key is not yet registered, so an existing window
            // is never rebuilt.
            return CreateSingletonForm(() => CreateForm(name), key, out   isExists);
        }
        /// <summary>
        /// 单例模式创建窗口 与控制器名称有关
        /// </summary>
        /// <param name="name"></param>
        /// <param name="id"></param>
        /// <returns></returns>
        public FrmBase CreateSingletonForm(string name, string id = null)
        {
           return CreateSingletonForm(name, id,out _);
        }

        private void FrmMDI_Load(object sender, EventArgs e)
        {
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // FrmMDI
            // 
            this.AutoInitGridView = false;
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.IsMdiContainer = true;
            this.Margin = new System.Windows.Forms.Padding(3, 3, 3, 3);
            this.Name = "FrmMDI";
            this.Text = "FrmMDI";
            this.Load += new System.EventHandler(this.FrmMDI_Load);
            this.ResumeLayout(false);
        }
    }
}
