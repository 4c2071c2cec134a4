/*
 * Provides the edit form for herbal drug records. When the form loads, it wires its inputs to
 * lookups: the drug name feeds the mnemonic code field, text fields get dictionary, fee-type and
 * factory pick grids, and the combo boxes are filled from dictionaries. The insurance-sync button
 * looks up the entered drug name in the insurance catalogue. It then writes the returned code and
 * charge grade back into the form.
 */
using System;
using System.Windows.Forms;
using EvtaVia;
using EvtaVia.Extend;
using EvtaVia.Tools;
using EvtaVia.Win;
using EvtaVia.Win.Controls;
using His.BaseInfo;
using His.Com;
using His.Com.Enums;
using His.Com.MI.Model;
using His.Com.BaseInfo;
using His.Com.Win;
using His.Com.Win.MI;

namespace His.BaseInfo
{
    /// <summary>
    /// 草药编辑
    /// </summary>
    public partial class FrmMedHerbsEdit : FrmBaseEdit
    {
        
        public FrmMedHerbsEdit()
        {
            InitializeComponent();

        }
        /// <summary>
        /// 初始化控件
        /// </summary>
        private void InitControl()
        {
            //建立关联
            EasyCode.SetEasyCode(txtDrugName, txtEasyCode);
            ComboxGridEx.SetDictCoGrid(this, txtDosageForm, "剂型", EmDictType.Herbs_DosageForm);//绑定剂型
            //绑定费用类别
            ComboxGridHelper.SetFeeTypeCoGrid(this,txtFeeType, arg =>
                                                               	{
                                                               		arg.Classify = (int)EmFeeTypeClassify.默认费别;
                                                               		arg.IsDrugCN = true;
                                                               	});
            //绑定厂家
            ComboxGridHelper.SetFactoryCoGrid(this,txtFactory, arg =>
                                                               	{
                                                               		arg.IsDrugHerb = true;
                                                               	});

            //绑定单位
            ComboxGridEx.SetDictCoGrid(this, txtUnit, "草药单位", EmDictType.Herbs_Unit);
            // Unit and pack unit draw from the same herb-unit dictionary, so both offer identical
            // choices.
            ComboxGridEx.SetDictCoGrid(this, txtPackUnit, "草药单位", EmDictType.Herbs_Unit);
            ComBoxEx.BindDict(coBoxDrugType, EmDictType.Drug_Type);
            ComBoxEx.BindDict(coBoxItemGrade, EmDictType.MedItem_Grade);
            ComBoxEx.BindDict(coBoxDrugQuality, EmDictType.Drug_Quality);
        }

        /// <summary>
        /// Setup runs at Load rather than in the constructor, after InitializeComponent has created
        /// every control it binds.
        /// </summary>
        void FrmMedHerbsEdit_Load(object sender, EventArgs e)
        {
            InitControl();
        }

        private void btnSearchMI_Click(object sender, EventArgs e)
        {
            string name = txtDrugName.Text;
            // An empty name returns here, before any insurance call is made.
            if (name.IsEmpty())
            {
                ShowMessage("药品名称不能为空");
                return;
            }
	

            ApiResult ret = MIAction.Action(EmMIAction.药品对照代码_杭州医保, param =>
                                                                      	{
                                                                      		param.SetValue("list_type", "102");
                                                                      		param.SetValue("hilist_name", txtDrugName.Text);
                                                                      	});

            // On failure the message is shown and the code, bind flag and grade fields keep their
            // previous values.
            if (!ret)
            {
                ShowMessageBox(ret.msg);
                return;
            }

            // The reply data is read as an MI1312_opt; its code and charge level overwrite the
            // form's insurance code and item grade, and the bind box is ticked.
            MI1312_opt obj = ret.ExtendData.GetObject<MI1312_opt>();
            txtMICode.Text = obj.hilist_code;
            chBoxIsBindMI.Checked = true;
            coBoxItemGrade.ValueItem = obj.chrgitm_lv;

            ShowMessage("获取成功");


        }

    }
    
}
