/*
 * Lays out a three-by-three grid of captioned registration fields and binds each one to a property
 * name through a single DCM. The fields can be filled from a found patient or from an 18-digit ID
 * number. Once the matching Set…Search method has hooked a box, Enter in the ID, name or phone box
 * searches for an existing patient; a single hit is loaded and kept in CurrPatInfo.
 * GetObjectByControl later writes the fields back to a model and links a registration to that
 * patient, and SetEmpty forgets the patient. Init must run first so the sex and ID-type lists hold
 * their dictionary items.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using EvtaVia.Extend;
using EvtaVia.Win;
using EvtaVia.Win.Controls;
using EvtaVia.Win.Extend;
using His.Com.Enums;
using His.DBModel;

namespace His.Com.Win
{
    /// <summary>
    /// 挂号患者信息录入：姓名、性别、年龄、出生日期、证件、电话、地址，绑定到 Chr_Reg（或
    /// Pat_Info）的同名属性。证件号、姓名、电话回车可检索已有患者（CurrPatInfo）。
    /// </summary>
    public class UcRegInfo : UserControl
    {
        /// <summary>
        /// One binder holds every control-to-property link made by Add, so SetObjectToControl,
        /// GetObjectByControl and SetEmpty act on all fields at once.
        /// </summary>
        readonly DCM dcm = new DCM(new System.ComponentModel.Container());
        readonly EditText txtPatName = new EditText(), txtIDNo = new EditText(), txtPhoneNo = new EditText(), txtAddress = new EditText(), txtNation = new EditText();
        readonly EditComboBox coBoxSex = new EditComboBox(), coBoxIDType = new EditComboBox(), coBoxAgeUnit = new EditComboBox();
        readonly EditNumber txtAge = new EditNumber { FormatString = "0", PrefixSign = "" };
        readonly EditDatePicker dtpBirthday = new EditDatePicker();

        public UcRegInfo()
        {
            Size = new Size(620, 96);
            Add("姓名", txtPatName, "PatName", 0, 0, 120);
            Add("性别", coBoxSex, "SexName", 1, 0, 60);
            Add("年龄", txtAge, "Age", 2, 0, 50);
            coBoxAgeUnit.Items.AddRange(new object[] { "岁", "月", "天" });
            // Placed after Add has positioned txtAge. Its right edge is 478 + 50 = 528, so the
            // unit box starts at x 530 and ends at 574, inside the 620 width.
            coBoxAgeUnit.Location = new Point(txtAge.Right + 2, txtAge.Top);
            coBoxAgeUnit.Width = 44;
            Controls.Add(coBoxAgeUnit);
            dcm.SetDisplayMember(coBoxAgeUnit, "AgeUnit");
            Add("出生日期", dtpBirthday, "Birthday", 0, 1, 120);
            Add("证件类型", coBoxIDType, "IDType", 1, 1, 60);
            Add("证件号", txtIDNo, "IDNo", 2, 1, 150);
            Add("电话", txtPhoneNo, "PhoneNo", 0, 2, 120);
            Add("民族", txtNation, "Nation", 1, 2, 60);
            Add("地址", txtAddress, "Address", 2, 2, 150);
            // Leaving the birth date recomputes the age, so a date typed later overrides an age
            // entered earlier.
            dtpBirthday.Leave += (s, e) => SetAge();
        }

        void Add(string caption, Control ctl, string member, int col, int row, int width)
        {
            // Columns are 205 px apart and rows 30 px apart. For column 2, row 1 the caption lands
            // at (418, 34) and the field 60 px to its right at x 478. The caption is moved 3 px
            // down to line up with the field text.
            var x = 8 + col * 205;
            var y = 4 + row * 30;
            Controls.Add(new Label { Text = caption, Location = new Point(x, y + 3), Size = new Size(56, 22), TextAlign = ContentAlignment.MiddleRight });
            ctl.Location = new Point(x + 60, y);
            ctl.Width = width;
            Controls.Add(ctl);
            dcm.SetDisplayMember(ctl, member);
        }

        /// <summary>
        /// 检索到的已有患者；没有时为 null
        /// </summary>
        public Pat_Info CurrPatInfo { get; private set; }

        public void Init()
        {
            // Returns at design time, so the designer loads no dictionaries.
            if (DesignMode) return;
            var dicts = DictHelper.GetDicts(EmDictType.Sex, EmDictType.IDType);
            ComBoxEx.BindDict(coBoxSex, dicts, EmDictType.Sex, null, false);
            ComBoxEx.BindDict(coBoxIDType, dicts, EmDictType.IDType, null, false);
            // Age starts in years until a birth date or a loaded patient changes it.
            coBoxAgeUnit.Text = "岁";
        }

        void SetAge()
        {
            // Counts whole years, dropping one when this year's birthday is still ahead. For
            // example, a year difference of 34 with the birthday later in the year than today
            // gives 33.
            var age = DateTime.Now.Year - dtpBirthday.Value.Year;
            if (dtpBirthday.Value > DateTime.Now.AddYears(-age)) age--;
            // A birth date in the future (negative age) or an age of 200 or more leaves both the
            // age and its unit untouched.
            if (age >= 0 && age < 200)
            {
                txtAge.Value = age;
                coBoxAgeUnit.Text = "岁";
            }
        }

        /// <summary>
        /// 证件号回车：查找已有患者，否则由身份证号取出生日期和性别
        /// </summary>
        public void SetAnalyIDNo()
        {
            // Each call adds one more handler, so calling it twice runs the lookup twice on every
            // Enter.
            txtIDNo.KeyDown += (s, e) =>
            {
                if (e.KeyCode != Keys.Return || txtIDNo.Text.IsEmpty()) return;
                // An exact ID match loads the stored patient and stops. Only when nothing is found
                // are the birth date and sex read from the number itself.
                if (SearchPat(EmPatSearchEqual.证件号, txtIDNo.Text)) return;
                SetIdNo(txtIDNo.Text, null);
            };
        }

        public void SetNameSearch()
        {
            txtPatName.KeyDown += (s, e) =>
            {
                if (e.KeyCode == Keys.Return && txtPatName.Text.IsNotEmpty()) SearchPat(EmPatSearchLike.姓名模糊查找, txtPatName.Text);
            };
        }

        public void SetPhoneSearch()
        {
            txtPhoneNo.KeyDown += (s, e) =>
            {
                if (e.KeyCode == Keys.Return && txtPhoneNo.Text.IsNotEmpty()) SearchPat(EmPatSearchLike.电话模糊查找, txtPhoneNo.Text);
            };
        }

        bool SearchPat(EmPatSearchEqual type, string val)
        {
            return SetPat(QueryHelper.M.GetPatInfo(type, val));
        }

        bool SearchPat(EmPatSearchLike type, string val)
        {
            var list = QueryHelper.M.GetPatInfos(type, val);
            // Only a single hit is taken. No match or several matches return false and change
            // nothing, so a common name fills no fields.
            return SetPat(list?.Count == 1 ? list[0] : null);
        }

        bool SetPat(Pat_Info pat)
        {
            if (pat == null) return false;
            SetControlByPatInfo(pat);
            return true;
        }

        /// <summary>
        /// 由身份证号（18位）填写证件号、姓名、出生日期、性别和年龄
        /// </summary>
        public void SetIdNo(string idNo, string patName)
        {
            txtIDNo.Text = idNo;
            if (patName.IsNotEmpty()) txtPatName.Text = patName;
            // Any other length keeps only the typed number and name.
            if (idNo == null || idNo.Length != 18) return;
            // Characters 7 to 14 hold the birth date as yyyyMMdd. An invalid date stops here,
            // after the ID and name have been written.
            if (!DateTime.TryParseExact(idNo.Substring(6, 8), "yyyyMMdd", null, System.Globalization.DateTimeStyles.None, out var birthday)) return;
            dtpBirthday.Value = birthday;
            // The 17th character decides sex: odd gives 男 (for example '3', since 3 % 2 = 1), even
            // gives 女.
            coBoxSex.Text = (idNo[16] - '0') % 2 == 1 ? "男" : "女";
            SetAge();
        }

        public void SetControlByPatInfo(Pat_Info pat)
        {
            if (pat == null) return;
            CurrPatInfo = pat;
            dcm.SetObjectToControl(pat);
            // The age is recomputed from the loaded birth date, replacing whatever age value was
            // bound.
            SetAge();
        }

        public void SetObjectToControl(object model)
        {
            dcm.SetObjectToControl(model);
        }

        public void GetObjectByControl(object model)
        {
            dcm.GetObjectByControl(model);
            // Only a registration with no patient id yet is linked to the found patient; an
            // existing link is kept.
            if (CurrPatInfo != null && model is Chr_Reg reg && reg.PatInfoId.IsEmpty()) reg.PatInfoId = CurrPatInfo.Id;
        }

        public void SetControlFocus(string propertyName)
        {
            if (propertyName.IsNotEmpty()) dcm.SetControlFocus(propertyName);
        }

        public void SetEmpty()
        {
            // Clearing CurrPatInfo keeps the next registration from being linked to the previous
            // patient.
            CurrPatInfo = null;
            dcm.SetControlValueEmpty();
        }
    }
}
