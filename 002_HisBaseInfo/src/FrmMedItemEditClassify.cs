using System;
using EvtaVia.Win;
using EvtaVia.Win.Controls;

namespace His.BaseInfo
{
    /// <summary>
    /// 项目分类-编辑（新增时编码由上级分类给出）
    /// </summary>
    public class FrmMedItemEditClassify : FrmBaseEdit
    {
        private readonly EditText txtName;
        private readonly EditText txtPY;

        public FrmMedItemEditClassify()
        {
            Text = "项目分类";
            this.AddField(dcm, "上级分类：", new EditText { ReadOnly = true }, "PCaptionFull");
            this.AddField(dcm, "分类编码：", new EditText { ReadOnly = true }, "Id");
            txtName = this.AddField(dcm, "分类名称：", new EditText(), "ClassifyName");
            txtPY = this.AddField(dcm, "助记码：", new EditText(), "ClassifyNamePY");
            this.AddField(dcm, "备注：", new EditText(), "Remark");
            Load += FrmMedItemEditClassify_Load;
        }

        private void FrmMedItemEditClassify_Load(object sender, EventArgs e)
        {
            EasyCode.SetEasyCode(txtName, txtPY);
        }
    }
}
