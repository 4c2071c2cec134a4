/*
 * Maps an employee's signature record: the key Id, the raw SignData bytes and a Remark go through
 * the same OnPropertyChanged and SetFieldChanged setter guard as the other entities, while
 * ImageData is an untracked System.Drawing Image that this class never converts to or from
 * SignData.
 */
using System.Drawing;
using EvtaVia.ORM.Entitys;

namespace His.DBModel
{
    /// <summary>
    /// 员工签名档
    /// </summary>
    public  class Com_Emp_Sign : EntityBase
    {
        #region Model
        /// <summary>
        /// 员工编码
        /// </summary>
        [EntityAttribute("Id", 0, true, IsPrimaryKey = true)]
        public string Id
        {
            get { return _Id; }
            set { if (OnPropertyChanged(CNId, _Id, value)) { _Id = value; SetFieldChanged(CNId); } }
        }

        /// <summary>
        /// 签名档
        /// </summary>
        [EntityAttribute("SignData", 1, true)]
        public byte[] SignData
        {
            get { return _SignData; }
            // Only assigning a new array goes through the guard; editing bytes inside the current
            // array calls neither OnPropertyChanged nor SetFieldChanged, so that edit is not
            // marked.
            set { if (OnPropertyChanged(CNSignData, _SignData, value)) { _SignData = value; SetFieldChanged(CNSignData); } }
        }

        /// <summary>
        /// 备注
        /// </summary>
        [EntityAttribute("Remark", 2, false)]
        public string Remark
        {
            get { return _Remark; }
            set { if (OnPropertyChanged(CNRemark, _Remark, value)) { _Remark = value; SetFieldChanged(CNRemark); } }
        }

        #endregion
        #region Private Members
        private string _Id;
        private byte[] _SignData;
        private string _Remark;
        #endregion
        #region Column Names
        public const string CNId = "Id";
        public const string CNSignData = "SignData";
        public const string CNRemark = "Remark";
        #endregion
        [EntityAttribute(IsNotField=true)]
        public Image ImageData { get; set; }


    }
}
