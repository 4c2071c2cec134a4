/*
 * Edits one medical item record whose controls are bound to record fields by name. The constructor
 * stores the caller's classification list, and the three search methods filter it to fill the
 * level 1, 2 and 3 lookup boxes. Levels 2 and 3 return only entries whose PId matches the value
 * chosen one level up. FrmMedItemEdit_Load, hooked to the Load event, sets up every lookup,
 * dictionary and combo box. OnLoad then attaches text-change handlers so that changing a parent
 * level clears the levels below it.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using EvtaVia.Extend;
using His.DBModel;
using EvtaVia.Tools;
using EvtaVia.Win;
using His.Com.BaseInfo;
using His.Com.Win;
using His.Com.Enums;

namespace His.BaseInfo
{
    public partial class FrmMedItemEdit : FrmBaseEdit
    {
        public FrmMedItemEdit(List<Med_Item_Classify> classifyList)
        {
            InitializeComponent();
            // The search methods filter this list in memory with FindAll, so a null list throws at
            // the first search.
            this.ClassifyList = classifyList;
        }

        #region 属性

        public List<Med_Item_Classify> ClassifyList { get; set; }

        #endregion

        #region ComboxGrid查询

        private List<Med_Item_Classify> SearchClassify1(string searchVal)
        {
            return ClassifyList.FindAll(s => s.ClassifyLevel == 1 && (s.ClassifyName.ContainsLike(searchVal) || s.ClassifyNamePY.ContainsLike(searchVal)));
        }
        private List<Med_Item_Classify> SearchClassify2(string searchVal)
        {
            // With no level 1 value there is no parent id to match, so the search is stopped and
            // focus goes back to level 1.
            if (txtClassify1.ValueItem == null)
            {
                this.ShowMessage("请先选择一级分类");
                txtClassify1.Focus();
                return null;
            }
            // The parent box's ValueItem, converted with ToString, must equal the child's PId
            // exactly, and the name or its PY field must also pass ContainsLike with the typed
            // text.
            return ClassifyList.FindAll(s => s.ClassifyLevel == 2 && s.PId == txtClassify1.ValueItem.ToString() 
                                        && (s.ClassifyName.ContainsLike(searchVal) || s.ClassifyNamePY.ContainsLike(searchVal)));
        }
        private List<Med_Item_Classify> SearchClassify3(string searchVal)
        {
            if (txtClassify2.ValueItem == null)
            {
                this.ShowMessage("请先选择二级分类");
                txtClassify2.Focus();
                return null;
            }
            return ClassifyList.FindAll(s => s.ClassifyLevel == 3 && s.PId == txtClassify2.ValueItem.ToString()
                                        && (s.ClassifyName.ContainsLike(searchVal) || s.ClassifyNamePY.ContainsLike(searchVal)));
        }
        #endregion

        private void FrmMedItemEdit_Load(object sender, EventArgs e)
        {
            this.SetFeeTypeCoGrid(txtFeeType, arg =>
            {
                arg.Classify = (int)EmFeeTypeClassify.默认费别;
                arg.IsMedItem=true;
                // Only this default fee-type box passes its current text as the search value. The
                // three extra fee-type boxes below set just the classify and the item flag.
                arg.SearchVal = this.txtFeeType.Text;
            });

            this.SetDictCoGrid(txtUnit, "项目单位", EmDictType.MedItem_Unit);

            coBoxItemType.BindDict(EmDictType.MedItem_Type, "未指定", false);
            coBoxItemGrade.BindDict(EmDictType.MedItem_Grade, "未指定", false);

            this.txtItemName.SetEasyCode(txtEasyCode);

            #region 设置分类查询
            var cogClassify1 = new ArgInitCoBoxGrid(txtClassify1, SearchClassify1);

            var cogClassify2 = new ArgInitCoBoxGrid(txtClassify2, SearchClassify2);

            var cogClassify3 = new ArgInitCoBoxGrid(txtClassify3, SearchClassify3);
            InitCoBoxGrid(cogClassify1, cogClassify2, cogClassify3);
            #endregion

            // Each label shows the enum member's name, so the captions follow the enum.
            lb_FeeType1.Text = string.Format("{0}", EmFeeTypeClassify.病案费别);
            lb_FeeType2.Text = string.Format("{0}", EmFeeTypeClassify.备用1费别);
            lb_FeeType3.Text = string.Format("{0}", EmFeeTypeClassify.备用2费别);

            this.SetFeeTypeCoGrid(txtFeeType1Name, arg =>
            {
                arg.Classify = (int)EmFeeTypeClassify.病案费别;arg.IsMedItem = true;
            });
            this.SetFeeTypeCoGrid(txtFeeType2Name, arg =>
            {
                arg.Classify = (int)EmFeeTypeClassify.备用1费别; arg.IsMedItem = true;
            });
            this.SetFeeTypeCoGrid(txtFeeType3Name, arg =>
            {
                arg.Classify = (int)EmFeeTypeClassify.备用2费别; arg.IsMedItem = true;
            });
            // The price is locked only when IsManager is false and EditArg.IsEditShow is true. In
            // every other case it stays editable.
            if (!IsManager&&this.EditArg.IsEditShow)
            {
                this.txtSellPrice.ReadOnly = true;
                this.txtSellPrice.TabStop = false;
            }

            this.SetDeptCoGrid(txtExecDept, arg => arg.IsCureDept = true);
        }

        protected override void OnLoad(EventArgs e)
        {
            // base.OnLoad raises Load, so FrmMedItemEdit_Load finishes before the handlers below
            // are attached. Any text change during that setup therefore triggers no reset.
            base.OnLoad(e);

            txtClassify1.TextChanged += txtClassify1_TextChanged;
            txtClassify2.TextChanged += txtClassify2_TextChanged;
        }

        /// <summary>
        /// Changing level 1 clears both lower levels, because their values were chosen under the
        /// old parent.
        /// </summary>
        void txtClassify1_TextChanged(object sender, EventArgs e)
        {
            txtClassify2.SetDefault();
            txtClassify3.SetDefault();
        }

        void txtClassify2_TextChanged(object sender, EventArgs e)
        {
            txtClassify3.SetDefault();
        }
    }
}
