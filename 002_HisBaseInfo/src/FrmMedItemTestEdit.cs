/*
 * Edit form for a lab test item: on load it links the name box to its mnemonic-code box, then
 * fills the category, specimen, tube and executing-department drop-downs.
 */
using His.DBModel;
using His.Com.Enums;
using His.Com.Win;
using His.Com;
using static His.Com.BaseInfo.Dept;

namespace His.BaseInfo
{
    public partial class FrmMedItemTestEdit : EvtaVia.Win.FrmBaseEdit
    {
        public FrmMedItemTestEdit()
        {
            InitializeComponent();
        }

        private void FrmMedItemTestEdit_Load(object sender, System.EventArgs e)
        {
            EvtaVia.Win.EasyCode.SetEasyCode(txtGroupName, txtGroupNamePY);

            // One call fetches all three dictionary types, and each BindDict below gets this
            // shared list plus the type it should show.
            var lsItemCategory = EvtaVia.Win.DictHelper.GetDicts(
                EmDictType.MedTest_Tube,
                EmDictType.MedTest_Specimen,
                EmDictType.MedTest_Category
            );
            ComBoxEx.BindDict(coBoxCategory, lsItemCategory, EmDictType.MedTest_Category);
            ComBoxEx.BindDict(coBoxSpecimen, lsItemCategory, EmDictType.MedTest_Specimen);
            ComBoxEx.BindDict(coBoxTestTube, lsItemCategory, EmDictType.MedTest_Tube);
            // The search callback sets IsTestDept, limiting the choices to test departments.
            ComBoxEx.BindDept(coBoxExecDept, search => search.IsTestDept = true);
        }
    }
}
