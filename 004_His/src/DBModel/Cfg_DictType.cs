/*
 * Declares an EntityBase subclass with an int key Id and a text TypeCaption, whose setters store
 * and flag a value only when OnPropertyChanged returns true.
 */
using EvtaVia.ORM;
using EvtaVia.ORM.Entitys;

namespace His.DBModel
{
    /// <summary>
    /// 字典类型表
    /// </summary>
    public class Cfg_DictType:EntityBase
	{
		#region 定义字段
		
        private int _Id;
        public const string CNId = "Id";
        [EntityAttribute(CNId, 0, true, IsPrimaryKey = true)]
        public int Id
        {
            get { return _Id; }
            set
            {
                // If OnPropertyChanged returns false while Id holds 3 and 7 is assigned, _Id stays
                // 3 and SetFieldChanged is not reached.
                if (!OnPropertyChanged(CNId, _Id, value))
                    return;
                _Id = value;
                SetFieldChanged(CNId);
            }
        }

        private string _TypeCaption;
        public const string CNTypeCaption = "TypeCaption";
        [EntityAttribute(CNTypeCaption, 1, true)]
        public string TypeCaption
        {
            get { return _TypeCaption; }
            set
            {
                if (!OnPropertyChanged(CNTypeCaption, _TypeCaption, value))
                    return;
                _TypeCaption = value;
                SetFieldChanged(CNTypeCaption);
            }
        }

		#endregion
	}
}
