/*
 * Holds one row of the drug item table as an entity. It has 59 private backing fields, 59 public
 * column-name constants and 59 properties, one of each per column. Every property setter follows
 * the same sequence inherited from EntityBase: it calls OnPropertyChanged, stores the value unless
 * that call returns false, and then reports the column through SetFieldChanged. The Entity
 * attribute on each property gives it a column name and a position from 0 to 58, with Id marked as
 * the primary key. Beyond this the class has no logic: it neither validates values nor keeps
 * related columns consistent.
 */
using System;
using EvtaVia.ORM.Entitys;
using His.DBModel;

namespace His.DBModel {
    /// <summary>
    /// 药品库表Model
    /// </summary>
    public class Med_Item : EntityBase
    {

		#region Model

        /// <summary>
        /// Backing fields, one per column, in the same order as the constants and the Entity
        /// positions. Nothing initializes them, so a new instance holds type defaults: null for
        /// every string, false for every bool, 0 for SellPrice and DateTime.MinValue for AddTime.
        /// </summary>
        private string _Id;
		private string _HosId;
		private string _ItemNo;
		private string _ItemNoCust;
		private string _ItemName;
        private string _EasyCode;
		private string _ItemTypeCode;
		private string _ItemTypeName;
		private string _FeeTypeCode;
		private string _FeeTypeName;
		private string _ItemGradeCode;
		private string _ItemGradeName;
		private string _Unit;
		private string _Classify1Id;
		private string _Classify1Name;
		private string _Classify2Id;
		private string _Classify2Name;
		private string _Classify3Id;
        private string _Classify3Name;
        private string _FeeType1Id;
        private string _FeeType1Name;
        private string _FeeType2Id;
        private string _FeeType2Name;
        private string _FeeType3Id;
        private string _FeeType3Name;
        private string _Specs;
		/// <summary>
		/// Not nullable, so an item whose price was never assigned reads as 0 rather than null.
		/// This field alone cannot tell an unset price from a zero price.
		/// </summary>
		private decimal _SellPrice;
		/// <summary>
		/// Nullable, unlike SellPrice, so a missing scale stays null and is distinct from an
		/// explicit 0.
		/// </summary>
		private decimal? _EmerScale;
		private bool _IsOutpatient;
		private bool _IsInpatient;
		private bool _IsConfirm;
		private bool _IsMaterial;
        private string _MaterialId;
        private bool _IsValid;
        private bool _IsBindMI;
        private string _MICode;
        private string _MIName;
        private string _MIRemark;
		private string _RelationId;
		private string _SrcId;
		private string _FactoryId;
		private string _FactoryName;
        private string _ExecDeptId;
        private string _ExecDeptName;
		private string _NMPN;
		private string _Ex01;
		private string _Ex02;
		private string _Ex03;
		private string _Ex04;
		private string _Ex05;
		private string _Remark;
        private string _Remark2;
		/// <summary>
		/// Not nullable: until a value is assigned this reads DateTime.MinValue, and that is what
		/// an instance built with the empty constructor carries.
		/// </summary>
		private DateTime _AddTime;
		private string _AddUserId;
		private string _AddHost;
		/// <summary>
		/// Nullable, so a row that has never had a modification time assigned keeps null here,
		/// while AddTime always holds some date.
		/// </summary>
		private DateTime? _LastTime;
        private string _LastHost;
		private string _LastUserId;
        private bool _IsExecDeptByAdd;

        #region 字段名定义常量

        /// <summary>
        /// Each constant repeats the property name and the column name given in that property's
        /// Entity attribute. The setters pass these constants to OnPropertyChanged and
        /// SetFieldChanged, so if a constant and its attribute disagreed, a change would be
        /// reported under a name other than the mapped column. Being public const, the strings are
        /// copied into referencing assemblies at compile time, so changing one means rebuilding
        /// those assemblies too.
        /// </summary>
        public const string CNId = "Id";
        public const string CNHosId = "HosId";
        public const string CNItemNo = "ItemNo";
        public const string CNItemNoCust = "ItemNoCust";
        public const string CNItemName = "ItemName";
        public const string CNEasyCode = "EasyCode";
        public const string CNItemTypeCode = "ItemTypeCode";
        public const string CNItemTypeName = "ItemTypeName";
        public const string CNFeeTypeCode = "FeeTypeCode";
        public const string CNFeeTypeName = "FeeTypeName";
        public const string CNItemGradeCode = "ItemGradeCode";
        public const string CNItemGradeName = "ItemGradeName";
        public const string CNUnit = "Unit";
        public const string CNClassify1Id = "Classify1Id";
        public const string CNClassify1Name = "Classify1Name";
        public const string CNClassify2Id = "Classify2Id";
        public const string CNClassify2Name = "Classify2Name";
        public const string CNClassify3Id = "Classify3Id";
        public const string CNClassify3Name = "Classify3Name";
        public const string CNFeeType1Id = "FeeType1Id";
        public const string CNFeeType1Name = "FeeType1Name";
        public const string CNFeeType2Id = "FeeType2Id";
        public const string CNFeeType2Name = "FeeType2Name";
        public const string CNFeeType3Id = "FeeType3Id";
        public const string CNFeeType3Name = "FeeType3Name";
        public const string CNSpecs = "Specs";
        public const string CNSellPrice = "SellPrice";
        public const string CNEmerScale = "EmerScale";
        public const string CNIsOutpatient = "IsOutpatient";
        public const string CNIsInpatient = "IsInpatient";
        public const string CNIsConfirm = "IsConfirm";
        public const string CNIsMaterial = "IsMaterial";
        public const string CNMaterialId = "MaterialId";
        public const string CNIsValid = "IsValid";
        public const string CNIsBindMI = "IsBindMI";
        public const string CNMICode = "MICode";
        public const string CNMIName = "MIName";
        public const string CNMIRemark = "MIRemark";
        public const string CNRelationId = "RelationId";
        public const string CNSrcId = "SrcId";
        public const string CNFactoryId = "FactoryId";
        public const string CNFactoryName = "FactoryName";
        public const string CNExecDeptId = "ExecDeptId";
        public const string CNExecDeptName = "ExecDeptName";
        public const string CNNMPN = "NMPN";
        public const string CNEx01 = "Ex01";
        public const string CNEx02 = "Ex02";
        public const string CNEx03 = "Ex03";
        public const string CNEx04 = "Ex04";
        public const string CNEx05 = "Ex05";
        public const string CNRemark = "Remark";
        public const string CNRemark2 = "Remark2";
        public const string CNAddTime = "AddTime";
        public const string CNAddUserId = "AddUserId";
        public const string CNAddHost = "AddHost";
        public const string CNLastTime = "LastTime";
        public const string CNLastHost = "LastHost";
        public const string CNLastUserId = "LastUserId";
        public const string CNIsExecDeptByAdd = "IsExecDeptByAdd";
        #endregion

        #region Model

        /// <summary>
        /// 药剂 药剂编码（HIS_ITEM|ITEM_NO）主键
        /// </summary>
		[Entity("Id",0,true,IsPrimaryKey=true)]
		public string Id {
			// The shared setter sequence, repeated in every property. OnPropertyChanged receives
			// the column constant, the current field value and the incoming value; a false result
			// returns at once, leaving the field untouched and nothing recorded. SetFieldChanged
			// runs only after the assignment, so the column is recorded while the field already
			// holds the new value. Id is the primary key, yet it goes through the same check with
			// no extra guard.
			set
			{
                if (OnPropertyChanged(CNId, _Id, value) == false) return; 
				_Id=value;
				SetFieldChanged(CNId);
			}
			get{return _Id;}
		}
        /// <summary>
        /// 机构 机构编码
        /// </summary>
		[Entity("HosId",1,true)]
		public string HosId {
			// Nothing here ties HosId to ItemNo; the class does not check that ItemNo is unique
			// within one HosId.
			set
			{
                if (OnPropertyChanged(CNHosId, _HosId, value) == false) return; 
				_HosId=value;
				SetFieldChanged(CNHosId);
			}
			get{return _HosId;}
		}
        /// <summary>
        /// 项目编码 本机构编码,不重复
        /// </summary>
		[Entity("ItemNo",2,true)]
		public string ItemNo {
			// ItemNo is a required-flagged column in the attribute, but the setter itself accepts
			// null or empty and passes them to OnPropertyChanged like any other value.
			set
			{
                if (OnPropertyChanged(CNItemNo, _ItemNo, value) == false) return; 
				_ItemNo=value;
				SetFieldChanged(CNItemNo);
			}
			get{return _ItemNo;}
		}
        /// <summary>
        /// 客户编码 自定义项目编码,可不填写
        /// </summary>
		[Entity("ItemNoCust",3)]
		public string ItemNoCust {
			// Optional column: null and empty strings go straight to OnPropertyChanged, and no
			// setter in this class trims, checks length or normalizes case.
			set
			{
                if (OnPropertyChanged(CNItemNoCust, _ItemNoCust, value) == false) return; 
				_ItemNoCust=value;
				SetFieldChanged(CNItemNoCust);
			}
			get{return _ItemNoCust;}
		}
        /// <summary>
        /// 项目名称
        /// </summary>
		[Entity("ItemName",4,true)]
		public string ItemName {
			set
			{
                if (OnPropertyChanged(CNItemName, _ItemName, value) == false) return; 
				_ItemName=value;
				SetFieldChanged(CNItemName);
			}
			get{return _ItemName;}
		}
        /// <summary>
        /// 助记码
        /// </summary>
		[Entity("EasyCode",5)]
		public string EasyCode {
			// EasyCode is stored as given; it is not computed from ItemName here, so changing the
			// name leaves the code as it was.
			set
			{
                if (OnPropertyChanged(CNEasyCode, _EasyCode, value) == false) return; 
				_EasyCode=value;
				SetFieldChanged(CNEasyCode);
			}
			get{return _EasyCode;}
		}
        /// <summary>
        /// 药品类型编码 药品：药费、诊疗：化验费等
        /// </summary>
		[Entity("ItemTypeCode",6,true)]
		public string ItemTypeCode {
			// Code and name are separate columns with independent setters. Assigning ItemTypeCode
			// leaves ItemTypeName unchanged, so a caller changing the type must assign both.
			set
			{
                if (OnPropertyChanged(CNItemTypeCode, _ItemTypeCode, value) == false) return; 
				_ItemTypeCode=value;
				SetFieldChanged(CNItemTypeCode);
			}
			get{return _ItemTypeCode;}
		}
        /// <summary>
        /// 药品类型名称
        /// </summary>
		[Entity("ItemTypeName",7,true)]
		public string ItemTypeName {
			set
			{
                if (OnPropertyChanged(CNItemTypeName, _ItemTypeName, value) == false) return; 
				_ItemTypeName=value;
				SetFieldChanged(CNItemTypeName);
			}
			get{return _ItemTypeName;}
		}
        /// <summary>
        /// 收费类别编码 门诊处方费用类型用的类别：药品费用
        /// </summary>
		[Entity("FeeTypeCode",8,true)]
		public string FeeTypeCode {
			// FeeTypeCode is a column separate from the FeeType1Id to FeeType3Id group below; the
			// class derives neither from the other.
			set
			{
                if (OnPropertyChanged(CNFeeTypeCode, _FeeTypeCode, value) == false) return; 
				_FeeTypeCode=value;
				SetFieldChanged(CNFeeTypeCode);
			}
			get{return _FeeTypeCode;}
		}
        /// <summary>
        /// 收费类别名称
        /// </summary>
		[Entity("FeeTypeName",9)]
		public string FeeTypeName {
			// FeeTypeName may stay null while FeeTypeCode is set, since each setter only touches
			// its own field.
			set
			{
                if (OnPropertyChanged(CNFeeTypeName, _FeeTypeName, value) == false) return; 
				_FeeTypeName=value;
				SetFieldChanged(CNFeeTypeName);
			}
			get{return _FeeTypeName;}
		}
        /// <summary>
        /// 收费等级，医保配置，甲类、乙类丙类等
        /// </summary>
		[Entity("ItemGradeCode",10)]
		public string ItemGradeCode {
			// ItemGradeCode and ItemGradeName form another code and name pair with no coupling
			// between their setters.
			set
			{
                if (OnPropertyChanged(CNItemGradeCode, _ItemGradeCode, value) == false) return; 
				_ItemGradeCode=value;
				SetFieldChanged(CNItemGradeCode);
			}
			get{return _ItemGradeCode;}
		}
		/// <summary>
		/// The second attribute argument is the column position. Positions run without gaps from 0
		/// on Id to 58 on IsExecDeptByAdd, matching the order of the fields and constants.
		/// </summary>
		[Entity("ItemGradeName",11)]
		public string ItemGradeName {
			set
			{
                if (OnPropertyChanged(CNItemGradeName, _ItemGradeName, value) == false) return; 
				_ItemGradeName=value;
				SetFieldChanged(CNItemGradeName);
			}
			get{return _ItemGradeName;}
		}
        /// <summary>
        /// 计价单位
        /// </summary>
		[Entity("Unit",12)]
		public string Unit {
			set
			{
                if (OnPropertyChanged(CNUnit, _Unit, value) == false) return; 
				_Unit=value;
				SetFieldChanged(CNUnit);
			}
			get{return _Unit;}
		}
        /// <summary>
        /// 使用科别1
        /// </summary>
		[Entity("Classify1Id",13)]
		public string Classify1Id {
			// The three Classify levels are independent pairs. Level 2 or 3 can be set while level
			// 1 is null, and no order among them is enforced.
			set
			{
                if (OnPropertyChanged(CNClassify1Id, _Classify1Id, value) == false) return; 
				_Classify1Id=value;
				SetFieldChanged(CNClassify1Id);
			}
			get{return _Classify1Id;}
		}
		[Entity("Classify1Name",14)]
		public string Classify1Name {
			set
			{
                if (OnPropertyChanged(CNClassify1Name, _Classify1Name, value) == false) return; 
				_Classify1Name=value;
				SetFieldChanged(CNClassify1Name);
			}
			get{return _Classify1Name;}
		}
        /// <summary>
        /// 使用科别2
        /// </summary>
		[Entity("Classify2Id",15)]
		public string Classify2Id {
			set
			{
                if (OnPropertyChanged(CNClassify2Id, _Classify2Id, value) == false) return; 
				_Classify2Id=value;
				SetFieldChanged(CNClassify2Id);
			}
			get{return _Classify2Id;}
		}
		[Entity("Classify2Name",16)]
		public string Classify2Name {
			set
			{
                if (OnPropertyChanged(CNClassify2Name, _Classify2Name, value) == false) return; 
				_Classify2Name=value;
				SetFieldChanged(CNClassify2Name);
			}
			get{return _Classify2Name;}
		}
        /// <summary>
        /// 使用科别3
        /// </summary>
		[Entity("Classify3Id",17)]
		public string Classify3Id {
			set
			{
                if (OnPropertyChanged(CNClassify3Id, _Classify3Id, value) == false) return; 
				_Classify3Id=value;
				SetFieldChanged(CNClassify3Id);
			}
			get{return _Classify3Id;}
		}
		[Entity("Classify3Name",18)]
        public string Classify3Name {
			set
			{
                if (OnPropertyChanged(CNClassify3Name, _Classify3Name, value) == false) return; 
				_Classify3Name=value;
				SetFieldChanged(CNClassify3Name);
			}
			get{return _Classify3Name;}
		}
        /// <summary>
        /// 收费分类1
        /// </summary>
        [Entity("FeeType1Id", 19)]
        public string FeeType1Id {
            // FeeType1 to FeeType3 repeat the Classify layout: an id and a name per level, each
            // set on its own, at positions 19 to 24.
            set {
                if (OnPropertyChanged(CNFeeType1Id, _FeeType1Id, value) == false) return;
                _FeeType1Id = value;
                SetFieldChanged(CNFeeType1Id);
            }
            get { return _FeeType1Id; }
        }
        [Entity("FeeType1Name", 20)]
        public string FeeType1Name {
            set {
                if (OnPropertyChanged(CNFeeType1Name, _FeeType1Name, value) == false) return;
                _FeeType1Name = value;
                SetFieldChanged(CNFeeType1Name);
            }
            get { return _FeeType1Name; }
        }
        /// <summary>
        /// 收费分类2
        /// </summary>
        [Entity("FeeType2Id", 21)]
        public string FeeType2Id {
            set {
                if (OnPropertyChanged(CNFeeType2Id, _FeeType2Id, value) == false) return;
                _FeeType2Id = value;
                SetFieldChanged(CNFeeType2Id);
            }
            get { return _FeeType2Id; }
        }
        [Entity("FeeType2Name",22)]
        public string FeeType2Name {
            set {
                if (OnPropertyChanged(CNFeeType2Name, _FeeType2Name, value) == false) return;
                _FeeType2Name = value;
                SetFieldChanged(CNFeeType2Name);
            }
            get { return _FeeType2Name; }
        }
        /// <summary>
        /// 收费分类3
        /// </summary>
        [Entity("FeeType3Id", 23)]
        public string FeeType3Id {
            set {
                if (OnPropertyChanged(CNFeeType3Id, _FeeType3Id, value) == false) return;
                _FeeType3Id = value;
                SetFieldChanged(CNFeeType3Id);
            }
            get { return _FeeType3Id; }
        }
        [Entity("FeeType3Name",24)]
        public string FeeType3Name {
            set {
                if (OnPropertyChanged(CNFeeType3Name, _FeeType3Name, value) == false) return;
                _FeeType3Name = value;
                SetFieldChanged(CNFeeType3Name);
            }
            get { return _FeeType3Name; }
        }
        /// <summary>
        /// 规格 指药品单个规格描述,药费包含该项
        /// </summary>
		[Entity("Specs",25)]
		public string Specs {
			set
			{
                if (OnPropertyChanged(CNSpecs, _Specs, value) == false) return; 
				_Specs=value;
				SetFieldChanged(CNSpecs);
			}
			get{return _Specs;}
		}
        /// <summary>
        /// 零售价
        /// </summary>
		[Entity("SellPrice",26,true)]
		public decimal SellPrice {
			// No range check: negative amounts and any number of decimal places reach
			// OnPropertyChanged unchanged.
			set
			{
                if (OnPropertyChanged(CNSellPrice, _SellPrice, value) == false) return; 
				_SellPrice=value;
				SetFieldChanged(CNSellPrice);
			}
			get{return _SellPrice;}
		}
        /// <summary>
        /// 应急用药规模 应急包按配置规模供应商品
        /// </summary>
		[Entity("EmerScale",27)]
		public decimal? EmerScale {
			// Both the old and the new value may be null here. Assigning null to a field that is
			// already null still goes through the same check-and-mark sequence unless
			// OnPropertyChanged returns false.
			set
			{
                if (OnPropertyChanged(CNEmerScale, _EmerScale, value) == false) return; 
				_EmerScale=value;
				SetFieldChanged(CNEmerScale);
			}
			get{return _EmerScale;}
		}
        /// <summary>
        /// 门诊使用 如是开处方获检查登记
        /// </summary>
		[Entity("IsOutpatient",28,true)]
		public bool IsOutpatient {
			// IsOutpatient and IsInpatient are separate flags. An item may have both, either or
			// neither set, and nothing here rejects both being false.
			set
			{
                if (OnPropertyChanged(CNIsOutpatient, _IsOutpatient, value) == false) return; 
				_IsOutpatient=value;
				SetFieldChanged(CNIsOutpatient);
			}
			get{return _IsOutpatient;}
		}
		[Entity("IsInpatient",29,true)]
		public bool IsInpatient {
			set
			{
                if (OnPropertyChanged(CNIsInpatient, _IsInpatient, value) == false) return; 
				_IsInpatient=value;
				SetFieldChanged(CNIsInpatient);
			}
			get{return _IsInpatient;}
		}
        /// <summary>
        /// 需要确认 如药剂是否需要皮试或检查是否需要检查条码登记
        /// </summary>
		[Entity("IsConfirm",30,true)]
		public bool IsConfirm {
			set
			{
                if (OnPropertyChanged(CNIsConfirm, _IsConfirm, value) == false) return; 
				_IsConfirm=value;
				SetFieldChanged(CNIsConfirm);
			}
			get{return _IsConfirm;}
		}
        /// <summary>
        /// 是否物资表中的物资编码映射，不在收费项目表中维护，随物资表中的账务处理
        /// </summary>
		[Entity("IsMaterial",31,true)]
		public bool IsMaterial {
			// IsMaterial and MaterialId are independent: the flag can be true with MaterialId
			// null, and setting MaterialId does not change the flag.
			set
			{
                if (OnPropertyChanged(CNIsMaterial, _IsMaterial, value) == false) return; 
				_IsMaterial=value;
				SetFieldChanged(CNIsMaterial);
			}
			get{return _IsMaterial;}
		}

        /// <summary>
        /// 物资编号
        /// </summary>
        [Entity("MaterialId", 32)]
        public string MaterialId {
            set {
                if (OnPropertyChanged(CNMaterialId, _MaterialId, value) == false) return;
                _MaterialId = value;
                SetFieldChanged(CNMaterialId);
            }
            get { return _MaterialId; }
        }
        /// <summary>
        /// 是否有效
        /// </summary>
        [Entity("IsValid", 33, true)]
        public bool IsValid {
            // Defaults to false, so an instance built with the empty constructor reads false until
            // the flag is assigned.
            set {
                if (OnPropertyChanged(CNIsValid, _IsValid, value) == false) return;
                _IsValid = value;
                SetFieldChanged(CNIsValid);
            }
            get { return _IsValid; }
        }
        /// <summary>
        /// 是否绑定医保，绑定范传时该范传与医保目录绑定
        /// </summary>
        [Entity("IsBindMI", 34,true)]
        public bool IsBindMI {
            // IsBindMI does not require MICode or MIName; the three columns are assigned
            // separately and may disagree.
            set {
                if (OnPropertyChanged(CNIsBindMI, _IsBindMI, value) == false) return;
                _IsBindMI = value;
                SetFieldChanged(CNIsBindMI);
            }
            get { return _IsBindMI; }
        }
        /// <summary>
        /// 医保代码
        /// </summary>
        [Entity("MICode", 35)]
        public string MICode {
            set {
                if (OnPropertyChanged(CNMICode, _MICode, value) == false) return;
                _MICode = value;
                SetFieldChanged(CNMICode);
            }
            get { return _MICode; }
        }
        /// <summary>
        /// 医保名称
        /// </summary>
        [Entity("MIName", 36)]
        public string MIName {
            set {
                if (OnPropertyChanged(CNMIName, _MIName, value) == false) return;
                _MIName = value;
                SetFieldChanged(CNMIName);
            }
            get { return _MIName; }
        }
        /// <summary>
        /// 医保备注(自费比例说明：无自费|基: |统筹: |可报销: 自费项目 部分自费|手足外科材料: 62%0%)
        /// </summary>
        [Entity("MIRemark", 37)]
        public string MIRemark {
            // MIRemark is free text stored as given; its contents are not parsed anywhere in this
            // class.
            set {
                if (OnPropertyChanged(CNMIRemark, _MIRemark, value) == false) return;
                _MIRemark = value;
                SetFieldChanged(CNMIRemark);
            }
            get { return _MIRemark; }
        }
		/// <summary>
		/// 多种商品名但其实是同一种药品
		/// </summary>
		[Entity("RelationId",38)]
		public string RelationId {
			// RelationId and SrcId hold plain string references. The class keeps no link to the
			// referenced items and does not check that those ids exist.
			set
			{
                if (OnPropertyChanged(CNRelationId, _RelationId, value) == false) return; 
				_RelationId=value;
				SetFieldChanged(CNRelationId);
			}
			get{return _RelationId;}
		}
        /// <summary>
        /// 指生产厂家源商品 
        /// </summary>
		[Entity("SrcId",39)]
		public string SrcId {
			set
			{
                if (OnPropertyChanged(CNSrcId, _SrcId, value) == false) return; 
				_SrcId=value;
				SetFieldChanged(CNSrcId);
			}
			get{return _SrcId;}
		}
		/// <summary>
		/// FactoryId and FactoryName form a code and name pair with independent setters, like the
		/// other pairs.
		/// </summary>
		[Entity("FactoryId",40)]
		public string FactoryId {
			set
			{
                if (OnPropertyChanged(CNFactoryId, _FactoryId, value) == false) return; 
				_FactoryId=value;
				SetFieldChanged(CNFactoryId);
			}
			get{return _FactoryId;}
		}
		[Entity("FactoryName",41)]
		public string FactoryName {
			set
			{
                if (OnPropertyChanged(CNFactoryName, _FactoryName, value) == false) return; 
				_FactoryName=value;
				SetFieldChanged(CNFactoryName);
			}
			get{return _FactoryName;}
		}
		/// <summary>
		/// ExecDeptId is stored regardless of IsExecDeptByAdd; the setter neither clears nor
		/// requires it based on that flag.
		/// </summary>
		[Entity("ExecDeptId",42)]
        public string ExecDeptId
        {
			set
			{
                if (OnPropertyChanged(CNExecDeptId, _ExecDeptId, value) == false) return;
				_ExecDeptId=value;
				SetFieldChanged(CNExecDeptId);
			}
            get { return _ExecDeptId; }
		}
        /// <summary>
        /// 科目名称
        /// </summary>
        [Entity("ExecDeptName", 43)]
        public string ExecDeptName {
            set {
                if (OnPropertyChanged(CNExecDeptName, _ExecDeptName, value) == false) return;
                _ExecDeptName = value;
                SetFieldChanged(CNExecDeptName);
            }
            get { return _ExecDeptName; }
        }
		[Entity("NMPN",44)]
		public string NMPN {
			set
			{
                // NMPN is a plain string column at position 44; no format check is applied.
                if (OnPropertyChanged(CNNMPN, _NMPN, value) == false) return; 
				_NMPN=value;
				SetFieldChanged(CNNMPN);
			}
			get{return _NMPN;}
		}
		/// <summary>
		/// Ex01 through Ex05 are plain string columns at positions 45 to 49 with the same setter
		/// sequence; this class gives them no meaning.
		/// </summary>
		[Entity("Ex01",45)]
		public string Ex01 {
			set
			{
                if (OnPropertyChanged(CNEx01, _Ex01, value) == false) return; 
				_Ex01=value;
				SetFieldChanged(CNEx01);
			}
			get{return _Ex01;}
		}
		[Entity("Ex02",46)]
		public string Ex02 {
			set
			{
                if (OnPropertyChanged(CNEx02, _Ex02, value) == false) return; 
				_Ex02=value;
				SetFieldChanged(CNEx02);
			}
			get{return _Ex02;}
		}
		[Entity("Ex03",47)]
		public string Ex03 {
			set
			{
                if (OnPropertyChanged(CNEx03, _Ex03, value) == false) return; 
				_Ex03=value;
				SetFieldChanged(CNEx03);
			}
			get{return _Ex03;}
		}
		[Entity("Ex04",48)]
		public string Ex04 {
			set
			{
                if (OnPropertyChanged(CNEx04, _Ex04, value) == false) return; 
				_Ex04=value;
				SetFieldChanged(CNEx04);
			}
			get{return _Ex04;}
		}
		[Entity("Ex05",49)]
		public string Ex05 {
			set
			{
                if (OnPropertyChanged(CNEx05, _Ex05, value) == false) return; 
				_Ex05=value;
				SetFieldChanged(CNEx05);
			}
			get{return _Ex05;}
		}
        /// <summary>
        /// 备注 纯向导性描述，如检查时间
        /// </summary>
		[Entity("Remark",50)]
		public string Remark {
			// Remark and Remark2 are unrelated columns; writing one never copies to or clears the
			// other.
			set
			{
                if (OnPropertyChanged(CNRemark, _Remark, value) == false) return; 
				_Remark=value;
				SetFieldChanged(CNRemark);
			}
			get{return _Remark;}
		}
        /// <summary>
        /// 备注2 
        /// </summary>
        [Entity("Remark2", 51)]
        public string Remark2 {
            set {
                if (OnPropertyChanged(CNRemark2, _Remark2, value) == false) return;
                _Remark2 = value;
                SetFieldChanged(CNRemark2);
            }
            get { return _Remark2; }
        }
        /// <summary>
        /// 创建日期时间
        /// </summary>
		[Entity("AddTime",52,true)]
		public DateTime AddTime {
			// No setter stamps the current time. AddTime, AddUserId and AddHost hold only what the
			// caller assigns, and AddTime stays DateTime.MinValue until then.
			set
			{
                if (OnPropertyChanged(CNAddTime, _AddTime, value) == false) return; 
				_AddTime=value;
				SetFieldChanged(CNAddTime);
			}
			get{return _AddTime;}
		}
        /// <summary>
        /// 创建人编码
        /// </summary>
		[Entity("AddUserId",53)]
		public string AddUserId {
			set
			{
                if (OnPropertyChanged(CNAddUserId, _AddUserId, value) == false) return; 
				_AddUserId=value;
				SetFieldChanged(CNAddUserId);
			}
			get{return _AddUserId;}
		}
        /// <summary>
        /// 创建主机信息
        /// </summary>
		[Entity("AddHost",54)]
		public string AddHost {
			set
			{
                if (OnPropertyChanged(CNAddHost, _AddHost, value) == false) return; 
				_AddHost=value;
				SetFieldChanged(CNAddHost);
			}
			get{return _AddHost;}
		}
        /// <summary>
        /// 最终修改日期时间
        /// </summary>
		[Entity("LastTime",55)]
		public DateTime? LastTime {
			// Setting LastTime does not touch LastHost or LastUserId; the three audit columns are
			// updated one at a time.
			set
			{
                if (OnPropertyChanged(CNLastTime, _LastTime, value) == false) return; 
				_LastTime=value;
				SetFieldChanged(CNLastTime);
			}
			get{return _LastTime;}
		}
        /// <summary>
        /// 最终修改主机
        /// </summary>
        [Entity("LastHost", 56)]
        public string LastHost {
            set {
                if (OnPropertyChanged(CNLastHost, _LastHost, value) == false) return;
                _LastHost = value;
                SetFieldChanged(CNLastHost);
            }
            get { return _LastHost; }
        }
        /// <summary>
        /// 最终修改人编码
        /// </summary>
        [Entity("LastUserId", 57)]
        public string LastUserId {
            // LastUserId has no link to AddUserId; the two can be equal or differ, and neither is
            // filled from the other.
            set {
                if (OnPropertyChanged(CNLastUserId, _LastUserId, value) == false) return;
                _LastUserId = value;
                SetFieldChanged(CNLastUserId);
            }
            get { return _LastUserId; }
        }
        /// <summary>
        /// 创建时开单科室
        /// </summary>
        [Entity("IsExecDeptByAdd",58,true)]
        public bool IsExecDeptByAdd
        {
			// Last column, at position 58. False is also the type default, so an instance built
			// with the empty constructor reads false until assigned.
			set
			{
                if (OnPropertyChanged(CNIsExecDeptByAdd, _IsExecDeptByAdd, value) == false) return;
				_IsExecDeptByAdd=value;
                SetFieldChanged(CNIsExecDeptByAdd);
			}
            get{return _IsExecDeptByAdd;}
		}
        #endregion Model

        /// <summary>
        /// The body calls no setter, so no field is marked changed here, and every field keeps its
        /// type default until assigned through a property.
        /// </summary>
        public Med_Item() {}
		
		#endregion

    }
}
