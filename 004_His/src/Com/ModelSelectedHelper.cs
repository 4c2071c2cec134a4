/*
 * Tracks string keys mapped to bool flags as selection state. SetSelected adds a key as true or
 * removes it, SetSelectedIds and InitSelected store flags in bulk, and GetSelected and
 * GetSelectedIds read the same dictionary in two different ways.
 */
using System.Collections.Generic;
using System.Linq;

namespace His.Com
{
    /// <summary>
    /// 模型选择帮助类
    /// </summary>
    public class ModelSelectedHelper
    {
        private readonly Dictionary<string, bool> SelectedIds = new Dictionary<string, bool>();

        public void SetSelected(string key, bool value)
        {
            bool oriVal;
            // When the key already holds the requested value, the method returns early, so a
            // false placeholder stays on deselect.
            if (this.SelectedIds.TryGetValue(key, out oriVal))
            {
                if (oriVal == value) return;
            }
            if (value)
            {
                this.SelectedIds[key] = true;
            }
            else
            {
                // Deselecting a selected key removes it entirely.
                this.SelectedIds.Remove(key);
            }
        }
        /// <summary>
        /// Checks presence, not the flag, so a key stored as false by SetSelectedIds or
        /// InitSelected still returns true here while GetSelectedIds leaves it out.
        /// </summary>
        public bool GetSelected(string key)
        {
            if (key == null) return false;
            return this.SelectedIds.ContainsKey(key);
        }
        /// <summary>
        /// Example: InitSelected("a", "b") stores both as false; a later SetSelected("a", true)
        /// makes GetSelectedIds return only "a".
        /// </summary>
        public void InitSelected(params string[] keys)
        {
            this.ClearSelectedIds();
            this.SetSelectedIds(false, keys);
        }

        public void ClearSelectedIds()
        {
            this.SelectedIds.Clear();
        }
        /// <summary>
        /// 获取已选择的标识
        /// </summary>
        public string[] GetSelectedIds()
        {
            List<string> keyList = new List<string>();
            foreach (var kvp in this.SelectedIds)
            {
                if (kvp.Value)
                {
                    keyList.Add(kvp.Key);
                }
            }
            return keyList.ToArray();
        }

        /// <summary>
        /// A null array is ignored, but a null entry inside it makes the dictionary indexer throw
        /// ArgumentNullException.
        /// </summary>
        public void SetSelectedIds(bool flag, params string[] ids)
        {
            if (ids != null)
            {
                foreach (string id in ids)
                {
                    this.SelectedIds[id] = flag;
                }
            }
        }
        public void SetSelectedIds(params string[] ids)
        {
            this.SetSelectedIds(false, ids);
        }
    }
}
