namespace His.Doc.Ipt
{
    partial class FrmMRCore
    {
        private void InitializeComponentPart3()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMRCore));
            this.editNumber30.Name = "editNumber30";
            this.editNumber30.PrefixSign = "￥";
            this.editNumber30.RealValue = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.editNumber30.Size = new System.Drawing.Size(92, 23);
            this.editNumber30.TabIndex = 227;
            this.dcmBase.SetTabIndex(this.editNumber30, 227);
            this.editNumber30.Text = "￥0.00";
            this.editNumber30.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.editNumber30.Value = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.editNumber30.ValueItem = null;
            this.dcmBase.SetValueMember(this.editNumber30, "");
            this.editNumber33.DisplayItem = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.dcmBase.SetDisplayMember(this.editNumber33, "Fee19");
            this.editNumber33.EmptyTextTip = null;
            this.editNumber33.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcmBase.SetEnterIsTab(this.editNumber33, true);
            this.editNumber33.FormatString = "#,##0.00";
            this.dcmBase.SetIsUse(this.editNumber33, true);
            this.editNumber33.Location = new System.Drawing.Point(294, 432);
            this.editNumber33.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.editNumber33.Name = "editNumber33";
            this.editNumber33.PrefixSign = "￥";
            this.editNumber33.RealValue = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.editNumber33.Size = new System.Drawing.Size(92, 23);
            this.editNumber33.TabIndex = 224;
            this.dcmBase.SetTabIndex(this.editNumber33, 224);
            this.editNumber33.Text = "￥0.00";
            this.editNumber33.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.editNumber33.Value = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.editNumber33.ValueItem = null;
            this.dcmBase.SetValueMember(this.editNumber33, "");
            this.editNumber29.DisplayItem = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.dcmBase.SetDisplayMember(this.editNumber29, "Fee21");
            this.editNumber29.EmptyTextTip = null;
            this.editNumber29.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcmBase.SetEnterIsTab(this.editNumber29, true);
            this.editNumber29.FormatString = "#,##0.00";
            this.dcmBase.SetIsUse(this.editNumber29, true);
            this.editNumber29.Location = new System.Drawing.Point(333, 460);
            this.editNumber29.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.editNumber29.Name = "editNumber29";
            this.editNumber29.PrefixSign = "￥";
            this.editNumber29.RealValue = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.editNumber29.Size = new System.Drawing.Size(92, 23);
            this.editNumber29.TabIndex = 226;
            this.dcmBase.SetTabIndex(this.editNumber29, 226);
            this.editNumber29.Text = "￥0.00";
            this.editNumber29.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.editNumber29.Value = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.editNumber29.ValueItem = null;
            this.dcmBase.SetValueMember(this.editNumber29, "");
            this.editNumber34.DisplayItem = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.dcmBase.SetDisplayMember(this.editNumber34, "Fee16");
            this.editNumber34.EmptyTextTip = null;
            this.editNumber34.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcmBase.SetEnterIsTab(this.editNumber34, true);
            this.editNumber34.FormatString = "#,##0.00";
            this.dcmBase.SetIsUse(this.editNumber34, true);
            this.editNumber34.Location = new System.Drawing.Point(211, 404);
            this.editNumber34.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.editNumber34.Name = "editNumber34";
            this.editNumber34.PrefixSign = "￥";
            this.editNumber34.RealValue = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.editNumber34.Size = new System.Drawing.Size(92, 23);
            this.editNumber34.TabIndex = 221;
            this.dcmBase.SetTabIndex(this.editNumber34, 221);
            this.editNumber34.Text = "￥0.00";
            this.editNumber34.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.editNumber34.Value = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.editNumber34.ValueItem = null;
            this.dcmBase.SetValueMember(this.editNumber34, "");
            this.editNumber26.DisplayItem = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.dcmBase.SetDisplayMember(this.editNumber26, "Fee18");
            this.editNumber26.EmptyTextTip = null;
            this.editNumber26.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcmBase.SetEnterIsTab(this.editNumber26, true);
            this.editNumber26.FormatString = "#,##0.00";
            this.dcmBase.SetIsUse(this.editNumber26, true);
            this.editNumber26.Location = new System.Drawing.Point(732, 404);
            this.editNumber26.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.editNumber26.Name = "editNumber26";
            this.editNumber26.PrefixSign = "￥";
            this.editNumber26.RealValue = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.editNumber26.Size = new System.Drawing.Size(82, 23);
            this.editNumber26.TabIndex = 223;
            this.dcmBase.SetTabIndex(this.editNumber26, 223);
            this.editNumber26.Text = "￥0.00";
            this.editNumber26.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.editNumber26.Value = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.editNumber26.ValueItem = null;
            this.dcmBase.SetValueMember(this.editNumber26, "");
            this.editNumber25.DisplayItem = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.dcmBase.SetDisplayMember(this.editNumber25, "Fee17");
            this.editNumber25.EmptyTextTip = null;
            this.editNumber25.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcmBase.SetEnterIsTab(this.editNumber25, true);
            this.editNumber25.FormatString = "#,##0.00";
            this.dcmBase.SetIsUse(this.editNumber25, true);
            this.editNumber25.Location = new System.Drawing.Point(493, 404);
            this.editNumber25.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.editNumber25.Name = "editNumber25";
            this.editNumber25.PrefixSign = "￥";
            this.editNumber25.RealValue = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.editNumber25.Size = new System.Drawing.Size(82, 23);
            this.editNumber25.TabIndex = 222;
            this.dcmBase.SetTabIndex(this.editNumber25, 222);
            this.editNumber25.Text = "￥0.00";
            this.editNumber25.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.editNumber25.Value = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.editNumber25.ValueItem = null;
            this.dcmBase.SetValueMember(this.editNumber25, "");
            this.editNumber22.DisplayItem = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.dcmBase.SetDisplayMember(this.editNumber22, "Fee14");
            this.editNumber22.EmptyTextTip = null;
            this.editNumber22.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcmBase.SetEnterIsTab(this.editNumber22, true);
            this.editNumber22.FormatString = "#,##0.00";
            this.dcmBase.SetIsUse(this.editNumber22, true);
            this.editNumber22.Location = new System.Drawing.Point(236, 349);
            this.editNumber22.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.editNumber22.Name = "editNumber22";
            this.editNumber22.PrefixSign = "￥";
            this.editNumber22.RealValue = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.editNumber22.Size = new System.Drawing.Size(92, 23);
            this.editNumber22.TabIndex = 219;
            this.dcmBase.SetTabIndex(this.editNumber22, 219);
            this.editNumber22.Text = "￥0.00";
            this.editNumber22.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.editNumber22.Value = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.editNumber22.ValueItem = null;
            this.dcmBase.SetValueMember(this.editNumber22, "");
            this.editNumber20.DisplayItem = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.dcmBase.SetDisplayMember(this.editNumber20, "Fee13");
            this.editNumber20.EmptyTextTip = null;
            this.editNumber20.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcmBase.SetEnterIsTab(this.editNumber20, true);
            this.editNumber20.FormatString = "#,##0.00";
            this.dcmBase.SetIsUse(this.editNumber20, true);
            this.editNumber20.Location = new System.Drawing.Point(221, 322);
            this.editNumber20.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.editNumber20.Name = "editNumber20";
            this.editNumber20.PrefixSign = "￥";
            this.editNumber20.RealValue = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.editNumber20.Size = new System.Drawing.Size(92, 23);
            this.editNumber20.TabIndex = 217;
            this.dcmBase.SetTabIndex(this.editNumber20, 217);
            this.editNumber20.Text = "￥0.00";
            this.editNumber20.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.editNumber20.Value = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.editNumber20.ValueItem = null;
            this.dcmBase.SetValueMember(this.editNumber20, "");
            this.editNumber19.DisplayItem = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.dcmBase.SetDisplayMember(this.editNumber19, "Fee12");
            this.editNumber19.EmptyTextTip = null;
            this.editNumber19.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcmBase.SetEnterIsTab(this.editNumber19, true);
            this.editNumber19.FormatString = "#,##0.00";
            this.dcmBase.SetIsUse(this.editNumber19, true);
            this.editNumber19.Location = new System.Drawing.Point(248, 295);
            this.editNumber19.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.editNumber19.Name = "editNumber19";
            this.editNumber19.PrefixSign = "￥";
            this.editNumber19.RealValue = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.editNumber19.Size = new System.Drawing.Size(92, 23);
            this.editNumber19.TabIndex = 216;
            this.dcmBase.SetTabIndex(this.editNumber19, 216);
            this.editNumber19.Text = "￥0.00";
            this.editNumber19.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.editNumber19.Value = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.editNumber19.ValueItem = null;
            this.dcmBase.SetValueMember(this.editNumber19, "");
            this.editNumber18.DisplayItem = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.dcmBase.SetDisplayMember(this.editNumber18, "Fee11");
            this.editNumber18.EmptyTextTip = null;
            this.editNumber18.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcmBase.SetEnterIsTab(this.editNumber18, true);
            this.editNumber18.FormatString = "#,##0.00";
            this.dcmBase.SetIsUse(this.editNumber18, true);
            this.editNumber18.Location = new System.Drawing.Point(221, 268);
            this.editNumber18.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.editNumber18.Name = "editNumber18";
            this.editNumber18.PrefixSign = "￥";
            this.editNumber18.RealValue = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.editNumber18.Size = new System.Drawing.Size(92, 23);
            this.editNumber18.TabIndex = 215;
            this.dcmBase.SetTabIndex(this.editNumber18, 215);
            this.editNumber18.Text = "￥0.00";
            this.editNumber18.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.editNumber18.Value = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.editNumber18.ValueItem = null;
            this.dcmBase.SetValueMember(this.editNumber18, "");
            this.editNumber14.DisplayItem = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.dcmBase.SetDisplayMember(this.editNumber14, "Fee10");
            this.editNumber14.EmptyTextTip = null;
            this.editNumber14.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcmBase.SetEnterIsTab(this.editNumber14, true);
            this.editNumber14.FormatString = "#,##0.00";
            this.dcmBase.SetIsUse(this.editNumber14, true);
            this.editNumber14.Location = new System.Drawing.Point(248, 241);
            this.editNumber14.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.editNumber14.Name = "editNumber14";
            this.editNumber14.PrefixSign = "￥";
            this.editNumber14.RealValue = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.editNumber14.Size = new System.Drawing.Size(92, 23);
            this.editNumber14.TabIndex = 212;
            this.dcmBase.SetTabIndex(this.editNumber14, 212);
            this.editNumber14.Text = "￥0.00";
            this.editNumber14.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.editNumber14.Value = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.editNumber14.ValueItem = null;
            this.dcmBase.SetValueMember(this.editNumber14, "");
            this.editNumber17.DisplayItem = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.dcmBase.SetDisplayMember(this.editNumber17, "Fee1002");
            this.editNumber17.EmptyTextTip = null;
            this.editNumber17.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcmBase.SetEnterIsTab(this.editNumber17, true);
            this.editNumber17.FormatString = "#,##0.00";
            this.dcmBase.SetIsUse(this.editNumber17, true);
            this.editNumber17.Location = new System.Drawing.Point(557, 241);
            this.editNumber17.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.editNumber17.Name = "editNumber17";
            this.editNumber17.PrefixSign = "￥";
            this.editNumber17.RealValue = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.editNumber17.Size = new System.Drawing.Size(82, 23);
            this.editNumber17.TabIndex = 214;
            this.dcmBase.SetTabIndex(this.editNumber17, 214);
            this.editNumber17.Text = "￥0.00";
            this.editNumber17.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.editNumber17.Value = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.editNumber17.ValueItem = null;
            this.dcmBase.SetValueMember(this.editNumber17, "");
            this.editNumber16.DisplayItem = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.dcmBase.SetDisplayMember(this.editNumber16, "Fee1001");
            this.editNumber16.EmptyTextTip = null;
            this.editNumber16.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcmBase.SetEnterIsTab(this.editNumber16, true);
            this.editNumber16.FormatString = "#,##0.00";
            this.dcmBase.SetIsUse(this.editNumber16, true);
            this.editNumber16.Location = new System.Drawing.Point(412, 241);
            this.editNumber16.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.editNumber16.Name = "editNumber16";
            this.editNumber16.PrefixSign = "￥";
            this.editNumber16.RealValue = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.editNumber16.Size = new System.Drawing.Size(82, 23);
            this.editNumber16.TabIndex = 213;
            this.dcmBase.SetTabIndex(this.editNumber16, 213);
            this.editNumber16.Text = "￥0.00";
            this.editNumber16.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.editNumber16.Value = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.editNumber16.ValueItem = null;
            this.dcmBase.SetValueMember(this.editNumber16, "");
            this.editNumber15.DisplayItem = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.dcmBase.SetDisplayMember(this.editNumber15, "Fee0901");
            this.editNumber15.EmptyTextTip = null;
            this.editNumber15.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcmBase.SetEnterIsTab(this.editNumber15, true);
            this.editNumber15.FormatString = "#,##0.00";
            this.dcmBase.SetIsUse(this.editNumber15, true);
            this.editNumber15.Location = new System.Drawing.Point(522, 214);
            this.editNumber15.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.editNumber15.Name = "editNumber15";
            this.editNumber15.PrefixSign = "￥";
            this.editNumber15.RealValue = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.editNumber15.Size = new System.Drawing.Size(82, 23);
            this.editNumber15.TabIndex = 211;
            this.dcmBase.SetTabIndex(this.editNumber15, 211);
            this.editNumber15.Text = "￥0.00";
            this.editNumber15.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.editNumber15.Value = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.editNumber15.ValueItem = null;
            this.dcmBase.SetValueMember(this.editNumber15, "");
            this.editNumber13.DisplayItem = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.dcmBase.SetDisplayMember(this.editNumber13, "Fee09");
            this.editNumber13.EmptyTextTip = null;
            this.editNumber13.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcmBase.SetEnterIsTab(this.editNumber13, true);
            this.editNumber13.FormatString = "#,##0.00";
            this.dcmBase.SetIsUse(this.editNumber13, true);
            this.editNumber13.Location = new System.Drawing.Point(285, 214);
            this.editNumber13.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.editNumber13.Name = "editNumber13";
            this.editNumber13.PrefixSign = "￥";
            this.editNumber13.RealValue = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.editNumber13.Size = new System.Drawing.Size(92, 23);
            this.editNumber13.TabIndex = 209;
            this.dcmBase.SetTabIndex(this.editNumber13, 209);
            this.editNumber13.Text = "￥0.00";
            this.editNumber13.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.editNumber13.Value = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.editNumber13.ValueItem = null;
            this.dcmBase.SetValueMember(this.editNumber13, "");
            this.editNumber12.DisplayItem = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.dcmBase.SetDisplayMember(this.editNumber12, "Fee08");
            this.editNumber12.EmptyTextTip = null;
            this.editNumber12.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcmBase.SetEnterIsTab(this.editNumber12, true);
            this.editNumber12.FormatString = "#,##0.00";
            this.dcmBase.SetIsUse(this.editNumber12, true);
            this.editNumber12.Location = new System.Drawing.Point(269, 187);
            this.editNumber12.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.editNumber12.Name = "editNumber12";
            this.editNumber12.PrefixSign = "￥";
            this.editNumber12.RealValue = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.editNumber12.Size = new System.Drawing.Size(92, 23);
            this.editNumber12.TabIndex = 208;
            this.dcmBase.SetTabIndex(this.editNumber12, 208);
            this.editNumber12.Text = "￥0.00";
            this.editNumber12.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.editNumber12.Value = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.editNumber12.ValueItem = null;
            this.dcmBase.SetValueMember(this.editNumber12, "");
            this.editNumber11.DisplayItem = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.dcmBase.SetDisplayMember(this.editNumber11, "Fee07");
            this.editNumber11.EmptyTextTip = null;
            this.editNumber11.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcmBase.SetEnterIsTab(this.editNumber11, true);
            this.editNumber11.FormatString = "#,##0.00";
            this.dcmBase.SetIsUse(this.editNumber11, true);
            this.editNumber11.Location = new System.Drawing.Point(686, 160);
            this.editNumber11.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.editNumber11.Name = "editNumber11";
            this.editNumber11.PrefixSign = "￥";
            this.editNumber11.RealValue = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.editNumber11.Size = new System.Drawing.Size(82, 23);
            this.editNumber11.TabIndex = 207;
            this.dcmBase.SetTabIndex(this.editNumber11, 207);
            this.editNumber11.Text = "￥0.00";
            this.editNumber11.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.editNumber11.Value = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.editNumber11.ValueItem = null;
            this.dcmBase.SetValueMember(this.editNumber11, "");
            this.editNumber6.DisplayItem = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.dcmBase.SetDisplayMember(this.editNumber6, "Fee06");
            this.editNumber6.EmptyTextTip = null;
            this.editNumber6.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcmBase.SetEnterIsTab(this.editNumber6, true);
            this.editNumber6.FormatString = "#,##0.00";
            this.dcmBase.SetIsUse(this.editNumber6, true);
            this.editNumber6.Location = new System.Drawing.Point(471, 160);
            this.editNumber6.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.editNumber6.Name = "editNumber6";
            this.editNumber6.PrefixSign = "￥";
            this.editNumber6.RealValue = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.editNumber6.Size = new System.Drawing.Size(82, 23);
            this.editNumber6.TabIndex = 206;
            this.dcmBase.SetTabIndex(this.editNumber6, 206);
            this.editNumber6.Text = "￥0.00";
            this.editNumber6.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.editNumber6.Value = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.editNumber6.ValueItem = null;
            this.dcmBase.SetValueMember(this.editNumber6, "");
            this.editNumber10.DisplayItem = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.dcmBase.SetDisplayMember(this.editNumber10, "Fee05");
            this.editNumber10.EmptyTextTip = null;
            this.editNumber10.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcmBase.SetEnterIsTab(this.editNumber10, true);
            this.editNumber10.FormatString = "#,##0.00";
            this.dcmBase.SetIsUse(this.editNumber10, true);
            this.editNumber10.Location = new System.Drawing.Point(243, 160);
            this.editNumber10.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.editNumber10.Name = "editNumber10";
            this.editNumber10.PrefixSign = "￥";
            this.editNumber10.RealValue = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.editNumber10.Size = new System.Drawing.Size(92, 23);
            this.editNumber10.TabIndex = 205;
            this.dcmBase.SetTabIndex(this.editNumber10, 205);
            this.editNumber10.Text = "￥0.00";
            this.editNumber10.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.editNumber10.Value = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.editNumber10.ValueItem = null;
            this.dcmBase.SetValueMember(this.editNumber10, "");
            this.editNumber4.DisplayItem = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.dcmBase.SetDisplayMember(this.editNumber4, "FeeSum");
            this.editNumber4.EmptyTextTip = null;
            this.editNumber4.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcmBase.SetEnterIsTab(this.editNumber4, true);
            this.editNumber4.FormatString = "#,##0.00";
            this.dcmBase.SetIsUse(this.editNumber4, true);
            this.editNumber4.Location = new System.Drawing.Point(115, 53);
            this.editNumber4.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.editNumber4.Name = "editNumber4";
            this.editNumber4.PrefixSign = "￥";
            this.editNumber4.RealValue = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.editNumber4.Size = new System.Drawing.Size(110, 23);
            this.editNumber4.TabIndex = 199;
            this.dcmBase.SetTabIndex(this.editNumber4, 199);
            this.editNumber4.Text = "￥0.00";
            this.editNumber4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.editNumber4.Value = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.editNumber4.ValueItem = null;
            this.dcmBase.SetValueMember(this.editNumber4, "");
            this.editText3.DisplayItem = "-";
            this.dcmBase.SetDisplayMember(this.editText3, "BabyWeight");
            this.editText3.EmptyTextTip = "";
            this.editText3.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcmBase.SetEnterIsTab(this.editText3, true);
            this.dcmBase.SetIsUse(this.editText3, true);
            this.editText3.Location = new System.Drawing.Point(602, 108);
            this.editText3.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.editText3.Name = "editText3";
            this.editText3.RealValue = "-";
            this.editText3.Size = new System.Drawing.Size(43, 23);
            this.editText3.TabIndex = 0;
            this.dcmBase.SetTabIndex(this.editText3, 0);
            this.editText3.TabStop = false;
            this.editText3.Text = "-";
            this.editText3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.editText3.ValueItem = null;
            this.dcmBase.SetValueMember(this.editText3, "");
            this.editText4.DisplayItem = "-";
            this.dcmBase.SetDisplayMember(this.editText4, "BabyHeight");
            this.editText4.EmptyTextTip = "";
            this.editText4.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcmBase.SetEnterIsTab(this.editText4, true);
            this.dcmBase.SetIsUse(this.editText4, true);
            this.editText4.Location = new System.Drawing.Point(738, 108);
            this.editText4.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.editText4.Name = "editText4";
            this.editText4.RealValue = "-";
            this.editText4.Size = new System.Drawing.Size(43, 23);
            this.editText4.TabIndex = 0;
            this.dcmBase.SetTabIndex(this.editText4, 0);
            this.editText4.TabStop = false;
            this.editText4.Text = "-";
            this.editText4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.editText4.ValueItem = null;
            this.dcmBase.SetValueMember(this.editText4, "");
            this.coBoxAllergy.DisplayItem = "";
            this.dcmBase.SetDisplayMember(this.coBoxAllergy, "Allergy");
            this.coBoxAllergy.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dcmBase.SetEnterIsTab(this.coBoxAllergy, true);
            this.coBoxAllergy.FormattingEnabled = true;
            this.dcmBase.SetIsUse(this.coBoxAllergy, true);
            this.coBoxAllergy.Items.AddRange(new object[] {
            "-",
            "1",
            "2"});
            this.coBoxAllergy.Location = new System.Drawing.Point(108, 487);
            this.coBoxAllergy.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.coBoxAllergy.Name = "coBoxAllergy";
            this.coBoxAllergy.Size = new System.Drawing.Size(45, 22);
            this.coBoxAllergy.TabIndex = 71;
            this.dcmBase.SetTabIndex(this.coBoxAllergy, 71);
            this.coBoxAllergy.TabStop = false;
            this.coBoxAllergy.ValueItem = -1;
            this.dcmBase.SetValueMember(this.coBoxAllergy, "");
            this.coBoxDeathCheck.DisplayItem = "";
            this.dcmBase.SetDisplayMember(this.coBoxDeathCheck, "DeathCheck");
            this.coBoxDeathCheck.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dcmBase.SetEnterIsTab(this.coBoxDeathCheck, true);
            this.coBoxDeathCheck.FormattingEnabled = true;
            this.dcmBase.SetIsUse(this.coBoxDeathCheck, true);
            this.coBoxDeathCheck.Items.AddRange(new object[] {
            "-",
            "1",
            "2"});
            this.coBoxDeathCheck.Location = new System.Drawing.Point(633, 487);
            this.coBoxDeathCheck.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.coBoxDeathCheck.Name = "coBoxDeathCheck";
            this.coBoxDeathCheck.Size = new System.Drawing.Size(45, 22);
            this.coBoxDeathCheck.TabIndex = 73;
            this.dcmBase.SetTabIndex(this.coBoxDeathCheck, 73);
            this.coBoxDeathCheck.TabStop = false;
            this.coBoxDeathCheck.ValueItem = -1;
            this.dcmBase.SetValueMember(this.coBoxDeathCheck, "");
            this.coBoxBloodType.DisplayItem = "";
            this.dcmBase.SetDisplayMember(this.coBoxBloodType, "BloodType");
            this.coBoxBloodType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dcmBase.SetEnterIsTab(this.coBoxBloodType, true);
            this.coBoxBloodType.FormattingEnabled = true;
            this.dcmBase.SetIsUse(this.coBoxBloodType, true);
            this.coBoxBloodType.Items.AddRange(new object[] {
            "-",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6"});
            this.coBoxBloodType.Location = new System.Drawing.Point(108, 513);
            this.coBoxBloodType.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.coBoxBloodType.Name = "coBoxBloodType";
            this.coBoxBloodType.Size = new System.Drawing.Size(45, 22);
            this.coBoxBloodType.TabIndex = 74;
            this.dcmBase.SetTabIndex(this.coBoxBloodType, 74);
            this.coBoxBloodType.TabStop = false;
            this.coBoxBloodType.ValueItem = -1;
            this.dcmBase.SetValueMember(this.coBoxBloodType, "");
            this.coBoxBloodTypeRh.DisplayItem = "";
            this.dcmBase.SetDisplayMember(this.coBoxBloodTypeRh, "BloodTypeRh");
            this.coBoxBloodTypeRh.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dcmBase.SetEnterIsTab(this.coBoxBloodTypeRh, true);
            this.coBoxBloodTypeRh.FormattingEnabled = true;
            this.dcmBase.SetIsUse(this.coBoxBloodTypeRh, true);
            this.coBoxBloodTypeRh.Items.AddRange(new object[] {
            "-",
            "1",
            "2",
            "3",
            "4"});
            this.coBoxBloodTypeRh.Location = new System.Drawing.Point(491, 513);
            this.coBoxBloodTypeRh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.coBoxBloodTypeRh.Name = "coBoxBloodTypeRh";
            this.coBoxBloodTypeRh.Size = new System.Drawing.Size(45, 22);
            this.coBoxBloodTypeRh.TabIndex = 75;
            this.dcmBase.SetTabIndex(this.coBoxBloodTypeRh, 75);
            this.coBoxBloodTypeRh.TabStop = false;
            this.coBoxBloodTypeRh.ValueItem = -1;
            this.dcmBase.SetValueMember(this.coBoxBloodTypeRh, "");
            this.coBoxIn31Day.DisplayItem = "";
            this.dcmBase.SetDisplayMember(this.coBoxIn31Day, "In31Day");
            this.coBoxIn31Day.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dcmBase.SetEnterIsTab(this.coBoxIn31Day, true);
            this.coBoxIn31Day.FormattingEnabled = true;
            this.dcmBase.SetIsUse(this.coBoxIn31Day, true);
            this.coBoxIn31Day.Items.AddRange(new object[] {
            "-",
            "1",
            "2"});
            this.coBoxIn31Day.Location = new System.Drawing.Point(215, 646);
            this.coBoxIn31Day.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.coBoxIn31Day.Name = "coBoxIn31Day";
            this.coBoxIn31Day.Size = new System.Drawing.Size(45, 22);
            this.coBoxIn31Day.TabIndex = 96;
            this.dcmBase.SetTabIndex(this.coBoxIn31Day, 96);
            this.coBoxIn31Day.TabStop = false;
            this.coBoxIn31Day.ValueItem = -1;
            this.dcmBase.SetValueMember(this.coBoxIn31Day, "");
            this.txtCureType.DisplayItem = "";
            this.dcmBase.SetDisplayMember(this.txtCureType, "CureTypeName");
            this.txtCureType.EmptyTextTip = "回车检索";
            this.txtCureType.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcmBase.SetEnterIsTab(this.txtCureType, false);
            this.dcmBase.SetIsUse(this.txtCureType, true);
            this.txtCureType.Location = new System.Drawing.Point(311, 316);
            this.txtCureType.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtCureType.Name = "txtCureType";
            this.txtCureType.RealValue = "";
            this.txtCureType.Size = new System.Drawing.Size(103, 23);
            this.txtCureType.TabIndex = 46;
            this.dcmBase.SetTabIndex(this.txtCureType, 46);
            this.txtCureType.ValueItem = null;
            this.dcmBase.SetValueMember(this.txtCureType, "CureType");
            this.ucPageNav.AutoSize = true;
            this.ucPageNav.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ucPageNav.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ucPageNav.IsMini = false;
            this.ucPageNav.Location = new System.Drawing.Point(3, 761);
            this.ucPageNav.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ucPageNav.Name = "ucPageNav";
            this.ucPageNav.Size = new System.Drawing.Size(609, 42);
            this.ucPageNav.TabIndex = 42;
            this.dgvPat.AllowUserToAddRows = false;
            this.dgvPat.AllowUserToDeleteRows = false;
            this.dgvPat.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            this.dgvPat.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvPat.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCells;
            this.dgvPat.BackgroundColor = System.Drawing.Color.Snow;
            this.dgvPat.CheckBoxCellClick = false;
            this.dgvPat.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPat.DisplayRowNo = false;
            this.dgvPat.DisplayRowNoStyle = EvtaVia.Win.Controls.GridView.RowNoStyle.CustomColumn;
            this.dgvPat.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvPat.InputEditSkipMode = 0;
            this.dgvPat.Location = new System.Drawing.Point(3, 98);
            this.dgvPat.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dgvPat.MultiSelect = false;
            this.dgvPat.Name = "dgvPat";
            this.dgvPat.ReadOnly = true;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.dgvPat.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvPat.RowTemplate.Height = 23;
            this.dgvPat.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvPat.Size = new System.Drawing.Size(609, 663);
            this.dgvPat.TabIndex = 43;
            this.dgvPat.UseControlStyle = true;
            this.dgvPat.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvPat_CellDoubleClick);
            this.groupBox1.Controls.Add(this.dgvPat);
            this.groupBox1.Controls.Add(this.toolStrip3);
            this.groupBox1.Controls.Add(this.toolStrip2);
            this.groupBox1.Controls.Add(this.ucPageNav);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Left;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox1.Size = new System.Drawing.Size(615, 805);
            this.groupBox1.TabIndex = 44;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "患者列表";
            this.toolStrip3.AutoSize = false;
            this.toolStrip3.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.toolStrip3.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabel4,
            this.tsCoBoxDept,
            this.toolStripLabel5,
            this.tsCoBoxIptStatus,
            this.toolStripLabel6,
            this.tsTxtSearch,
            this.tsBtnSearch});
            this.toolStrip3.Location = new System.Drawing.Point(3, 59);
            this.toolStrip3.Name = "toolStrip3";
            this.toolStrip3.Size = new System.Drawing.Size(609, 39);
            this.toolStrip3.TabIndex = 45;
            this.toolStrip3.Text = "工具栏";
            this.toolStripLabel4.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.toolStripLabel4.Name = "toolStripLabel4";
            this.toolStripLabel4.Size = new System.Drawing.Size(35, 36);
            this.toolStripLabel4.Text = "科室";
            this.tsCoBoxDept.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tsCoBoxDept.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsCoBoxDept.Name = "tsCoBoxDept";
            this.tsCoBoxDept.Size = new System.Drawing.Size(88, 39);
            this.toolStripLabel5.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.toolStripLabel5.Name = "toolStripLabel5";
            this.toolStripLabel5.Size = new System.Drawing.Size(35, 36);
            this.toolStripLabel5.Text = "状态";
            this.tsCoBoxIptStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tsCoBoxIptStatus.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsCoBoxIptStatus.Name = "tsCoBoxIptStatus";
            this.tsCoBoxIptStatus.Size = new System.Drawing.Size(88, 39);
            this.toolStripLabel6.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.toolStripLabel6.Name = "toolStripLabel6";
            this.toolStripLabel6.Size = new System.Drawing.Size(35, 36);
            this.toolStripLabel6.Text = "搜索";
            this.tsTxtSearch.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsTxtSearch.Margin = new System.Windows.Forms.Padding(5);
            this.tsTxtSearch.Name = "tsTxtSearch";
            this.tsTxtSearch.Size = new System.Drawing.Size(106, 29);
            this.tsTxtSearch.ToolTipText = "输入回车进行快速检索";
            this.tsBtnSearch.BackColor = System.Drawing.Color.Transparent;
            this.tsBtnSearch.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsBtnSearch.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsBtnSearch.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.tsBtnSearch.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnSearch.Image")));
            this.tsBtnSearch.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsBtnSearch.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnSearch.Margin = new System.Windows.Forms.Padding(0, 0, 0, 5);
            this.tsBtnSearch.Name = "tsBtnSearch";
            this.tsBtnSearch.Size = new System.Drawing.Size(36, 34);
            this.tsBtnSearch.Text = "搜索";
            this.toolStrip2.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabel8,
            this.tsDtpStartDate,
            this.toolStripLabel3,
            this.tsDtpEndDate,
            this.tsAdSearch,
            this.toolStripSeparator1,
            this.tsBtnPrint});
            this.toolStrip2.Location = new System.Drawing.Point(3, 18);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.Size = new System.Drawing.Size(609, 41);
            this.toolStrip2.TabIndex = 44;
            this.toolStrip2.Text = "工具栏";
            this.toolStripLabel8.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.toolStripLabel8.Name = "toolStripLabel8";
            this.toolStripLabel8.Size = new System.Drawing.Size(63, 38);
            this.toolStripLabel8.Text = "出院时间";
            this.tsDtpStartDate.AutoSize = false;
            this.tsDtpStartDate.BackColor = System.Drawing.Color.Transparent;
            this.tsDtpStartDate.Checked = true;
            this.tsDtpStartDate.CustomFormat = "yyyy-MM-dd";
            this.tsDtpStartDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.tsDtpStartDate.MaxDate = new System.DateTime(9998, 12, 31, 0, 0, 0, 0);
            this.tsDtpStartDate.Name = "tsDtpStartDate";
            this.tsDtpStartDate.ShowCheckBox = false;
            this.tsDtpStartDate.Size = new System.Drawing.Size(105, 32);
            this.tsDtpStartDate.Text = "toolStripDateTimePicker1";
            this.tsDtpStartDate.Value = new System.DateTime(2023, 7, 10, 17, 47, 28, 954);
            this.toolStripLabel3.Name = "toolStripLabel3";
            this.toolStripLabel3.Size = new System.Drawing.Size(15, 38);
            this.toolStripLabel3.Text = "-";
            this.tsDtpEndDate.AutoSize = false;
            this.tsDtpEndDate.BackColor = System.Drawing.Color.Transparent;
            this.tsDtpEndDate.Checked = true;
            this.tsDtpEndDate.CustomFormat = "yyyy-MM-dd";
            this.tsDtpEndDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.tsDtpEndDate.MaxDate = new System.DateTime(9998, 12, 31, 0, 0, 0, 0);
            this.tsDtpEndDate.Name = "tsDtpEndDate";
            this.tsDtpEndDate.ShowCheckBox = false;
            this.tsDtpEndDate.Size = new System.Drawing.Size(105, 32);
            this.tsDtpEndDate.Text = "toolStripDateTimePicker1";
            this.tsDtpEndDate.Value = new System.DateTime(2023, 7, 10, 17, 47, 28, 954);
            this.tsAdSearch.BackColor = System.Drawing.Color.Transparent;
            this.tsAdSearch.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsAdSearch.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.tsAdSearch.Image = ((System.Drawing.Image)(resources.GetObject("tsAdSearch.Image")));
            this.tsAdSearch.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsAdSearch.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsAdSearch.Name = "tsAdSearch";
            this.tsAdSearch.Size = new System.Drawing.Size(99, 38);
            this.tsAdSearch.Text = "高级搜索";
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 41);
            this.tsBtnPrint.BackColor = System.Drawing.Color.Transparent;
            this.tsBtnPrint.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsBtnPrint.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.tsBtnPrint.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnPrint.Image")));
            this.tsBtnPrint.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsBtnPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnPrint.Margin = new System.Windows.Forms.Padding(0, 0, 0, 5);
            this.tsBtnPrint.Name = "tsBtnPrint";
            this.tsBtnPrint.Size = new System.Drawing.Size(71, 36);
            this.tsBtnPrint.Text = "打印";
            this.tsBtnPrint.Click += new System.EventHandler(this.tsBtnPrint_Click);
            this.groupBox2.Controls.Add(this.tabControl1);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox2.Location = new System.Drawing.Point(618, 0);
            this.groupBox2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox2.Size = new System.Drawing.Size(911, 805);
            this.groupBox2.TabIndex = 45;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "病案编辑";
            this.tabControl1.Appearance = System.Windows.Forms.TabAppearance.Buttons;
            this.tabControl1.Controls.Add(this.tab_Base);
            this.tabControl1.Controls.Add(this.tab_Fee);
            this.tabControl1.Controls.Add(this.tab_Diag);
            this.tabControl1.Controls.Add(this.tab_Operation);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(3, 18);
            this.tabControl1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(905, 785);
            this.tabControl1.TabIndex = 42;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl_SelectedIndexChanged);
            this.tab_Base.AutoScroll = true;
            this.tab_Base.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.tab_Base.Controls.Add(this.coBoxDeathCheck);
            this.tab_Base.Controls.Add(this.coBoxBloodTypeRh);
            this.tab_Base.Controls.Add(this.coBoxBloodType);
            this.tab_Base.Controls.Add(this.coBoxIn31Day);
            this.tab_Base.Controls.Add(this.coBoxAllergy);
            this.tab_Base.Controls.Add(this.toolStrip6);
            this.tab_Base.Controls.Add(this.dtpOutTime);
            this.tab_Base.Controls.Add(this.dtpInTime);
            this.tab_Base.Controls.Add(this.dtp_QcTime);
            this.tab_Base.Controls.Add(this.editDateTimePicker1);
            this.tab_Base.Controls.Add(this.coBoxAgeUnit);
            this.tab_Base.Controls.Add(this.coBoxSex);
            this.tab_Base.Controls.Add(this.editNumber2);
            this.tab_Base.Controls.Add(this.editNumber3);
            this.tab_Base.Controls.Add(this.editNumber1);
            this.tab_Base.Controls.Add(this.editText5);
            this.tab_Base.Controls.Add(this.editText6);
            this.tab_Base.Controls.Add(this.txtIptNo);
            this.tab_Base.Controls.Add(this.editText2);
            this.tab_Base.Controls.Add(this.editText21);
            this.tab_Base.Controls.Add(this.editText24);
            this.tab_Base.Controls.Add(this.editText19);
            this.tab_Base.Controls.Add(this.editText23);
            this.tab_Base.Controls.Add(this.editText18);
            this.tab_Base.Controls.Add(this.txtIDType);
            this.tab_Base.Controls.Add(this.txtMaritalStatus);
            this.tab_Base.Controls.Add(this.txtCareer);
            this.tab_Base.Controls.Add(this.txtNativePlace);
            this.tab_Base.Controls.Add(this.editText14);
            this.tab_Base.Controls.Add(this.editText22);
            this.tab_Base.Controls.Add(this.txtResident);
            this.tab_Base.Controls.Add(this.editText10);
            this.tab_Base.Controls.Add(this.editText9);
            this.tab_Base.Controls.Add(this.txtCurrAddr);
            this.tab_Base.Controls.Add(this.editText28);
            this.tab_Base.Controls.Add(this.editText27);
            this.tab_Base.Controls.Add(this.txtCureType);
            this.tab_Base.Controls.Add(this.txtContactsRelation);
            this.tab_Base.Controls.Add(this.editText34);
            this.tab_Base.Controls.Add(this.txtTransferDept);
            this.tab_Base.Controls.Add(this.editText32);
            this.tab_Base.Controls.Add(this.txtOutDept);
            this.tab_Base.Controls.Add(this.txtInDept);
            this.tab_Base.Controls.Add(this.txtDiagOpt);
            this.tab_Base.Controls.Add(this.editText41);
            this.tab_Base.Controls.Add(this.editText45);
            this.tab_Base.Controls.Add(this.txtDoc3);
            this.tab_Base.Controls.Add(this.editText55);
            this.tab_Base.Controls.Add(this.editText66);
            this.tab_Base.Controls.Add(this.editText63);
        }
    }
}
