/*
 * Maps one entry of a data dictionary table whose key is the three columns HosId, CfgType and
 * CfgId taken together. Each entry also carries a caption, a value, a sort number and two bool
 * flags. As in the other entities, each setter stores a value only when the inherited
 * OnPropertyChanged accepts it, and then marks the column through SetFieldChanged. Unlike them,
 * this class has no Id column and no audit columns.
 */
using System;
using EvtaVia.ORM;
using EvtaVia.ORM.Entitys;

namespace His.DBModel
{
    /// <summary>
    /// 数据字典表
    /// 说明：数据字典表 . 
    /// </summary>
    public class Cfg_Dict : EntityBase
    {
        #region 字段名称定义
        public const String CNHosId = "HosId";
        public const String CNCfgType = "CfgType";
        public const String CNCfgId = "CfgId";
        public const String CNCfgCaption = "CfgCaption";
        public const String CNCfgValue = "CfgValue";
        public const String CNSortNo = "SortNo";
        public const String CNIsClient = "IsClient";
        public const String CNIsServer = "IsServer";
        public const String CNRemark = "Remark";
        #endregion


        #region 属性
        /// <summary>
        /// 医院编编号
        /// </summary>
        private string _HosId;
        /// <summary>
        /// HosId, CfgType and CfgId all carry IsPrimaryKey, so an entry is identified only by the
        /// three together. For example, HosId "A" with CfgType 1 and CfgId "X" and the same HosId
        /// and CfgId with CfgType 2 are two distinct keys.
        /// </summary>
        [EntityAttribute(CNHosId, 0, true, IsPrimaryKey = true)]
        public string HosId
        {
            get { return _HosId; }
            set
            {
                if (!OnPropertyChanged(CNHosId, _HosId, value)) return;
                _HosId = value;
                SetFieldChanged(CNHosId);
            }
        }
        /// <summary>
        /// 类别
        /// </summary>
        private int _CfgType;
        /// <summary>
        /// CfgType is an int key part, so an unset instance holds 0 there rather than null, and
        /// that 0 would be used as-is in the key.
        /// </summary>
        [EntityAttribute(CNCfgType, 1, true, IsPrimaryKey = true)]
        public int CfgType
        {
            get { return _CfgType; }
            set
            {
                if (!OnPropertyChanged(CNCfgType, _CfgType, value)) return;
                _CfgType = value;
                SetFieldChanged(CNCfgType);
            }
        }
        /// <summary>
        /// 编号
        /// </summary>
        private string _CfgId;
        [EntityAttribute(CNCfgId, 2, true, IsPrimaryKey = true)]
        public string CfgId
        {
            get { return _CfgId; }
            set
            {
                if (!OnPropertyChanged(CNCfgId, _CfgId, value)) return;
                _CfgId = value;
                SetFieldChanged(CNCfgId);
            }
        }
        /// <summary>
        /// 标题
        /// </summary>
        private string _CfgCaption;
        [EntityAttribute(CNCfgCaption, 3, true)]
        public string CfgCaption
        {
            get { return _CfgCaption; }
            set
            {
                if (!OnPropertyChanged(CNCfgCaption, _CfgCaption, value)) return;
                _CfgCaption = value;
                SetFieldChanged(CNCfgCaption);
            }
        }
        /// <summary>
        /// 配置值
        /// </summary>
        private string _CfgValue;
        /// <summary>
        /// CfgValue is a string flagged false, the only column besides Remark with that flag here;
        /// this class stores whatever text it holds without parsing it.
        /// </summary>
        [EntityAttribute(CNCfgValue, 4, false)]
        public string CfgValue
        {
            get { return _CfgValue; }
            set
            {
                if (!OnPropertyChanged(CNCfgValue, _CfgValue, value)) return;
                _CfgValue = value;
                SetFieldChanged(CNCfgValue);
            }
        }
        /// <summary>
        /// 序号
        /// </summary>
        private int _SortNo;
        [EntityAttribute(CNSortNo, 5, true)]
        public int SortNo
        {
            get { return _SortNo; }
            set
            {
                if (!OnPropertyChanged(CNSortNo, _SortNo, value)) return;
                _SortNo = value;
                SetFieldChanged(CNSortNo);
            }
        }
        /// <summary>
        /// 客户端配置
        /// </summary>
        private bool _IsClient;
        /// <summary>
        /// IsClient and IsServer are separate bools, both false by default, so an entry can have
        /// either, both or neither set.
        /// </summary>
        [EntityAttribute(CNIsClient, 6, true)]
        public bool IsClient
        {
            get { return _IsClient; }
            set
            {
                if (!OnPropertyChanged(CNIsClient, _IsClient, value)) return;
                _IsClient = value;
                SetFieldChanged(CNIsClient);
            }
        }
        /// <summary>
        /// 服务器端配置
        /// </summary>
        private bool _IsServer;
        [EntityAttribute(CNIsServer, 7, true)]
        public bool IsServer
        {
            get { return _IsServer; }
            set
            {
                if (!OnPropertyChanged(CNIsServer, _IsServer, value)) return;
                _IsServer = value;
                SetFieldChanged(CNIsServer);
            }
        }
        /// <summary>
        /// 备注
        /// </summary>
        private string _Remark;
        [EntityAttribute(CNRemark, 8, false)]
        public string Remark
        {
            get { return _Remark; }
            set
            {
                if (!OnPropertyChanged(CNRemark, _Remark, value)) return;
                _Remark = value;
                SetFieldChanged(CNRemark);
            }
        }

        #endregion
    }
}
