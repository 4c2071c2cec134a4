using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using EvtaVia.Extend;
using EvtaVia.Win.Controls;

namespace EvtaVia.Win.Forms
{
    public partial class FrmRoleMenuEdit
    {
        /// <summary>
        /// 初始化菜单编辑事件，供外部控制菜单的初始化状态(主要是要根据角色获取授权菜单)
        /// </summary>
        public Action<TreeViewEx> InitMenuTreeHandle = null;

        private System.Windows.Forms.ListView lvControlRights;
        private System.Windows.Forms.Button btnReadRights;
        private System.Windows.Forms.PictureBox pBoxTooIcon;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Button btnSelectToolIcon;
        private System.Windows.Forms.Button btnSelectMenu;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private EditText txtMenuName;
        private EditText txtPCaption;
        private EditText txtCaption;
        private EditNumber editNumber1;
        private EditCheckBox editCheckBox1;
        private EditCheckBox editCheckBox2;
        private EditCheckBox editCheckBox3;
        private EditText txtTooIcon;
        private EditText txtControlRights;
        private EditText editText7;
        private EditNumber editNumber2;
        private EditCheckBox editCheckBox4;

        /// <summary>
        /// 初始化控件权限ListView
        /// </summary>
        private void InitListView()
        {
            txtControlRights.Visible = false;
            lvControlRights.Visible = true;
            lvControlRights.Items.Clear();

            var formFullyQualifiedName = txtMenuName.Text;   //完全限定名

            if (formFullyQualifiedName.IsEmpty())
                return;

            var rightsForm = ObjectFactory.GetObject<Form>(formFullyQualifiedName);

            var rights = new Dictionary<string, bool>();
            var rightFlags = this.txtControlRights.Text;
            if (!rightFlags.IsEmpty())
            {
                var flagArray = rightFlags.SplitByNotEmpty(";");
                foreach (var flag in flagArray)
                {
                    var pairArray = flag.SplitByNotEmpty(":");
                    //                                     [       选中           ]
                    rights.Add(pairArray[0], pairArray[1].StringEquals("true"));
                }
            }

            var sb = new StringBuilder();
            rightsForm.FindToolStrip(c =>
            {
                var tStrip=c as ToolStrip;
                foreach (ToolStripItem item in tStrip.Items)
                {
                    //分页区域的item
                    var pageNavStrip=item.Owner.Parent as UcPageNav;
                    if(pageNavStrip!=null)
                        continue;

                    var tsBtn = item as ToolStripButton;  
                    if (tsBtn == null)
                        continue;
                    if (tsBtn.Enabled)
                        continue;   //启用的菜单就不要作为权限菜单了

                    var tip = tStrip.Text + ":" + tsBtn.Text;
                    sb.Clear();
                    sb.Insert(0, tStrip.Name + "." + tsBtn.Name);
                    var parent = tStrip.Parent;
                    while (parent != rightsForm)  //寻找本窗口，只不到本窗口结束  
                    {
                        sb.Insert(0, parent.Name + ".");
                        parent = parent.Parent;
                    }
                    sb.Insert(0, "A-");   //给标识加上前缀：A-
                    var item1 = new ListViewItem(tip);
                    item1.Name = sb.ToString();
                    bool check;
                    if (rights.TryGetValue(item1.Name, out check))
                        item1.Checked = true;

                    this.lvControlRights.Items.Add(item1);
                }

                return false;
            }
            );
        }

        private void OnSelectedIcon(string iconFile)
        {
            if (iconFile.IsEmpty())
                return;
            var file = Path.Combine(Application.StartupPath, Config.Settings.IconFolder, iconFile);
            if (!File.Exists(file))
                return;
            txtTooIcon.Text = iconFile;
            pBoxTooIcon.Image = Image.FromFile(file);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            if (EditArg.IsEditShow)
                InitListView();
        }

        private void FrmRoleMenuEdit_Load(object sender, EventArgs e)
        {
            this.OnSelectedIcon(this.txtTooIcon.Text);
            this.btnReadRights.Visible = !EditArg.IsEditShow;  //编辑状态下一定要选中菜单才能编辑
        }

        private Label label10;
        private EditText editText1;
        private Label label1;
        private EditText txtRole;
        private Label label11;
        private EditText editText2;
        private EditCheckBox editCheckBox5;

        private void btnSelectMenu_Click(object sender, EventArgs e)
        {
            var frm = new FrmSelectTree();
            frm.InitTreeHandle = tv =>
            {
                InitMenuTreeHandle(tv);
                tv.IsSingleChecked = true;  //本界面只允许单选，而且选中的一定是最低级的节点
            };
            frm.OnSelected = tv =>
            {
                var tnNode = tv.SelectedNode;
                if (tnNode == null)
                {
                    return ApiResult.RetErr("没有选中任何节点");
                }
                else
                {
                    var menu = tnNode.Tag as His.DBModel.Sys_Menu;
                    if (menu?.IsMenu != true)
                        return ApiResult.RetErr("必须选择菜单");

                    this.txtMenuName.Text = menu.MenuName;    //菜单标识
                    this.txtMenuName.ValueItem = menu.Id;    //整型值
                    this.txtCaption.Text = menu.MenuCaption;    //标题
                    this.txtPCaption.Text = tnNode.Parent.FullPath;  //父节点
                    this.txtCaption.Focus();
                    this.txtCaption.SelectAll();

                    return ApiResult.RetOK("");
                }
            };
            frm.ShowDialog();
        }


        /// <summary>
        /// 按钮读取权限值
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnReadRights_Click(object sender, EventArgs e)
        {
            this.InitListView();
        }

        /// <summary>
        /// lv离开时保存选中的标记
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lvControlRights_Leave(object sender, EventArgs e)
        {
            var rights = lvControlRights.CheckedItems;
            var sb = new StringBuilder();
            foreach (ListViewItem item in rights)
            {
                sb.Append($"{item.Name}:{true};");
            }
            this.txtControlRights.Text = sb.ToString();
        }

        /// <summary>
        /// 选择工具栏按钮图标
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSelectToolIcon_Click(object sender, EventArgs e)
        {
            var frm = new FrmSelectIcon();
            frm.OnSelected = this.OnSelectedIcon;
            frm.ShowDialog();
        }

        /// <summary>
        /// 清除图标选择
        /// </summary>
        private void pBoxTooIcon_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            this.txtTooIcon.Text = string.Empty;
            this.pBoxTooIcon.Image = null;
        }

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lvControlRights = new System.Windows.Forms.ListView();
            this.btnReadRights = new System.Windows.Forms.Button();
            this.pBoxTooIcon = new System.Windows.Forms.PictureBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.btnSelectToolIcon = new System.Windows.Forms.Button();
            this.btnSelectMenu = new System.Windows.Forms.Button();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txtMenuName = new EvtaVia.Win.Controls.EditText();
            this.txtPCaption = new EvtaVia.Win.Controls.EditText();
            this.txtCaption = new EvtaVia.Win.Controls.EditText();
            this.editNumber1 = new EvtaVia.Win.Controls.EditNumber();
            this.editCheckBox1 = new EvtaVia.Win.Controls.EditCheckBox();
            this.editCheckBox2 = new EvtaVia.Win.Controls.EditCheckBox();
            this.editCheckBox3 = new EvtaVia.Win.Controls.EditCheckBox();
            this.txtTooIcon = new EvtaVia.Win.Controls.EditText();
            this.txtControlRights = new EvtaVia.Win.Controls.EditText();
            this.editText7 = new EvtaVia.Win.Controls.EditText();
            this.editNumber2 = new EvtaVia.Win.Controls.EditNumber();
            this.editCheckBox4 = new EvtaVia.Win.Controls.EditCheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtRole = new EvtaVia.Win.Controls.EditText();
            this.label10 = new System.Windows.Forms.Label();
            this.editText1 = new EvtaVia.Win.Controls.EditText();
            this.label11 = new System.Windows.Forms.Label();
            this.editText2 = new EvtaVia.Win.Controls.EditText();
            this.editCheckBox5 = new EvtaVia.Win.Controls.EditCheckBox();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pBoxTooIcon)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Location = new System.Drawing.Point(0, 408);
            this.panel1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panel1.Size = new System.Drawing.Size(578, 35);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(426, 0);
            this.btnSave.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnSave.Size = new System.Drawing.Size(74, 31);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(500, 0);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnCancel.Size = new System.Drawing.Size(74, 31);
            // 
            // lvControlRights
            // 
            this.lvControlRights.CheckBoxes = true;
            this.lvControlRights.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lvControlRights.HideSelection = false;
            this.lvControlRights.Location = new System.Drawing.Point(119, 248);
            this.lvControlRights.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lvControlRights.Name = "lvControlRights";
            this.lvControlRights.Size = new System.Drawing.Size(388, 135);
            this.lvControlRights.TabIndex = 32;
            this.lvControlRights.TabStop = false;
            this.lvControlRights.UseCompatibleStateImageBehavior = false;
            this.lvControlRights.View = System.Windows.Forms.View.SmallIcon;
            this.lvControlRights.Visible = false;
            this.lvControlRights.Leave += new System.EventHandler(this.lvControlRights_Leave);
            // 
            // btnReadRights
            // 
            this.btnReadRights.Location = new System.Drawing.Point(513, 248);
            this.btnReadRights.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnReadRights.Name = "btnReadRights";
            this.btnReadRights.Size = new System.Drawing.Size(48, 68);
            this.btnReadRights.TabIndex = 11;
            this.btnReadRights.Text = "读取";
            this.btnReadRights.UseVisualStyleBackColor = true;
            this.btnReadRights.Click += new System.EventHandler(this.btnReadRights_Click);
            // 
            // pBoxTooIcon
            // 
            this.pBoxTooIcon.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pBoxTooIcon.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pBoxTooIcon.Image = global::His.Com.Win.Properties.Resources.account;
            this.pBoxTooIcon.Location = new System.Drawing.Point(446, 132);
            this.pBoxTooIcon.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pBoxTooIcon.Name = "pBoxTooIcon";
            this.pBoxTooIcon.Size = new System.Drawing.Size(56, 46);
            this.pBoxTooIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pBoxTooIcon.TabIndex = 30;
            this.pBoxTooIcon.TabStop = false;
            this.pBoxTooIcon.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.pBoxTooIcon_MouseDoubleClick);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(39, 296);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(77, 14);
            this.label9.TabIndex = 19;
            this.label9.Text = "操作权限：";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(24, 159);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(91, 14);
            this.label6.TabIndex = 20;
            this.label6.Text = "工具栏标题：";
            // 
            // btnSelectToolIcon
            // 
            this.btnSelectToolIcon.Location = new System.Drawing.Point(509, 137);
            this.btnSelectToolIcon.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnSelectToolIcon.Name = "btnSelectToolIcon";
            this.btnSelectToolIcon.Size = new System.Drawing.Size(47, 45);
            this.btnSelectToolIcon.TabIndex = 10;
            this.btnSelectToolIcon.Text = "选择";
            this.btnSelectToolIcon.UseVisualStyleBackColor = true;
            this.btnSelectToolIcon.Click += new System.EventHandler(this.btnSelectToolIcon_Click);
            // 
            // btnSelectMenu
            // 
            this.btnSelectMenu.Location = new System.Drawing.Point(511, 15);
            this.btnSelectMenu.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnSelectMenu.Name = "btnSelectMenu";
            this.btnSelectMenu.Size = new System.Drawing.Size(48, 25);
            this.btnSelectMenu.TabIndex = 29;
            this.btnSelectMenu.TabStop = false;
            this.btnSelectMenu.Text = "选择";
            this.btnSelectMenu.UseVisualStyleBackColor = true;
            this.btnSelectMenu.Click += new System.EventHandler(this.btnSelectMenu_Click);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(297, 159);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(91, 14);
            this.label8.TabIndex = 24;
            this.label8.Text = "工具栏排序：";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(351, 132);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(91, 14);
            this.label7.TabIndex = 25;
            this.label7.Text = "工具栏图标：";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(38, 124);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(77, 14);
            this.label5.TabIndex = 22;
            this.label5.Text = "菜单排序：";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(38, 20);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(77, 14);
            this.label4.TabIndex = 18;
            this.label4.Text = "菜单标识：";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.Blue;
            this.label3.Location = new System.Drawing.Point(38, 89);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(77, 14);
            this.label3.TabIndex = 17;
            this.label3.Text = "菜单标题：";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(234, 53);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(49, 14);
            this.label2.TabIndex = 21;
            this.label2.Text = "分类：";
            // 
            // txtMenuName
            // 
            this.txtMenuName.DisplayItem = "";
            this.dcm.SetDisplayMember(this.txtMenuName, "MenuName");
            this.txtMenuName.EmptyTextTip = null;
            this.txtMenuName.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm.SetEnterIsTab(this.txtMenuName, true);
            this.dcm.SetIsUse(this.txtMenuName, true);
            this.txtMenuName.Location = new System.Drawing.Point(118, 15);
            this.txtMenuName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtMenuName.Name = "txtMenuName";
            this.txtMenuName.RealValue = "";
            this.txtMenuName.Size = new System.Drawing.Size(387, 23);
            this.txtMenuName.TabIndex = 0;
            this.dcm.SetTabIndex(this.txtMenuName, 0);
            this.txtMenuName.TabStop = false;
            this.txtMenuName.ValueItem = null;
            this.dcm.SetValueMember(this.txtMenuName, "MenuId");
            // 
            // txtPCaption
            // 
            this.txtPCaption.DisplayItem = "";
            this.dcm.SetDisplayMember(this.txtPCaption, "PCaption");
            this.txtPCaption.EmptyTextTip = null;
            this.txtPCaption.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm.SetEnterIsTab(this.txtPCaption, true);
            this.dcm.SetIsUse(this.txtPCaption, true);
            this.txtPCaption.Location = new System.Drawing.Point(289, 50);
            this.txtPCaption.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtPCaption.Name = "txtPCaption";
            this.txtPCaption.ReadOnly = true;
            this.txtPCaption.RealValue = "";
            this.txtPCaption.Size = new System.Drawing.Size(216, 23);
            this.txtPCaption.TabIndex = 0;
            this.dcm.SetTabIndex(this.txtPCaption, 0);
            this.txtPCaption.TabStop = false;
            this.txtPCaption.ValueItem = null;
            this.dcm.SetValueMember(this.txtPCaption, "");
            // 
            // txtCaption
            // 
            this.txtCaption.DisplayItem = "";
            this.dcm.SetDisplayMember(this.txtCaption, "MenuCaption");
            this.txtCaption.EmptyTextTip = null;
            this.txtCaption.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm.SetEnterIsTab(this.txtCaption, true);
            this.dcm.SetIsUse(this.txtCaption, true);
            this.txtCaption.Location = new System.Drawing.Point(118, 85);
            this.txtCaption.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtCaption.Name = "txtCaption";
            this.txtCaption.RealValue = "";
            this.txtCaption.Size = new System.Drawing.Size(173, 23);
            this.txtCaption.TabIndex = 1;
            this.dcm.SetTabIndex(this.txtCaption, 1);
            this.txtCaption.ValueItem = null;
            this.dcm.SetValueMember(this.txtCaption, "Id");
            // 
            // editNumber1
            // 
            this.editNumber1.DisplayItem = ((object)(new decimal(new int[] { 0, 0, 0, 0 })));
            this.dcm.SetDisplayMember(this.editNumber1, "OrderNo");
            this.editNumber1.EmptyTextTip = null;
            this.editNumber1.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm.SetEnterIsTab(this.editNumber1, true);
            this.editNumber1.FormatString = "0";
            this.dcm.SetIsUse(this.editNumber1, true);
            this.editNumber1.Location = new System.Drawing.Point(118, 120);
            this.editNumber1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.editNumber1.Name = "editNumber1";
            this.editNumber1.PrefixSign = "";
            this.editNumber1.RealValue = ((object)(new decimal(new int[] { 0, 0, 0, 0 })));
            this.editNumber1.Size = new System.Drawing.Size(49, 23);
            this.editNumber1.TabIndex = 2;
            this.dcm.SetTabIndex(this.editNumber1, 2);
            this.editNumber1.Text = "0";
            this.editNumber1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.editNumber1.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.editNumber1.ValueItem = null;
            this.dcm.SetValueMember(this.editNumber1, "");
            // 
            // editCheckBox1
            // 
            this.editCheckBox1.AutoSize = true;
            this.editCheckBox1.DisplayItem = ((object)(false));
            this.dcm.SetDisplayMember(this.editCheckBox1, "IsModalForm");
            this.dcm.SetEnterIsTab(this.editCheckBox1, true);
            this.dcm.SetIsUse(this.editCheckBox1, true);
            this.editCheckBox1.Location = new System.Drawing.Point(297, 90);
            this.editCheckBox1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.editCheckBox1.Name = "editCheckBox1";
            this.editCheckBox1.Size = new System.Drawing.Size(82, 18);
            this.editCheckBox1.TabIndex = 0;
            this.dcm.SetTabIndex(this.editCheckBox1, 0);
            this.editCheckBox1.TabStop = false;
            this.editCheckBox1.Text = "模态窗口";
            this.editCheckBox1.UseVisualStyleBackColor = true;
            this.editCheckBox1.ValueItem = null;
            this.dcm.SetValueMember(this.editCheckBox1, "");
            // 
            // editCheckBox2
            // 
            this.editCheckBox2.AutoSize = true;
            this.editCheckBox2.DisplayItem = ((object)(false));
            this.dcm.SetDisplayMember(this.editCheckBox2, "ToolBarVisible");
            this.dcm.SetEnterIsTab(this.editCheckBox2, true);
            this.dcm.SetIsUse(this.editCheckBox2, true);
            this.editCheckBox2.Location = new System.Drawing.Point(173, 123);
            this.editCheckBox2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.editCheckBox2.Name = "editCheckBox2";
            this.editCheckBox2.Size = new System.Drawing.Size(96, 18);
            this.editCheckBox2.TabIndex = 4;
            this.dcm.SetTabIndex(this.editCheckBox2, 4);
            this.editCheckBox2.TabStop = false;
            this.editCheckBox2.Text = "显示工具栏";
            this.editCheckBox2.UseVisualStyleBackColor = true;
            this.editCheckBox2.ValueItem = null;
            this.dcm.SetValueMember(this.editCheckBox2, "");
            // 
            // editCheckBox3
            // 
            this.editCheckBox3.AutoSize = true;
            this.editCheckBox3.DisplayItem = ((object)(false));
            this.dcm.SetDisplayMember(this.editCheckBox3, "IsMenuSplit");
            this.dcm.SetEnterIsTab(this.editCheckBox3, true);
            this.dcm.SetIsUse(this.editCheckBox3, true);
            this.editCheckBox3.Location = new System.Drawing.Point(409, 88);
            this.editCheckBox3.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.editCheckBox3.Name = "editCheckBox3";
            this.editCheckBox3.Size = new System.Drawing.Size(82, 18);
            this.editCheckBox3.TabIndex = 0;
            this.dcm.SetTabIndex(this.editCheckBox3, 0);
            this.editCheckBox3.TabStop = false;
            this.editCheckBox3.Text = "菜单分割";
            this.editCheckBox3.UseVisualStyleBackColor = true;
            this.editCheckBox3.ValueItem = null;
            this.dcm.SetValueMember(this.editCheckBox3, "");
            // 
            // txtTooIcon
            // 
            this.txtTooIcon.DisplayItem = "";
            this.dcm.SetDisplayMember(this.txtTooIcon, "ToolBarIcon");
            this.txtTooIcon.EmptyTextTip = null;
            this.txtTooIcon.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm.SetEnterIsTab(this.txtTooIcon, true);
            this.dcm.SetIsUse(this.txtTooIcon, true);
            this.txtTooIcon.Location = new System.Drawing.Point(512, 110);
            this.txtTooIcon.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtTooIcon.Name = "txtTooIcon";
            this.txtTooIcon.ReadOnly = true;
            this.txtTooIcon.RealValue = "";
            this.txtTooIcon.Size = new System.Drawing.Size(44, 23);
            this.txtTooIcon.TabIndex = 0;
            this.dcm.SetTabIndex(this.txtTooIcon, 0);
            this.txtTooIcon.ValueItem = null;
            this.dcm.SetValueMember(this.txtTooIcon, "");
            this.txtTooIcon.Visible = false;
            // 
            // txtControlRights
            // 
            this.txtControlRights.DisplayItem = "";
            this.dcm.SetDisplayMember(this.txtControlRights, "ControlRights");
            this.txtControlRights.EmptyTextTip = null;
            this.txtControlRights.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm.SetEnterIsTab(this.txtControlRights, true);
            this.dcm.SetIsUse(this.txtControlRights, true);
            this.txtControlRights.Location = new System.Drawing.Point(120, 248);
            this.txtControlRights.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtControlRights.Multiline = true;
            this.txtControlRights.Name = "txtControlRights";
            this.txtControlRights.RealValue = "";
            this.txtControlRights.Size = new System.Drawing.Size(387, 135);
            this.txtControlRights.TabIndex = 10;
            this.dcm.SetTabIndex(this.txtControlRights, 10);
            this.txtControlRights.TabStop = false;
            this.txtControlRights.ValueItem = null;
            this.dcm.SetValueMember(this.txtControlRights, "");
            // 
            // editText7
            // 
            this.editText7.DisplayItem = "";
            this.dcm.SetDisplayMember(this.editText7, "ToolBarCaption");
            this.editText7.EmptyTextTip = null;
            this.editText7.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm.SetEnterIsTab(this.editText7, true);
            this.dcm.SetIsUse(this.editText7, true);
            this.editText7.Location = new System.Drawing.Point(118, 155);
            this.editText7.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.editText7.Name = "editText7";
            this.editText7.RealValue = "";
            this.editText7.Size = new System.Drawing.Size(173, 23);
            this.editText7.TabIndex = 6;
            this.dcm.SetTabIndex(this.editText7, 6);
            this.editText7.ValueItem = null;
            this.dcm.SetValueMember(this.editText7, "");
            // 
            // editNumber2
            // 
            this.editNumber2.DisplayItem = ((object)(new decimal(new int[] { 0, 0, 0, 0 })));
            this.dcm.SetDisplayMember(this.editNumber2, "ToolBarOrderNo");
            this.editNumber2.EmptyTextTip = null;
            this.editNumber2.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm.SetEnterIsTab(this.editNumber2, true);
            this.editNumber2.FormatString = "0";
            this.dcm.SetIsUse(this.editNumber2, true);
            this.editNumber2.Location = new System.Drawing.Point(382, 155);
            this.editNumber2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.editNumber2.Name = "editNumber2";
            this.editNumber2.PrefixSign = "";
            this.editNumber2.RealValue = ((object)(new decimal(new int[] { 0, 0, 0, 0 })));
            this.editNumber2.Size = new System.Drawing.Size(60, 23);
            this.editNumber2.TabIndex = 7;
            this.dcm.SetTabIndex(this.editNumber2, 7);
            this.editNumber2.Text = "0";
            this.editNumber2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.editNumber2.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.editNumber2.ValueItem = null;
            this.dcm.SetValueMember(this.editNumber2, "");
            // 
            // editCheckBox4
            // 
            this.editCheckBox4.AutoSize = true;
            this.editCheckBox4.DisplayItem = ((object)(false));
            this.dcm.SetDisplayMember(this.editCheckBox4, "ToolBarSplit");
            this.dcm.SetEnterIsTab(this.editCheckBox4, true);
            this.dcm.SetIsUse(this.editCheckBox4, true);
            this.editCheckBox4.Location = new System.Drawing.Point(275, 122);
            this.editCheckBox4.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.editCheckBox4.Name = "editCheckBox4";
            this.editCheckBox4.Size = new System.Drawing.Size(68, 18);
            this.editCheckBox4.TabIndex = 5;
            this.dcm.SetTabIndex(this.editCheckBox4, 5);
            this.editCheckBox4.TabStop = false;
            this.editCheckBox4.Text = "分隔符";
            this.editCheckBox4.UseVisualStyleBackColor = true;
            this.editCheckBox4.ValueItem = null;
            this.dcm.SetValueMember(this.editCheckBox4, "");
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(66, 54);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(49, 14);
            this.label1.TabIndex = 21;
            this.label1.Text = "角色：";
            // 
            // txtRole
            // 
            this.txtRole.DisplayItem = "";
            this.dcm.SetDisplayMember(this.txtRole, "RoleName");
            this.txtRole.EmptyTextTip = null;
            this.txtRole.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm.SetEnterIsTab(this.txtRole, true);
            this.dcm.SetIsUse(this.txtRole, true);
            this.txtRole.Location = new System.Drawing.Point(118, 50);
            this.txtRole.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtRole.Name = "txtRole";
            this.txtRole.ReadOnly = true;
            this.txtRole.RealValue = "";
            this.txtRole.Size = new System.Drawing.Size(98, 23);
            this.txtRole.TabIndex = 0;
            this.dcm.SetTabIndex(this.txtRole, 0);
            this.txtRole.TabStop = false;
            this.txtRole.ValueItem = null;
            this.dcm.SetValueMember(this.txtRole, "RoleId");
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(38, 191);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(77, 14);
            this.label10.TabIndex = 19;
            this.label10.Text = "扩展参数：";
            // 
            // editText1
            // 
            this.editText1.DisplayItem = "";
            this.dcm.SetDisplayMember(this.editText1, "MenuArgs");
            this.editText1.EmptyTextTip = null;
            this.editText1.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm.SetEnterIsTab(this.editText1, true);
            this.dcm.SetIsUse(this.editText1, true);
            this.editText1.Location = new System.Drawing.Point(118, 187);
            this.editText1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.editText1.Name = "editText1";
            this.editText1.RealValue = "";
            this.editText1.Size = new System.Drawing.Size(387, 23);
            this.editText1.TabIndex = 31;
            this.dcm.SetTabIndex(this.editText1, 31);
            this.editText1.ValueItem = null;
            this.dcm.SetValueMember(this.editText1, "");
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(52, 221);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(63, 14);
            this.label11.TabIndex = 19;
            this.label11.Text = "WebURL：";
            // 
            // editText2
            // 
            this.editText2.DisplayItem = "";
            this.dcm.SetDisplayMember(this.editText2, "");
            this.editText2.EmptyTextTip = null;
            this.editText2.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm.SetEnterIsTab(this.editText2, true);
            this.dcm.SetIsUse(this.editText2, true);
            this.editText2.Location = new System.Drawing.Point(119, 217);
            this.editText2.Name = "editText2";
            this.editText2.RealValue = "";
            this.editText2.Size = new System.Drawing.Size(387, 23);
            this.editText2.TabIndex = 33;
            this.dcm.SetTabIndex(this.editText2, 0);
            this.editText2.ValueItem = null;
            this.dcm.SetValueMember(this.editText2, "");
            // 
            // editCheckBox5
            // 
            this.editCheckBox5.AutoSize = true;
            this.editCheckBox5.DisplayItem = ((object)(false));
            this.dcm.SetDisplayMember(this.editCheckBox5, "HasUrl");
            this.dcm.SetEnterIsTab(this.editCheckBox5, true);
            this.dcm.SetIsUse(this.editCheckBox5, true);
            this.editCheckBox5.Location = new System.Drawing.Point(512, 220);
            this.editCheckBox5.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.editCheckBox5.Name = "editCheckBox5";
            this.editCheckBox5.Size = new System.Drawing.Size(54, 18);
            this.editCheckBox5.TabIndex = 4;
            this.dcm.SetTabIndex(this.editCheckBox5, 0);
            this.editCheckBox5.TabStop = false;
            this.editCheckBox5.Text = "启用";
            this.editCheckBox5.UseVisualStyleBackColor = true;
            this.editCheckBox5.ValueItem = null;
            this.dcm.SetValueMember(this.editCheckBox5, "");
            // 
            // FrmRoleMenuEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(578, 443);
            this.Controls.Add(this.editText2);
            this.Controls.Add(this.editText1);
            this.Controls.Add(this.lvControlRights);
            this.Controls.Add(this.txtControlRights);
            this.Controls.Add(this.editCheckBox4);
            this.Controls.Add(this.editCheckBox3);
            this.Controls.Add(this.editCheckBox5);
            this.Controls.Add(this.editCheckBox2);
            this.Controls.Add(this.editCheckBox1);
            this.Controls.Add(this.editNumber2);
            this.Controls.Add(this.editNumber1);
            this.Controls.Add(this.txtRole);
            this.Controls.Add(this.txtPCaption);
            this.Controls.Add(this.txtTooIcon);
            this.Controls.Add(this.editText7);
            this.Controls.Add(this.txtCaption);
            this.Controls.Add(this.txtMenuName);
            this.Controls.Add(this.btnReadRights);
            this.Controls.Add(this.pBoxTooIcon);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.btnSelectToolIcon);
            this.Controls.Add(this.btnSelectMenu);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.Name = "FrmRoleMenuEdit";
            this.Text = "权限菜单维护";
            this.Load += new System.EventHandler(this.FrmRoleMenuEdit_Load);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.label3, 0);
            this.Controls.SetChildIndex(this.label4, 0);
            this.Controls.SetChildIndex(this.label5, 0);
            this.Controls.SetChildIndex(this.label7, 0);
            this.Controls.SetChildIndex(this.label8, 0);
            this.Controls.SetChildIndex(this.btnSelectMenu, 0);
            this.Controls.SetChildIndex(this.btnSelectToolIcon, 0);
            this.Controls.SetChildIndex(this.label6, 0);
            this.Controls.SetChildIndex(this.label9, 0);
            this.Controls.SetChildIndex(this.label10, 0);
            this.Controls.SetChildIndex(this.label11, 0);
            this.Controls.SetChildIndex(this.pBoxTooIcon, 0);
            this.Controls.SetChildIndex(this.btnReadRights, 0);
            this.Controls.SetChildIndex(this.txtMenuName, 0);
            this.Controls.SetChildIndex(this.txtCaption, 0);
            this.Controls.SetChildIndex(this.editText7, 0);
            this.Controls.SetChildIndex(this.txtTooIcon, 0);
            this.Controls.SetChildIndex(this.txtPCaption, 0);
            this.Controls.SetChildIndex(this.txtRole, 0);
            this.Controls.SetChildIndex(this.editNumber1, 0);
            this.Controls.SetChildIndex(this.editNumber2, 0);
            this.Controls.SetChildIndex(this.editCheckBox1, 0);
            this.Controls.SetChildIndex(this.editCheckBox2, 0);
            this.Controls.SetChildIndex(this.editCheckBox5, 0);
            this.Controls.SetChildIndex(this.editCheckBox3, 0);
            this.Controls.SetChildIndex(this.editCheckBox4, 0);
            this.Controls.SetChildIndex(this.txtControlRights, 0);
            this.Controls.SetChildIndex(this.lvControlRights, 0);
            this.Controls.SetChildIndex(this.editText1, 0);
            this.Controls.SetChildIndex(this.editText2, 0);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pBoxTooIcon)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
