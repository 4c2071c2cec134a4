/*
 * A modal window shows a source record read-only and copies chosen parts of it into a target
 * editor supplied by the caller. The constructor keeps the source bytes and the target view, then
 * Init loads those bytes into a private HCEmrView that fills the form. Each toolbar handler reads
 * either from that private view or from the original bytes, and writes straight into the target
 * view, so there is no separate commit step. When the form is not opened for template import, Load
 * hides every button except selected-text import and exit.
 */
using His.Emr.Items;
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using His.Emr;
using HC.View;

namespace His.Emr
{
    public partial class FrmEditorImp : EvtaVia.Win.FrmBaseModal
    {
        /// <summary>
        /// All four properties are get-only and are set once in the constructor; IsTplImport is
        /// read later in Load to decide which buttons stay visible.
        /// </summary>
        private bool IsTplImport { get; }
        private byte[] CurData { get; }
        private HCEmrView CurEmrView { get; }
        private HCEmrView TarEmrView { get; }

        public FrmEditorImp( byte[] data, HCEmrView tarView, bool isTplImport = true)
        {
            InitializeComponent();

            // The view must exist before Init runs, because Init loads the bytes into it and adds
            // it to the form's controls.
            CurEmrView = new HCEmrView();
            TarEmrView = tarView;
            CurData = data;
            IsTplImport = isTplImport;

            Init();
        }

        private void Init()
        {
            using ( MemoryStream ms = new MemoryStream() )
            {
                ms.Write( CurData, 0, CurData.Length );
                CurEmrView.LoadFromStream( ms );
            }

            // ReadOnly keeps the source as a reference only, so every edit lands in the target
            // view.
            CurEmrView.ReadOnly = true;
            CurEmrView.HideTrace = true;   // 隐藏修订
            CurEmrView.BringToFront();
            CurEmrView.Dock = DockStyle.Fill;
            Controls.Add( CurEmrView );
        }

        private void FrmEditorView_Load( object sender, EventArgs e )
        {
            if ( !IsTplImport )
            {
                this.tsBtnImpPage .Visible = false ;
                this.tsBtnImpHead.Visible = false;
                this.tsBtnImpFooter.Visible = false;
                this.tsBtnImpALL.Visible = false;
                this.tsBtnImpDeItem.Visible = false;
                this.tsBtnImpDeGroup.Visible = false ;
            }

            // The form stays on top and is placed at the top right of the primary screen's working
            // area: with a 1920-pixel working width and a width of 900, X is 1020 and Y is 0.
            this.TopMost = true;
            this.Height  = 750;
            this.Width = 900;
            this.StartPosition = FormStartPosition.Manual;
            Point pt = new Point();
            pt.X = Screen.PrimaryScreen.WorkingArea.Width - this.Width;
            pt.Y = 0;
            this.Location = pt;
        }

        private void tsbtnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 导入选定文本
        /// </summary>
        private void tsBtnImpSelect_Click(object sender, EventArgs e)
        {
            // Only the current selection in the source's active section data is copied, as plain
            // text, into the target.
            string strText = (((HCCustomSection)CurEmrView.ActiveSection).ActiveData as HCCustomData).GetSelectText();
            TarEmrView.InsertText(strText);
        }

        /// <summary>
        /// 导入整个病历文档到正文
        /// </summary>
        private void tsBtnImpPage_Click(object sender, EventArgs e)
        {
            // The whole original byte array is inserted into the target body, not just what the
            // source view currently shows.
            using (MemoryStream ms = new MemoryStream())
            {
                ms.Write(CurData, 0, CurData.Length);
                TarEmrView.InsertStream(ms);
            }
        }

        /// <summary>
        /// 导入页头
        /// </summary>
        private void tsBtnImpHead_Click(object sender, EventArgs e)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                var aSec = CurEmrView.ActiveSection  as HCCustomSection;
                (aSec.Header  as HCCustomData ).SaveToStream(ms);
                // The stream is rewound so the target header reads the saved data from the start.
                ms.Position = 0;

                var Sec = TarEmrView.ActiveSection as  HCCustomSection;
                (Sec.Header as HCCustomData).LoadFromStream(ms, CurEmrView.Style, 62);

                // The target is marked changed and repainted so that the replaced header shows at
                // once.
                TarEmrView.IsChanged = true;

                TarEmrView.UpdateView();
            }
        }

        /// <summary>
        /// 导入页脚
        /// </summary>
        private void tsBtnImpFooter_Click(object sender, EventArgs e)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                 ( (HCCustomSection) CurEmrView.ActiveSection).Footer.SaveToStream(ms);
                ms.Position = 0;

               ((HCCustomSection)TarEmrView.ActiveSection).Footer.LoadFromStream( ms , CurEmrView.Style , 62 );

                TarEmrView.IsChanged = true;

                TarEmrView.UpdateView();
            }
        }

        /// <summary>
        /// 导入全部，包括页头，纸张页边距等
        /// </summary>
        private void tsBtnImpALL_Click(object sender, EventArgs e)
        {
            // Loading replaces the target's content entirely, so the user must confirm first.
            if (!this.ShowQuestion("导入全部内容将清空模板文档，确定要操作吗？", "导入全部确认")) return;

            using (MemoryStream ms = new MemoryStream())
            {
                ms.Write(CurData, 0, CurData.Length);
                TarEmrView.LoadFromStream(ms);
            }
        }

        /// <summary>
        /// 导入数据元
        /// </summary>
        private void tsBtnImpDeItem_Click(object sender, EventArgs e)
        {

            // Nothing happens unless the active item is a DeItem; a new item gets the same text,
            // the Index, Name, K01 and k05 values, and the AllocOnly and EditProtect flags.
            HCCustomItem item = ((HCCustomSection)CurEmrView.ActiveSection).GetActiveItem();
            if (item is DeItem)
            {
                DeItem deItem = TarEmrView.NewDeItem((item as HCCustomItem).Text);
                deItem["Index"] = (item as DeItem)["Index"];
                deItem["Name"] = (item as DeItem)["Name"];
                deItem["K01"] = (item as DeItem)["K01"];
                deItem["k05"] = (item as DeItem)["k05"];
                deItem.AllocOnly = (item as DeItem).AllocOnly;
                deItem.EditProtect = (item as DeItem).EditProtect;

                TarEmrView.InsertDeItem(deItem);
            }
        }
 
         /// <summary>
         /// 导入域
         /// </summary>
        private void tsBtnImpDeGroup_Click(object sender, EventArgs e)
        {
            var aData = CurEmrView.ActiveSectionTopLevelData() as HCViewData ;
            // The handler returns quietly when the top-level data is not HCViewData or when no
            // domain is active, which shows as a BeginNo below zero.
            if (aData == null || aData.ActiveDomain.BeginNo < 0) return;
            var item = aData.Items[aData.ActiveDomain.BeginNo] as His.Emr.Items.DeGroup ;

            if (item == null) return;

            // The new group is built on the target's active data and copies only the Index, Name
            // and K01 values.
            var deItem = new His.Emr.Items.DeGroup(((HCCustomSection)TarEmrView.ActiveSection).ActiveData);
            deItem["Index"] = (item  )["Index"];
            deItem["Name"] = (item )["Name"];
            deItem["K01"] = (item )["K01"];

            TarEmrView.InsertDeGroup(deItem);
        }
  
    } 
}
