/*
 * Base for modal dialogs that can remember, per form type, the size the user last gave a window
 * and restore it the next time a form of that type loads. The Load handler applies the stored
 * size, and FormClosed writes it back only if the size changed while the form was open.
 */
using System;
using System.Collections.Generic;

namespace EvtaVia.Win
{
    public class FrmBaseModal : FrmBase
    {
        /// <summary>
        /// 是否保持上次更改的窗体大小
        /// </summary>
        [System.ComponentModel.Description("是否保持上次更改的窗体大小")]
        public bool KeepFormSize { get; set; }
        /// <summary>
        /// Static and keyed by the runtime type from GetType(), so all instances of one subclass
        /// share a single remembered size for the life of the process.
        /// </summary>
        private static readonly Dictionary<Type, System.Drawing.Size> LastFormSize = new Dictionary<Type, System.Drawing.Size>();
        private bool _SizeChanged = false;

        private System.ComponentModel.IContainer components = null;

        public FrmBaseModal()
        {
            InitializeComponent();
        }

        private void FrmBaseModal_Load(object sender, EventArgs e)
        {
            if (KeepFormSize)
            {
                //因为不管是模态还是非模态窗体, 位置都是设置的固定位置
                //所以只需要处理尺寸即可
                if (LastFormSize.ContainsKey(GetType()))
                {
                    this.Size = LastFormSize[GetType()];
                }
                // Subscribed only after the stored size is applied, so the restore does not itself
                // set _SizeChanged.
                SizeChanged += FrmBaseModal_SizeChanged;
                FormClosed += FrmBaseModal_FormClosed;
            }

            BringToFront();
        }

        private void FrmBaseModal_SizeChanged(object sender, EventArgs e)
        {
            _SizeChanged = true;
        }

        private void FrmBaseModal_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            // An untouched form leaves any earlier stored size in place instead of overwriting it.
            if (_SizeChanged)
            {
                LastFormSize[GetType()] = Size;
            }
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
            SuspendLayout();
            AutoInitGridView = false;
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(700, 315);
            Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FrmBaseModal";
            ShowInTaskbar = false;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "FrmBaseModal";
            Load += FrmBaseModal_Load;
            ResumeLayout(false);
        }
    }
}
