/*
 * Provides extension methods that copy element data between the database entity Emr_Element and
 * editor items, and build combobox and radio group options from a data source string. Properties
 * live in the item's Propertys dictionary, and all property writes and reads go through
 * SetDeItemProperty and GetDeItemProperty, which swap '=' with "~&" on the way in and back on the
 * way out. SetDeItem and SetElement are mirror images over the same keys, so a key or conversion
 * changed in one must be changed in the other. The small getters such as GetIndex, GetName and
 * IsNoSave read single keys that SetDeItem writes.
 */
using His.DBModel;
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using EvtaVia.Extend;
using HC.View;

namespace His.Emr.Items
{
    /// <summary>
    /// 电子病历元素项扩展方法
    /// </summary>
    internal static class IDeItemExtend
    {
        /// <summary>
        /// IDeItem项属性设置
        /// </summary>
        /// <param name="vItem"></param>
        /// <param name="key">属性名称</param>
        /// <param name="val">属性值</param>
        public static void SetDeItemProperty(this IDeItem vItem, string key, string val)
        {
            // An empty value removes the key instead of storing it; SetDeItem relies on this by
            // passing null to clear k06 when IsNoSave is false.
            if (val.IsEmpty()) vItem.Propertys.Remove(key);
            else
            {
                // Equals signs are stored as "~&", for example "a=b" becomes "a~&b";
                // GetDeItemProperty turns them back.
                if (val.IndexOf('=') > 0) val = val.Replace("=", "~&");

                vItem[key] = val;
            }
        }

        /// <summary>
        /// 获取IDeItem项的属性
        /// </summary>
        /// <param name="vItem"></param>
        /// <param name="key">属性名称</param>
        /// <returns></returns>
        public static string GetDeItemProperty(this IDeItem vItem, string key)
        {
            string val;
            // On a missing key TryGetValue leaves val null, so callers get null rather than an
            // empty string.
            if (vItem.Propertys.TryGetValue(key, out val))
            {
                // Reverses the substitution made when setting, so "a~&b" is read back as "a=b".
                if (val.IndexOf("~&") > 0) val = val.Replace("~&", "=");
            }
            return val;
        }

        /// <summary>
        /// 将数据库中的元素数据赋值到IDeItem中作为IDeItem的属性
        /// </summary>
        /// <param name="ele"></param>
        /// <param name="vItem"></param>
        public static void SetDeItem(this Emr_Element ele, IDeItem vItem)
        {
            // A missing element only shows a message box and returns, leaving the item's
            // properties unchanged.
            if (ele == null)
            {
                System.Windows.Forms.MessageBox.Show("元素不存在");
                return;
            }

            // The key names here must match the ones SetElement reads, or the round trip between
            // item and entity loses data.
            SetDeItemProperty(vItem, "Index", ele.Code);
            SetDeItemProperty(vItem, "Name", ele.Name);
            SetDeItemProperty(vItem, "K01", ele.CategoryCode);
            SetDeItemProperty(vItem, "k05", ele.DataFormat);
            SetDeItemProperty(vItem, DeKeys.UnitList, ele.DataUnit);
            SetDeItemProperty(vItem, "k06", ele.IsNoSave ? "1" : null);
            SetDeItemProperty(vItem, "k11", ele.PropertyCode);
            SetDeItemProperty(vItem, "k12", ele.PropertyValue);
            SetDeItemProperty(vItem, DeKeys.PropertyUnit, ele.PropertyUnit);
            SetDeItemProperty(vItem, "k10", ele.DataSource);
            // ToString on the width never yields an empty string, so k14 and k15 are always
            // stored, for example "0" when no size is set.
            SetDeItemProperty(vItem, "k14", ele.ShowWidth.ToString());
            SetDeItemProperty(vItem, "k15", ele.ShowHeight.ToString());
            SetDeItemProperty(vItem, "k13", ele.GridColumns);


            // The three edit flags exist only on the concrete DeItem type; any other IDeItem gets
            // properties only.
            var deItem = vItem as DeItem;
            if (deItem != null)
            {
                deItem.DeleteAllow = ele.IsAllowDel;
                deItem.EditProtect = ele.IsEditProtect;
                deItem.AllocOnly = ele.IsOnlyAlloc;
            }
        }

        /// <summary>
        /// 将IDeItem项的数据转换为Element数据库对象
        /// </summary>
        /// <param name="vItem"></param>
        /// <param name="ele"></param>
        public static void SetElement(this IDeItem vItem, Emr_Element ele)
        {
            ele.Code = GetDeItemProperty(vItem, "Index");
            ele.Name = GetDeItemProperty(vItem, "Name");
            ele.CategoryCode = GetDeItemProperty(vItem, "K01");
            ele.DataFormat = GetDeItemProperty(vItem, "k05");
            ele.DataUnit = GetDeItemProperty(vItem, DeKeys.UnitList);
            // Any non-empty k06 value counts as true; SetDeItem writes "1" for true and removes
            // the key for false.
            ele.IsNoSave = GetDeItemProperty(vItem, "k06").IsNotEmpty();
            ele.PropertyCode = GetDeItemProperty(vItem, "k11");
            ele.PropertyValue = GetDeItemProperty(vItem, "k12");
            ele.PropertyUnit = GetDeItemProperty(vItem, DeKeys.PropertyUnit);
            ele.DataSource = GetDeItemProperty(vItem, "k10");
            // Width and height come back from strings through ToInt, the counterpart of the
            // ToString calls in SetDeItem.
            ele.ShowWidth = GetDeItemProperty(vItem, "k14").ToInt();
            ele.ShowHeight = GetDeItemProperty(vItem, "k15").ToInt();
            ele.GridColumns = GetDeItemProperty(vItem, "k13");


            // For items that are not DeItem, the entity keeps whatever flag values it already had.
            var deItem = vItem as DeItem;
            if (deItem != null)
            {
                ele.IsAllowDel = deItem.DeleteAllow;
                ele.IsEditProtect = deItem.EditProtect;
                ele.IsOnlyAlloc = deItem.AllocOnly;
            }
        }

        /// <summary>
        /// 将IDeItem项转换为Element数据库对象
        /// </summary>
        /// <param name="vItem"></param>
        /// <returns></returns>
        public static Emr_Element SetElement(this IDeItem vItem)
        {
            // Fills a fresh entity, so any field SetElement does not assign keeps its default.
            var ele = new Emr_Element();
            vItem.SetElement(ele);
            return ele;
        }

        /// <summary>
        /// 根据中元素初始化Combobox
        /// </summary>
        /// <param name="ele"></param>
        /// <param name="cbItem"></param>
        public static void SetDeCombobox(this Emr_Element ele, DeCombobox cbItem)
        {
            cbItem.SaveItem = false;//删除没选中的内容
            // A width of zero or less falls back to 100.
            cbItem.Width = ele.ShowWidth > 0 ? ele.ShowWidth : 100;
            // Only the Index key is set here, and it is assigned directly, without the '='
            // substitution that SetDeItemProperty applies.
            cbItem["Index"] = ele.Code;

            // With no data source the combobox gets its width and index but no items.
            if (ele.DataSource == null) return;
            // Commas and pipes both separate options, so "A,B|C" gives three items; an empty entry
            // such as in "A,,B" still becomes an empty item.
            string[] regArray = ele.DataSource.Split(new char[] { ',', '|' });
            foreach (var reg in regArray)
                cbItem.Items.Add(new HCCbbItem(reg));
        }

        /// <summary>
        /// 初始化单选组
        /// </summary>
        /// <param name="vRadioItem"></param>
        /// <param name="dataSource">数据来源</param>
        /// <param name="style">显示样式</param>
        /// <param name="multSelect">是否多选</param>
        public static void SetDeRadioGroup(this DeRadioGroup vRadioItem, string dataSource, HCRadioStyle style = HCRadioStyle.CheckBox, bool multSelect = false)
        {
            // Style and selection mode are set before the options are added.
            vRadioItem.RadioStyle = style;
            vRadioItem.MultSelect = multSelect;

            // An empty source adds a single placeholder option with an empty value rather than
            // leaving the group blank.
            if (dataSource.IsEmpty())
                vRadioItem.AddItem("未正确配置选项", "");
            else
            {
                string[] valIt = dataSource.Split(new char[] { ',' });
                // One column per option, so all options sit on one row; "Yes:1,No:0" gives two
                // columns.
                vRadioItem.Columns = (byte)valIt.Length;

                foreach (string s in valIt)
                {
                    // Each entry is text or text:value; "Yes:1" adds text "Yes" with value "1", a
                    // bare "Yes" gets an empty value, and anything after a second colon is
                    // ignored.
                    string[] valIt2 = s.Split(new char[] { ':' });
                    if (valIt2.Length == 1)
                        vRadioItem.AddItem(valIt2[0], "");
                    else
                        vRadioItem.AddItem(valIt2[0], valIt2[1]);
                }
            }
        }

        /// <summary>
        /// Copies the element's properties first, then builds options from DataSource using the
        /// default check box style with single selection.
        /// </summary>
        public static void SetDeRadioGroup(this Emr_Element ele, DeRadioGroup vRadioItem)
        {
            ele.SetDeItem(vRadioItem);

            vRadioItem.SetDeRadioGroup(ele.DataSource);
        }

        /// <summary>
        /// 是否元素
        /// </summary>
        /// <param name="vItem"></param>
        /// <returns></returns>
        public static bool IsElement(this IDeItem vItem)
        {
            // An item counts as an element when its Index property is non-empty.
            return vItem.GetDeItemProperty("Index").IsNotEmpty();
        }

        /// <summary>
        /// 是否指定的元素
        /// </summary>
        /// <param name="vItem"></param>
        /// <param name="index">元素索引</param>
        /// <returns></returns>
        public static bool IsElement(this IDeItem vItem, string index)
        {
            // Compares the stored Index with the given one through the StringEquals extension.
            string vIndex = vItem.GetIndex();
            return vIndex.StringEquals(index);
        }

        /// <summary>
        /// 自定义数据001
        /// </summary>
        /// <param name="vItem"></param>
        /// <param name="data"></param>
        public static void SetCustData(this IDeItem vItem, string data)
        {
            // Custom data goes under the CD key and passes through the same '=' escaping and
            // empty-removes rule.
            vItem.SetDeItemProperty("CD", data);
        }

        /// <summary>
        /// 获取IDeItem项的自定义数据
        /// </summary>
        /// <param name="vItem"></param>
        /// <returns></returns>
        public static string GetCustData(this IDeItem vItem)
        {
            return vItem.GetDeItemProperty("CD");
        }

        /// <summary>
        /// 获取IDeItem项的索引
        /// </summary>
        /// <param name="vItem"></param>
        /// <returns></returns>
        public static string GetIndex(this IDeItem vItem)
        {
            return vItem.GetDeItemProperty("Index");
        }

        /// <summary>
        /// 获取IDeItem项的元素名称
        /// </summary>
        /// <param name="vItem"></param>
        /// <returns></returns>
        public static string GetName(this IDeItem vItem)
        {
            return vItem.GetDeItemProperty("Name");
        }

        /// <summary>
        /// IDeItem项是否无需保存
        /// </summary>
        /// <param name="vItem"></param>
        /// <returns></returns>
        public static bool IsNoSave(this IDeItem vItem)
        {
            return vItem.GetDeItemProperty("k06").IsNotEmpty();
        }

        /// <summary>
        /// IDeItem项所属元素分类
        /// </summary>
        /// <param name="vItem"></param>
        /// <returns></returns>
        public static string GetCategory(this IDeItem vItem)
        {
            return vItem.GetDeItemProperty("K01");
        }

        /// <summary>
        /// 下载网络图片
        /// </summary>
        /// <param name="vImgItem"></param>
        /// <param name="url">图片URL</param>
        /// <param name="resize">是否调整图片大小适应指定区域</param>
        public static void LoadNetImage(this DeImageItem vImgItem, string url, bool resize = true)
        {
            // The download is synchronous and blocks the caller; a failed request throws from
            // GetResponse before any image is loaded.
            var httpReq = (HttpWebRequest)WebRequest.Create(url);
            var httpResp = httpReq.GetResponse();
            // The response stream is disposed once LoadGraphicStream has read the image.
            using (var netStream = httpResp.GetResponseStream())
            {
                vImgItem.LoadGraphicStream(netStream, resize);
            }
        }
    }
}
