/*
 * Maps a seven-column table row to an object, with one private field, one column-name constant and
 * one property per column. Each setter passes the column name, the old value and the new value to
 * OnPropertyChanged. It returns early if that yields false; otherwise it stores the value and
 * calls SetFieldChanged with the same name. Id is marked as the primary key, and the attribute
 * positions run from 0 to 6.
 */
using EvtaVia.ORM.Entitys;

namespace His.DBModel
{
    public class Chr_RegRoom : EntityBase
    {
        /// <summary>
        /// All seven fields are strings, so each one is null until it is assigned.
        /// </summary>
        string _Id;
        string _HosId;
        string _DeptId;
        string _DeptName;
        string _RoomName;
        string _RoomNamePY;
        string _Remark;

        public const string CNId = "Id";
        public const string CNHosId = "HosId";
        public const string CNDeptId = "DeptId";
        public const string CNDeptName = "DeptName";
        public const string CNRoomName = "RoomName";
        public const string CNRoomNamePY = "RoomNamePY";
        public const string CNRemark = "Remark";

        /// <summary>
        /// The constant CNId is used three times: as the attribute's column name and in both setter
        /// calls, so the name stays the same in all three.
        /// </summary>
        [EntityAttribute(CNId, 0, true, IsPrimaryKey = true)]
        public string Id
        {
            get { return _Id; }
            set
            {
                if (!OnPropertyChanged(CNId, _Id, value)) return;
                _Id = value;
                SetFieldChanged(CNId);
            }
        }

        [EntityAttribute(CNHosId, 1, true)]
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

        [EntityAttribute(CNDeptId, 2, true)]
        public string DeptId
        {
            get { return _DeptId; }
            set
            {
                if (!OnPropertyChanged(CNDeptId, _DeptId, value)) return;
                _DeptId = value;
                SetFieldChanged(CNDeptId);
            }
        }

        /// <summary>
        /// DeptName is its own column, stored beside DeptId. This class never fills one from the
        /// other, so keeping the two matched is left to whoever sets them.
        /// </summary>
        [EntityAttribute(CNDeptName, 3, true)]
        public string DeptName
        {
            get { return _DeptName; }
            set
            {
                if (!OnPropertyChanged(CNDeptName, _DeptName, value)) return;
                _DeptName = value;
                SetFieldChanged(CNDeptName);
            }
        }

        [EntityAttribute(CNRoomName, 4, true)]
        public string RoomName
        {
            get { return _RoomName; }
            set
            {
                if (!OnPropertyChanged(CNRoomName, _RoomName, value)) return;
                _RoomName = value;
                SetFieldChanged(CNRoomName);
            }
        }

        /// <summary>
        /// RoomNamePY is set independently. Nothing here derives it from RoomName, so changing
        /// RoomName leaves RoomNamePY as it was.
        /// </summary>
        [EntityAttribute(CNRoomNamePY, 5, false)]
        public string RoomNamePY
        {
            get { return _RoomNamePY; }
            set
            {
                if (!OnPropertyChanged(CNRoomNamePY, _RoomNamePY, value)) return;
                _RoomNamePY = value;
                SetFieldChanged(CNRoomNamePY);
            }
        }

        [EntityAttribute(CNRemark, 6, false)]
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
    }
}
