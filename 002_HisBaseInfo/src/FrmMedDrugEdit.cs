/*
 * Edits one Med_Drug record. On load, the form wires its dictionary, factory, frequency and
 * fee-type pickers, and in edit mode locks unit-related fields when the record has stock. The
 * specs text is built from minimum dose, dose unit, minimum unit and pack count; focus, a label
 * double-click and the barcode lookup all share that builder. Two buttons fill fields from outside
 * lookups: a barcode query through MedDrugBLL, and a trace-code query through MIAction. A third
 * button only shows the MI detail for the entered MI code.
 */
using EvtaVia.Extend;
using EvtaVia.Win;
using EvtaVia.Win.Controls;
using His.BaseInfo.DaBLL;
using His.Com;
using His.Com.BaseInfo;
using static His.Com.BaseInfo.DictFactory;
using static His.Com.BaseInfo.MedFeeType;
using His.Com.Enums;
using His.Com.MI.Model;
using His.Com.Win;
using His.Com.Win.MI;
using His.DBModel;
using System;
using System.Windows.Forms;

namespace His.BaseInfo
{
    /// <summary>
    /// 西成药编辑
    /// </summary>
    public partial class FrmMedDrugEdit : FrmBaseEdit
    {

        #region 属性

        /// <summary>
        /// 业务逻辑层对象
        /// </summary>
        MedDrugBLL BLLObj { get; } = new MedDrugBLL();

        #endregion 属性

        #region 构造函数

        /// <summary>
        /// 构造器
        /// </summary>
        public FrmMedDrugEdit()
        {
            InitializeComponent();
        }

        #endregion 构造函数

        #region 内部方法

        /// <summary>
        /// 初始化 ComboBox控件
        /// </summary>
        private void InitControl()
        {
            // Pack unit and minimum unit both pick from the same Drug_Unit dictionary, so they
            // offer the same list.
            ComboxGridEx.SetDictCoGrid(this, txtDrugType, "药品类别", EmDictType.Drug_Type);
            ComboxGridEx.SetDictCoGrid(this, txtDrugQuality, "药品性质", EmDictType.Drug_Quality);
            ComboxGridEx.SetDictCoGrid(this, txtDoseUnit, "剂量单位", EmDictType.Drug_DosageUnit);
            ComboxGridEx.SetDictCoGrid(this, txtPackUnit, "包装单位", EmDictType.Drug_Unit);
            ComboxGridEx.SetDictCoGrid(this, txtMinUnit, "最小单位", EmDictType.Drug_Unit);
            ComboxGridEx.SetDictCoGrid(this, txtDoseName, "药品剂型", EmDictType.Drug_DosageForm);
            ComboxGridEx.SetDictCoGrid(this, txtUsage, "用法", EmDictType.Drug_Usage);
            ComboxGridHelper.SetFactoryCoGrid(this, txtFactory, arg =>
            {
                arg.IsDrug = true;
            });
            ComboxGridHelper.SetFrequencyCoGrid(this, txtFrequency);
            // Pairs each name box with its mnemonic box, for the trade name and the regular name.
            EasyCode.SetEasyCode(txtDrugName, txtTradeNamePY);
            EasyCode.SetEasyCode(txtRegularName, txtRegularNamePY);
            ComBoxEx.BindDict(coBoxItemGrade, EmDictType.MedItem_Grade);
            ComBoxEx.BindDict(coBoxAntibioticLv, EmDictType.Drug_AntibioticLv);
            // The label text comes from the enum member names, so renaming a member changes what
            // the user sees.
            lb_FeeType1.Text = $"{EmFeeTypeClassify.病案费别}";
            lb_FeeType2.Text = $"{EmFeeTypeClassify.备用1费别}";
            lb_FeeType3.Text = $"{EmFeeTypeClassify.备用2费别}";
            ComboxGridHelper.SetFeeTypeCoGrid(this, txtFeeType, arg =>
            {
                // The four fee boxes differ only in the Classify they filter on; all four also set
                // IsDrugWest.
                arg.Classify = (int)EmFeeTypeClassify.默认费别;//费用类别统一
                arg.IsDrugWest = true;
            });

            ComboxGridHelper.SetFeeTypeCoGrid(this, txtFeeType1Name, arg =>
            {
                arg.Classify = (int)EmFeeTypeClassify.病案费别;
                arg.IsDrugWest = true;
            });
            ComboxGridHelper.SetFeeTypeCoGrid(this, txtFeeType2Name, arg =>
            {
                arg.Classify = (int)EmFeeTypeClassify.备用1费别;
                arg.IsDrugWest = true;
            });
            ComboxGridHelper.SetFeeTypeCoGrid(this, txtFeeType3Name, arg =>
            {
                arg.Classify = (int)EmFeeTypeClassify.备用2费别;
                arg.IsDrugWest = true;
            });
        }

        private void SetSpecs()
        {
            // Casting the decimals to double drops their trailing zeros. With min dose 0.2500,
            // dose unit "g", min unit "片" and pack count 24, the text is "0.25g/片*24". Empty unit
            // boxes still leave the "/" and "*" in place.
            txtSpecs.Text = $"{(double)txtMinDose.Value}{txtDoseUnit.Text}/{txtMinUnit.Text}*{(double)txtPackCount.Value}";
        }
        #endregion 内部方法
        #region 事件处理
        /// <summary>
        /// 窗口加载完成时发生
        /// </summary>
        /// <param name="sender">对象</param>
        /// <param name="e">事件</param>
        private void FrmMedDrugEdit_Load(object sender, EventArgs e)
        {
            InitControl();
            // Only edit mode applies the locks; a new record keeps every field writable.
            if (EditArg.IsEditShow)
            {
                Med_Drug m = EditArg.SetModel as Med_Drug;
                // Once stock exists, pack count is read-only for everyone. The other unit fields
                // and the factory stay editable only for managers.
                if(m.StockCount != 0)
                {
                    txtPackCount.ReadOnly = true;
                    if (!IsManager)
                    {
                        txtPackUnit.ReadOnly = true;
                        txtMinUnit.ReadOnly = true;
                        txtMinDose.ReadOnly = true;
                        txtDoseUnit.ReadOnly = true;
                        txtFactory.ReadOnly = true;
                    }
                }
            }
        }
        #endregion 事件处理
        private void txtSpecs_Enter(object sender, EventArgs e)
        {
            // Fills only an empty box, so a spec the user typed is not replaced on focus.
            // Double-clicking the label rebuilds it regardless.
            if (txtSpecs.Text.IsNotEmpty()) return;
            SetSpecs();
        }

        private void btnSmartQuery_Click(object sender, EventArgs e)
        {

            // The query uses the barcode text as its only input.
            if (txtBarCode.Text.IsEmpty())
            {
                ShowMessage("条码号不能为空");
                return;
            }
            Med_Drug data = null;
            // The first delegate runs the query and stores the record in the captured data. The
            // second applies it, so both share that variable.
            LoadingHelper.LoadingShow(this, () =>
            {
                var result = BLLObj.QueryDrugBarcode(txtBarCode.Text);
                if (!result)
                {
                    ShowMessageBox(result.msg);
                    return;
                }
                data = result.data;
            }, () =>
            {
                // After a failed query, data is still null and nothing on the form changes.
                if (data == null) return;
                //赋值
                dcm.SetObjectToControl(new
                {
                    data.FactoryName,
                    data.DrugName,
                    data.PackUnit,
                    data.PackCount,
                    data.MinUnit,
                    data.MinDosage,
                    data.DosageUnit,
                    data.ValidityPeriod,
                    data.NMPN,
                    data.UsageCode,
                    data.UsageName,
                    data.DosageFormName,
                    data.FrequencyCode,
                    data.FrequencyName,
                });
                // Rebuilt after the fields are set because the spec is derived from them. This
                // replaces any spec already entered.
                SetSpecs();
                ShowMessage("获取成功");
            });

        }

        private void btnViewMIDetail_Click(object sender, EventArgs e)
        {
            // Passes the current MI code as CatalogCode. Only a failure message is shown here; the
            // result is not used otherwise.
            var result = MIAction.Action(EmMIAction.查询获取药品信息, data =>
            {
                data.SetValue("CatalogCode", txtMICode.Text);
                data.SetValue("CatalogType", 1);
            });
            if (!result)
            {
                ShowMessage(result.msg);
            }
        }

        private void lb_Specs_DoubleClick(object sender, EventArgs e)
        {
            SetSpecs();
        }

        private void btnTraceCodeToDrugInfo_Click(object sender, EventArgs e)
        {
            if (txtTraceCode.Text.IsEmpty())
            {
                ShowMessage("追溯码不能为空");
                return;
            }
            var result = MIAction.Action(EmMIAction.查询药品追溯码信息, data =>
            {
                data.SetValue("trace_codes", txtTraceCode.Text);//追溯码
            });
            if (!result)
            {
                ShowMessage(result.msg);
                return;
            }
            // The payload is read from the "data" tag. An empty drug_name is treated as no usable
            // record.
            var mifee = result.GetTagObj<MI_ELS7009_opt_dataList>("data");
            if (mifee.drug_name.IsEmpty())
            {
                ShowMessage("未获取到有效的数据，drug_name is empty");
                return;
            }
            ShowMessage(result.msg);
            // Barcode, NMPN, MI code, bind flag and pack count are always overwritten. Name,
            // factory, specs, minimum unit and dosage form below are filled only when empty.
            txtBarCode.Text = mifee.drug_udi;
            txtNMPN.Text = mifee.aprvno;
            txtMICode.Text = mifee.drug_code;
            txtIsBindMI.Checked = true;
            // Pack count takes the conversion ratio from the response.
            txtPackCount.Value = mifee.convrat;
            if (txtDrugName.Text.IsEmpty())
            {
                txtDrugName.Text = mifee.drug_name;
            }
            if (txtFactory.Text.IsEmpty())
            {
                txtFactory.Text = mifee.prodentp_name;
            }
            if (txtSpecs.Text.IsEmpty())
            {
                txtSpecs.Text = mifee.spec;
            }
            if (txtMinUnit.Text.IsEmpty())
            {
                txtMinUnit.Text = mifee.unt;
            }
            if (txtDoseName.Text.IsEmpty())
            {
                txtDoseName.Text = mifee.dosform;
            }
        }
    }
}
