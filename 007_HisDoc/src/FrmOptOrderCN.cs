/*
 * Provides a Windows form for entering a herbal prescription for one registered patient. Each drug
 * line is a UcOrderCNItem in the tlpDrug panel that saves or deletes its own temporary record
 * through the OptOrderCNBLL callbacks wired in AddDrugControl. The form then recomputes the amount
 * from the lines. SetRegPatient must run first, because RefreshItem reads CurrReg.Id and the
 * buttons refuse to act while CurrReg is null. Saving sends only the header fields and RegId to
 * OrderSave, prints the result, and resets the panel to one blank line.
 */
using EvtaVia;
using EvtaVia.Com;
using EvtaVia.Event;
using EvtaVia.Extend;
using EvtaVia.Win;
using EvtaVia.Win.Controls;
using His.Com;
using His.Com.Charge;
using His.Com.Doc;
using His.Com.Enums;
using His.Com.Stock;
using His.DBModel;
using His.Doc.DaBLL;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using His.Com.Win;

namespace His.Doc
{
    /// <summary>
    /// 中药处方录入
    /// </summary>
    public class FrmOptOrderCN : FrmBase, IOrderForm
    {
        #region 服务对象

        /// <summary>
        /// A single instance per form, shared by the line callbacks and every toolbar action.
        /// </summary>
        OptOrderCNBLL BLLObj { get; } = new OptOrderCNBLL();

        #endregion

        #region 属性

        /// <summary>
        /// 选中的登记信息
        /// </summary>
        Chr_Reg CurrReg { get; set; }

        #endregion

        #region 接口函数

        /// <summary>
        /// 设置患者信息
        /// </summary>
        /// <param name="reg"></param>
        public void SetRegPatient(Chr_Reg reg)
        {
            // Assigned before RefreshItem because RefreshItem reads CurrReg.Id when it reloads
            // from the server.
            CurrReg = reg;
            this.RefreshItem();
        }

        #region 药品检索

        /// <summary>
        /// Passed into each line control as its lookup function; returns only the first page of at
        /// most 50 herbal stock rows for the pharmacy picked in tsCoboxPharmacy.
        /// </summary>
        List<VSto_Stock> SearchStock(string searchVal)
        {
            var currStoDept = tsCoboxPharmacy.GetSelectedItem<Sto_Dept>();
            var list = QueryHelper.M.GetStock(arg =>
            {
                arg.PageNo = 1;
                arg.PageSize = 50;
                arg.SearchVal = searchVal;
                arg.StoType = (int)EmStoType.中药;//中药
                arg.ValidState = (int)EmValidState.可用;//有效
                arg.DeptId = currStoDept.DeptId;
                // A pharmacy with VerifyStock set only offers items that have valid stock;
                // otherwise all stock rows are searched.
                if (currStoDept.VerifyStock)
                {
                    arg.StockCountType = (int)EmStockCountType.只查询有效库存;//有库存
                }
                else
                {
                    arg.StockCountType = (int)EmStockCountType.查询库存;//全部
                }
            });
            return list;
        }

        #endregion

        /// <summary>
        /// 刷新
        /// </summary>
        void RefreshItem(List<Doc_Opt_OrderCN_Tmp> tmpList = null)
        {
            // A null list means reload the patient's temp records from the server; ImpTpl passes
            // its returned list so no second round trip is needed.
            if (tmpList == null)
            {
                tmpList = BLLObj.GetTmpDetail(new His.Com.Doc.OptOrderCN.ArgTmpDetail { RegId = CurrReg.Id }).data;
            }

            // Cleared first so rebuilding never duplicates line controls.
            this.tlpDrug.Controls.Clear();
            if (tmpList?.Count > 0)
            {
                foreach (var item in tmpList)
                {
                    AddDrugControl(item);
                }

                // The dosage count box takes the first record's DosageCount.
                var first = tmpList.First();
                txtDosageCount.Value = first.DosageCount;
            }
            //总金额
            var total = tmpList?.Sum(s => s.SellPrice * s.OnceDosage) * this.txtDosageCount.Value;
            this.tslbAmount.Text = string.Format("{0:C4}", total);

            // A blank line is always appended so the user has a row to type the next drug into.
            AddDrugControl(new Doc_Opt_OrderCN_Tmp());
        }

        /// <summary>
        /// 刷新总额
        /// </summary>
        void RefreshAmount()
        {
            //总金额
            decimal total = 0;
            // Casts every panel control, so the panel must hold only UcOrderCNItem controls; the
            // sum covers blank and saved lines alike.
            foreach (UcOrderCNItem item in this.tlpDrug.Controls)
            {
                total += item.CurrModel.SellPrice * item.CurrModel.OnceDosage * this.txtDosageCount.Value;
            }
            this.tslbAmount.Text = string.Format("{0:C4}", total);
        }

        /// <summary>
        /// 添加药品录入项
        /// </summary>
        void AddDrugControl(Doc_Opt_OrderCN_Tmp m)
        {
            // Shared guard; tsBtnAdd reaches here with no patient and only gets the message.
            if (CurrReg == null)
            {
                this.ShowMessage("未选中登记患者");
                return;
            }

            var uc = new UcOrderCNItem();
            // Runs when a line saves. It stamps the current patient onto the model and sets SortNo
            // from the control count at that moment; this count already includes the line itself,
            // so with three lines shown SortNo becomes 4.
            uc.OnSave = (model) =>
            {
                model.RegId = CurrReg.Id;
                model.PatName = CurrReg.PatName;
                model.Age = CurrReg.Age;
                model.AgeUnit = CurrReg.AgeUnit;
                model.SortNo = this.tlpDrug.Controls.Count + 1;
                model.DosageCount = (int)this.txtDosageCount.Value;
                var ret = BLLObj.SaveTmp(model);
                if (ret)
                {
                    // An empty Id marks a first save. The server Id is copied back so later saves
                    // of this line update the record, and only first saves add a new blank line.
                    if (model.Id.IsEmpty())
                    {
                        model.Id = ret.data.SaveModel.Id;
                        AddDrugControl(new Doc_Opt_OrderCN_Tmp());
                    }
                    this.RefreshAmount();
                }
                return ret;
            };
            // Deletes the temp record by Id and refreshes the total only when the delete succeeds.
            uc.OnDel = model =>
            {
                var ret = BLLObj.DelTmp(model.Id);
                if (ret)
                {
                    this.RefreshAmount();
                }
                return ret;
            };
            // Added to the panel before Init.
            this.tlpDrug.Controls.Add(uc);

            // tsBtnAdd passes null, so a blank model is supplied here.
            if (m == null) m = new Doc_Opt_OrderCN_Tmp();
            uc.Init(this, m, this.SearchStock);
        }

        /// <summary>
        /// 界面是否录入数据
        /// </summary>
        /// <returns></returns>
        bool HasData()
        {
            // Only lines that have been saved, and so carry a non-empty Id, count; blank entry
            // lines do not.
            foreach (UcOrderCNItem item in this.tlpDrug.Controls)
            {
                if (item.CurrModel.Id.IsNotEmpty()) return true;
            }
            return false;
        }

        #endregion

        #region 接口函数

        public override TriggerResult Execute(string key)
        {
            return base.Execute(key);
        }

        /// <summary>
        /// 执行命令
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        public override TriggerResult Execute(object tag, string key)
        {
            // Loading a template here fills only the header fields; the drug lines are left
            // unchanged.
            if (key == "载入中医模板")
            {
                Doc_Tpl_Herb model = tag as Doc_Tpl_Herb;
                this.SetTpl(model);
            }
            else if (key == "载入中医医嘱")
            {
                // Ext01–Ext07 carry the code/name pairs for usage, frequency and make mode plus
                // the dosage count in Ext05; the remark is cleared.
                var model = tag as Doc_Opt_Order;
                this.txtOrderUsage.SetValue(model.Ext01, model.Ext02);
                this.txtFrequency.SetValue(model.Ext03, model.Ext04);
                this.txtDosageCount.Value = model.Ext05.ToInt();
                this.txtMakeMode.SetValue(model.Ext06, model.Ext07);
                this.txtRemark.Text = string.Empty;
            }
            else if (key == "保存医嘱")
            {
                // Activates the form and then follows the Save button's path, confirmation
                // included, but only when at least one line has been saved.
                if (this.HasData())
                {
                    this.Activate();
                    this.tsBtnSave_Click(null, null);
                }
            }
            // The base handler runs after every key, handled or not.
            return base.Execute(tag, key);
        }

        #endregion

        public FrmOptOrderCN()
        {
            InitializeComponent();
        }

        private void FrmOptOrderCN_Load(object sender, EventArgs e)
        {
            this.SetDictCoGrid(this.txtOrderUsage, "用法", EmDictType.Herbs_OrderUsage);
            this.SetDictCoGrid(this.txtFrequency, "频次", EmDictType.Herbs_OrderFrequency);
            this.SetMakeFeeCoGrid(this.txtMakeMode, arg =>
            {
                arg.MakeType = 1;
            });
            // The configured default dosage count replaces the designer value of 7.
            this.txtDosageCount.Value = ConfigServer.Doc.Opt_Herb_OrderDays;
            // Fills the pharmacy list with herbal stock departments; SearchStock reads the
            // selected entry from it.
            this.tsCoboxPharmacy.ComboBox.BindStoDept(arg =>
            {
                arg.CurrRealtDept = true;
                arg.StoType = (int)EmStoType.中药;
            }, null, false);
            this.SubscribeFormEvent();

            //载入配置
            this.txtOrderUsage.SetValue(ConfigServer.Doc.Opt_Herb_OrderUsageCode, ConfigServer.Doc.Opt_Herb_OrderUsageName);
            this.txtFrequency.SetValue(ConfigServer.Doc.Opt_Herb_OrderFrequencyCode, ConfigServer.Doc.Opt_Herb_OrderFrequencyName);
            this.txtMakeMode.SetValue(ConfigServer.Doc.Opt_Herb_OrderMakeModeId, ConfigServer.Doc.Opt_Herb_OrderMakeModeName);
        }

        private void tsBtnRefeshItem_Click(object sender, EventArgs e)
        {
            if (CurrReg == null)
            {
                this.ShowMessage("未选中登记患者");
                return;
            }
            // Passing null forces a reload from the server.
            this.RefreshItem(null);
            this.ShowMessage("刷新完成");
        }

        private void tsBtnDelALL_Click(object sender, EventArgs e)
        {
            if (CurrReg == null)
            {
                this.ShowMessage("未选中登记患者");
                return;
            }
            // After the user confirms, all temp records for this registration are deleted. On
            // success the panel is left completely empty, with no blank line, and the total is
            // recomputed.
            var ret = this.ShowQuestion("确实要清空当前全部记录吗？", "清空确认");
            if (ret)
            {
                var r = BLLObj.ClearTmpData(new His.Com.Doc.OptOrderCN.ArgTmpDetail { RegId = this.CurrReg.Id });
                this.ShowMessage(r.msg);
                if (r)
                {
                    this.tlpDrug.Controls.Clear();
                    this.RefreshAmount();
                }
            }
        }
        private void tsBtnAdd_Click(object sender, EventArgs e)
        {
            AddDrugControl(null);
        }

        /// <summary>
        /// 设置模板数据
        /// </summary>
        /// <param name="tpl"></param>
        void SetTpl(Doc_Tpl_Herb tpl)
        {
            // Sets the header fields only, including the template's remark.
            this.txtOrderUsage.SetValue(tpl.UsageCode, tpl.UsageName);
            this.txtFrequency.SetValue(tpl.FrequencyCode, tpl.FrequencyName);
            this.txtDosageCount.Value = tpl.DosageCount;
            this.txtMakeMode.SetValue(tpl.MakeMode, tpl.MakeModeName);
            this.txtRemark.Text = tpl.Remark;
        }

        private void tsBtnLoadTemplate_Click(object sender, EventArgs e)
        {
            if (CurrReg == null)
            {
                this.ShowMessage("未选中挂号患者");
                return;
            }

            // Any control counts, the blank entry line included, so the question appears whenever
            // the panel is not empty.
            var onSelectOk = tlpDrug.Controls.Count > 0;
            if (onSelectOk)
            {
                var confirm = this.ShowQuestion("导入模板会将已录入药品清空，确实要操作妈？", "导入确认");
                if (!confirm)
                    return;

            }

            FrmTplHerb dlg = new FrmTplHerb { IsSelectTpl = true };
            dlg.StartPosition = FormStartPosition.CenterParent;
            var r = dlg.ShowDialog();
            if (r != DialogResult.OK)
                return;

            Doc_Tpl_Herb tpl = dlg.SelectedTpl;
            // Imports the template's drugs as temp records for this registration, priced against
            // the selected pharmacy; the returned list is shown directly.
            var ret = BLLObj.ImpTpl(new His.Com.Doc.OptOrderCN.ArgImpTpl
            {
                TplId = tpl.Id,
                RegId = this.CurrReg.Id,
                PharmacyId = this.tsCoboxPharmacy.GetSelectedValue(),
            });
            this.ShowMessage(ret.msg);
            if (ret)
            {
                this.SetTpl(tpl);
                this.RefreshItem(ret.data);
            }
        }

        private void tsBtnSave_Click(object sender, EventArgs e)
        {
            if (CurrReg == null)
            {
                this.ShowMessage("当前患者为空");
                return;
            }
            if (this.ShowQuestion("确实要保存【草药处方】吗？", "保存确认") == false)
                return;

            // No line data is passed. Empty ValueItems become empty strings through interpolation.
            var arg = new His.Com.Doc.OptOrderCN.ArgOrderSave
            {
                RegId = CurrReg.Id,
                DosageCount = (int)this.txtDosageCount.Value,
                FrequencyCode = $"{this.txtFrequency.ValueItem}",
                UsageCode = $"{this.txtOrderUsage.ValueItem}",
                MakeMode = $"{this.txtMakeMode.ValueItem}",
                Remark = this.txtRemark.Text,
            };
            var ret = BLLObj.OrderSave(arg);
            this.ShowMessage(ret.msg);
            if (!ret)
            {
                // The server's FailField chooses which input gets focus; any other value leaves
                // focus as it is.
                switch (ret.data?.FailField)
                {
                    case "DosageCount":
                        this.txtDosageCount.FocusSelectAll();
                        break;
                    case "UsageCode":
                        this.txtOrderUsage.FocusSelectAll();
                        break;
                    case "FrequencyCode":
                        this.txtFrequency.FocusSelectAll();
                        break;
                }
            }
            else
            {
                var printData = ret.data.PrintData;
                // On success the print data is printed, the lines and remark are reset, and usage,
                // frequency, make mode and dosage count are kept for the next prescription.
                this.PrintHis(1, printData);

                this.tlpDrug.Controls.Clear();
                this.txtRemark.SetDefault();
                this.AddDrugControl(new Doc_Opt_OrderCN_Tmp());
            }
        }

        private void tsbtnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Disposes the designer component container before the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 窗体设计器生成的代码

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Builds the layout: toolbar, header group, the drug panel that fills the middle, and a
        /// status strip that holds the amount label.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmOptOrderCN));
            this.toolStripTop = new System.Windows.Forms.ToolStrip();
            this.tsBtnLoadTemplate = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsBtnDelALL = new System.Windows.Forms.ToolStripButton();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.tsCoboxPharmacy = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsBtnRefeshItem = new System.Windows.Forms.ToolStripButton();
            this.tsBtnAdd = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.tsBtnSave = new System.Windows.Forms.ToolStripButton();
            this.tsbtnExit = new System.Windows.Forms.ToolStripButton();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.txtMakeMode = new EvtaVia.Win.Controls.EditText();
            this.label10 = new System.Windows.Forms.Label();
            this.txtRemark = new EvtaVia.Win.Controls.EditText();
            this.label8 = new System.Windows.Forms.Label();
            this.txtOrderUsage = new EvtaVia.Win.Controls.EditText();
            this.label7 = new System.Windows.Forms.Label();
            this.txtDosageCount = new EvtaVia.Win.Controls.EditNumber();
            this.txtFrequency = new EvtaVia.Win.Controls.EditText();
            this.label1 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.tslbAmount = new System.Windows.Forms.ToolStripStatusLabel();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.tlpDrug = new System.Windows.Forms.TableLayoutPanel();
            this.toolStripTop.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStripTop
            // 
            this.toolStripTop.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.toolStripTop.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsBtnLoadTemplate,
            this.toolStripSeparator1,
            this.tsBtnDelALL,
            this.toolStripLabel1,
            this.tsCoboxPharmacy,
            this.toolStripSeparator2,
            this.tsBtnRefeshItem,
            this.tsBtnAdd,
            this.toolStripSeparator3,
            this.tsBtnSave,
            this.tsbtnExit});
            this.toolStripTop.Location = new System.Drawing.Point(0, 0);
            this.toolStripTop.Name = "toolStripTop";
            this.toolStripTop.Size = new System.Drawing.Size(1142, 39);
            this.toolStripTop.TabIndex = 37;
            this.toolStripTop.Text = "工具栏";
            // 
            // tsBtnLoadTemplate
            // 
            this.tsBtnLoadTemplate.BackColor = System.Drawing.Color.Transparent;
            this.tsBtnLoadTemplate.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsBtnLoadTemplate.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.tsBtnLoadTemplate.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnLoadTemplate.Image")));
            this.tsBtnLoadTemplate.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsBtnLoadTemplate.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnLoadTemplate.Name = "tsBtnLoadTemplate";
            this.tsBtnLoadTemplate.Size = new System.Drawing.Size(99, 36);
            this.tsBtnLoadTemplate.Text = "载入模板";
            this.tsBtnLoadTemplate.Click += new System.EventHandler(this.tsBtnLoadTemplate_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 39);
            // 
            // tsBtnDelALL
            // 
            this.tsBtnDelALL.BackColor = System.Drawing.Color.Transparent;
            this.tsBtnDelALL.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsBtnDelALL.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.tsBtnDelALL.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnDelALL.Image")));
            this.tsBtnDelALL.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsBtnDelALL.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnDelALL.Name = "tsBtnDelALL";
            this.tsBtnDelALL.Size = new System.Drawing.Size(71, 36);
            this.tsBtnDelALL.Text = "清空";
            this.tsBtnDelALL.Click += new System.EventHandler(this.tsBtnDelALL_Click);
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(49, 36);
            this.toolStripLabel1.Text = "药房：";
            // 
            // tsCoboxPharmacy
            // 
            this.tsCoboxPharmacy.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tsCoboxPharmacy.Name = "tsCoboxPharmacy";
            this.tsCoboxPharmacy.Size = new System.Drawing.Size(100, 39);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 39);
            // 
            // tsBtnRefeshItem
            // 
            this.tsBtnRefeshItem.BackColor = System.Drawing.Color.Transparent;
            this.tsBtnRefeshItem.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsBtnRefeshItem.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.tsBtnRefeshItem.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnRefeshItem.Image")));
            this.tsBtnRefeshItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsBtnRefeshItem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnRefeshItem.Name = "tsBtnRefeshItem";
            this.tsBtnRefeshItem.Size = new System.Drawing.Size(71, 36);
            this.tsBtnRefeshItem.Text = "刷新";
            this.tsBtnRefeshItem.Click += new System.EventHandler(this.tsBtnRefeshItem_Click);
            // 
            // tsBtnAdd
            // 
            this.tsBtnAdd.BackColor = System.Drawing.Color.Transparent;
            this.tsBtnAdd.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsBtnAdd.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.tsBtnAdd.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnAdd.Image")));
            this.tsBtnAdd.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsBtnAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnAdd.Name = "tsBtnAdd";
            this.tsBtnAdd.Size = new System.Drawing.Size(85, 36);
            this.tsBtnAdd.Text = "新增项";
            this.tsBtnAdd.Click += new System.EventHandler(this.tsBtnAdd_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 39);
            // 
            // tsBtnSave
            // 
            this.tsBtnSave.BackColor = System.Drawing.Color.Transparent;
            this.tsBtnSave.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsBtnSave.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.tsBtnSave.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnSave.Image")));
            this.tsBtnSave.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsBtnSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnSave.Name = "tsBtnSave";
            this.tsBtnSave.Size = new System.Drawing.Size(71, 36);
            this.tsBtnSave.Text = "保存";
            this.tsBtnSave.Click += new System.EventHandler(this.tsBtnSave_Click);
            // 
            // tsbtnExit
            // 
            this.tsbtnExit.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tsbtnExit.BackColor = System.Drawing.Color.Transparent;
            this.tsbtnExit.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsbtnExit.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.tsbtnExit.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnExit.Image")));
            this.tsbtnExit.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbtnExit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnExit.Name = "tsbtnExit";
            this.tsbtnExit.Size = new System.Drawing.Size(71, 36);
            this.tsbtnExit.Text = "退出";
            this.tsbtnExit.Click += new System.EventHandler(this.tsbtnExit_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.txtMakeMode);
            this.groupBox3.Controls.Add(this.label10);
            this.groupBox3.Controls.Add(this.txtRemark);
            this.groupBox3.Controls.Add(this.label8);
            this.groupBox3.Controls.Add(this.txtOrderUsage);
            this.groupBox3.Controls.Add(this.label7);
            this.groupBox3.Controls.Add(this.txtDosageCount);
            this.groupBox3.Controls.Add(this.txtFrequency);
            this.groupBox3.Controls.Add(this.label1);
            this.groupBox3.Controls.Add(this.label6);
            this.groupBox3.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox3.Location = new System.Drawing.Point(0, 39);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(1142, 94);
            this.groupBox3.TabIndex = 230;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "处方信息";
            // 
            // txtMakeMode
            // 
            this.txtMakeMode.DisplayItem = "";
            this.txtMakeMode.EmptyTextTip = "回车检索";
            this.txtMakeMode.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.txtMakeMode.Location = new System.Drawing.Point(419, 45);
            this.txtMakeMode.Name = "txtMakeMode";
            this.txtMakeMode.RealValue = "";
            this.txtMakeMode.Size = new System.Drawing.Size(117, 23);
            this.txtMakeMode.TabIndex = 3;
            this.txtMakeMode.ValueItem = null;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(436, 19);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(63, 14);
            this.label10.TabIndex = 239;
            this.label10.Text = "煎药方式";
            // 
            // txtRemark
            // 
            this.txtRemark.DisplayItem = "";
            this.txtRemark.EmptyTextTip = null;
            this.txtRemark.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.txtRemark.Location = new System.Drawing.Point(633, 45);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.RealValue = "";
            this.txtRemark.Size = new System.Drawing.Size(199, 23);
            this.txtRemark.TabIndex = 5;
            this.txtRemark.ValueItem = null;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(73, 19);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(63, 14);
            this.label8.TabIndex = 233;
            this.label8.Text = "处方用法";
            // 
            // txtOrderUsage
            // 
            this.txtOrderUsage.DisplayItem = "";
            this.txtOrderUsage.EmptyTextTip = "回车检索";
            this.txtOrderUsage.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.txtOrderUsage.Location = new System.Drawing.Point(39, 45);
            this.txtOrderUsage.Name = "txtOrderUsage";
            this.txtOrderUsage.RealValue = "";
            this.txtOrderUsage.Size = new System.Drawing.Size(132, 23);
            this.txtOrderUsage.TabIndex = 1;
            this.txtOrderUsage.ValueItem = null;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(261, 19);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(35, 14);
            this.label7.TabIndex = 232;
            this.label7.Text = "频次";
            // 
            // txtDosageCount
            // 
            this.txtDosageCount.DisplayItem = new decimal(new int[] {
            7,
            0,
            0,
            0});
            this.txtDosageCount.EmptyTextTip = null;
            this.txtDosageCount.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.txtDosageCount.FormatString = "0";
            this.txtDosageCount.Location = new System.Drawing.Point(542, 45);
            this.txtDosageCount.Name = "txtDosageCount";
            this.txtDosageCount.PrefixSign = "";
            this.txtDosageCount.RealValue = new decimal(new int[] {
            7,
            0,
            0,
            0});
            this.txtDosageCount.Size = new System.Drawing.Size(85, 23);
            this.txtDosageCount.TabIndex = 4;
            this.txtDosageCount.Text = "7";
            this.txtDosageCount.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtDosageCount.Value = new decimal(new int[] {
            7,
            0,
            0,
            0});
            this.txtDosageCount.ValueItem = null;
            // 
            // txtFrequency
            // 
            this.txtFrequency.DisplayItem = "";
            this.txtFrequency.EmptyTextTip = "回车检索";
            this.txtFrequency.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.txtFrequency.Location = new System.Drawing.Point(177, 45);
            this.txtFrequency.Name = "txtFrequency";
            this.txtFrequency.RealValue = "";
            this.txtFrequency.Size = new System.Drawing.Size(236, 23);
            this.txtFrequency.TabIndex = 2;
            this.txtFrequency.ValueItem = null;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(699, 19);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(35, 14);
            this.label1.TabIndex = 236;
            this.label1.Text = "备注";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(561, 19);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(35, 14);
            this.label6.TabIndex = 236;
            this.label6.Text = "剂数";
            // 
            // statusStrip1
            // 
            this.statusStrip1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1,
            this.tslbAmount});
            this.statusStrip1.Location = new System.Drawing.Point(0, 542);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(1142, 22);
            this.statusStrip1.TabIndex = 231;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.BackColor = System.Drawing.Color.Transparent;
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(77, 17);
            this.toolStripStatusLabel1.Text = "金额小计：";
            // 
            // tslbAmount
            // 
            this.tslbAmount.BackColor = System.Drawing.Color.Transparent;
            this.tslbAmount.Name = "tslbAmount";
            this.tslbAmount.Size = new System.Drawing.Size(35, 17);
            this.tslbAmount.Text = "0.00";
            // 
            // groupBox2
            // 
            this.groupBox2.BackColor = System.Drawing.Color.Transparent;
            this.groupBox2.Controls.Add(this.tlpDrug);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox2.Location = new System.Drawing.Point(0, 133);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(1142, 409);
            this.groupBox2.TabIndex = 232;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "处方药品";
            // 
            // tlpDrug
            // 
            this.tlpDrug.AutoScroll = true;
            this.tlpDrug.BackColor = System.Drawing.Color.FloralWhite;
            this.tlpDrug.ColumnCount = 4;
            this.tlpDrug.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpDrug.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpDrug.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpDrug.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpDrug.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpDrug.Location = new System.Drawing.Point(3, 19);
            this.tlpDrug.Name = "tlpDrug";
            this.tlpDrug.RowCount = 12;
            this.tlpDrug.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpDrug.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpDrug.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpDrug.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpDrug.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpDrug.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpDrug.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpDrug.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpDrug.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpDrug.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpDrug.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpDrug.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpDrug.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpDrug.Size = new System.Drawing.Size(1136, 387);
            this.tlpDrug.TabIndex = 229;
            // 
            // FrmOptOrderCN
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1142, 564);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.toolStripTop);
            this.Name = "FrmOptOrderCN";
            this.Text = "中医处方";
            this.Load += new System.EventHandler(this.FrmOptOrderCN_Load);
            this.toolStripTop.ResumeLayout(false);
            this.toolStripTop.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Toolbar buttons are public; the input controls and the panel are private.
        /// </summary>
        public System.Windows.Forms.ToolStrip toolStripTop;
        public System.Windows.Forms.ToolStripButton tsBtnLoadTemplate;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        public System.Windows.Forms.ToolStripButton tsBtnDelALL;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.ToolStripComboBox tsCoboxPharmacy;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        public System.Windows.Forms.ToolStripButton tsBtnRefeshItem;
        public System.Windows.Forms.ToolStripButton tsBtnAdd;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        public System.Windows.Forms.ToolStripButton tsBtnSave;
        private System.Windows.Forms.GroupBox groupBox3;
        private EvtaVia.Win.Controls.EditText txtMakeMode;
        private System.Windows.Forms.Label label10;
        private EvtaVia.Win.Controls.EditText txtRemark;
        private System.Windows.Forms.Label label8;
        private EvtaVia.Win.Controls.EditText txtOrderUsage;
        private System.Windows.Forms.Label label7;
        private EvtaVia.Win.Controls.EditNumber txtDosageCount;
        private EvtaVia.Win.Controls.EditText txtFrequency;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ToolStripStatusLabel tslbAmount;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.TableLayoutPanel tlpDrug;
        public System.Windows.Forms.ToolStripButton tsbtnExit;

        #endregion

    }
}
