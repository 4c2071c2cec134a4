using System;
using System.Collections.Generic;
using System.ComponentModel;
using Newtonsoft.Json;

namespace EvtaVia.ORM.Entitys
{
    /// <summary>
    /// A table row that records which of its columns were set, so that an update writes only
    /// those. Setters call OnPropertyChanged, then SetFieldChanged with the column name.
    /// </summary>
    [Serializable]
    public class EntityBase : EntityViewBase, INotifyPropertyChanged
    {
        [NonSerialized]
        private HashSet<string> _ChangedFields = new HashSet<string>(StringComparer.OrdinalIgnoreCase);

        [field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Called before a column's value is stored; a false result leaves the value and its
        /// change mark as they were. Listeners of PropertyChanged hear of each change.
        /// </summary>
        protected bool OnPropertyChanged(string columnName, object oldValue, object newValue)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(columnName));
            return true;
        }

        /// <summary>
        /// Marks columns as changed.
        /// </summary>
        public void SetFieldChanged(params string[] columnNames)
        {
            foreach (var name in columnNames) ChangedFields.Add(name);
        }

        private HashSet<string> ChangedFields
        {
            get { return _ChangedFields ?? (_ChangedFields = new HashSet<string>(StringComparer.OrdinalIgnoreCase)); }
        }

        /// <summary>
        /// Marks every mapped column as changed, e.g. before a copy is inserted whole.
        /// </summary>
        public void SetAllFieldChanged()
        {
            foreach (var col in EntityMapping.Get(GetType()).Columns)
            {
                ChangedFields.Add(col.ColumnName);
            }
        }

        /// <summary>
        /// Forgets every change mark, e.g. after a row was read from the database.
        /// </summary>
        public void ClearChangedState()
        {
            ChangedFields.Clear();
        }

        /// <summary>
        /// Forgets the change mark of one column, so an update leaves it as it is.
        /// </summary>
        public void ClearChangedState(string columnName)
        {
            ChangedFields.Remove(columnName);
        }

        public bool IsFieldChanged(string columnName)
        {
            return ChangedFields.Contains(columnName);
        }

        /// <summary>
        /// The columns set since the model was made or last cleared.
        /// </summary>
        public List<string> GetChangedFields()
        {
            return new List<string>(ChangedFields);
        }

        public override EntityViewBase Clone()
        {
            var copy = (EntityBase)base.Clone();
            copy._ChangedFields = new HashSet<string>(ChangedFields, StringComparer.OrdinalIgnoreCase);
            copy.PropertyChanged = null;
            return copy;
        }
    }
}
