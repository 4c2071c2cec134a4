/*
 * Static front for dictionary, area, BNo and input-code lookups. Every method forwards to one
 * shared DictHelperBLL instance and returns only the data part of its result. The int and enum
 * overloads of GetDicts, GetDictValue and GetBNo all reduce to an ArgSearch or a number before
 * calling the server, and the PY and WB helpers all go through GetEasyCode.
 */
using His.DBModel;
using System;
using System.Collections.Generic;
using System.Linq;
using EvtaVia.Extend;
using EvtaVia.Helpers;
using EvtaVia.ORM;
using EvtaVia.Com;
using static His.Com.Sys.DictCom;

namespace EvtaVia.Win
{
    /// <summary>
    /// 字典工具类
    /// </summary>
    public class DictHelper
    {

        /// <summary>
        /// 字典助手封装
        /// </summary>
        public static DictHelper M { get; } = new DictHelper();

        /// <summary>
        /// Created once and shared by every static method here.
        /// </summary>
        private static Win.DaBLL.DictHelperBLL BLLObj { get; } = new DaBLL.DictHelperBLL();

        /// <summary>
        /// 获取Area
        /// </summary>
        /// <param name="pCode">父id</param>
        /// <param name="search">查找条件</param>
        /// <returns></returns>
    
        public static List<Dict_Area> GetAreas(string pCode, string search)
        {
            return BLLObj.GetAreas(new His.Com.Sys.DictArea.ArgSearch() { PCode = pCode, SearchVal = search }).data;
        }

        public static List<VDict_AreaDetail> GetAreaDetail(string search)
        {
            // Always asks for page 1 with 50 rows, so callers see at most that first page of the
            // search.
            return BLLObj.GetAreaDetail(new ArgPageData() { PageNo = 1,PageSize=50,SearchVal = search }). data;
        }


        /// <summary>
        /// 获取流水号
        /// </summary>
        /// <param name="bNoType">流水号类型</param>
        /// <returns></returns>
        public static string GetBNo(int bNoType)
        {
            // Returns data directly, without checking whether the call succeeded.
            return BLLObj.GetBNo(bNoType).data;
        }

        public static string GetBNo<TEnum>( TEnum val) where TEnum:Enum
        {
             
            // Convert.ToInt32 gives the enum member's numeric value, so a member defined as 3
            // requests GetBNo(3).
            return GetBNo(Convert.ToInt32(val));
        }



        /// <summary>
        /// 多条件查找字典
        /// </summary>
        /// <param name="arg"></param>
        /// <returns></returns>
        public static List<Dict_Common> GetDicts(ArgSearch arg)
        {
            return BLLObj.GetDicts(arg).data;
        }

        public static Dict_Common GetDict(Int16 typeNo,string code)
        {

            // Searches on both type and code and keeps the first row, or null when the list is
            // empty.
            return DictHelper.GetDicts(new ArgSearch() { DictType = typeNo, DictCode =  code }).FirstOrDefault();
        }

        /// <summary>
        /// 根据类型序号获取字典
        /// </summary>
        /// <param name="types">类型序号</param>
        /// <returns></returns>
        public static List<Dict_Common> GetDicts(params int[] types)
        {
            if (types == null) return null;
            var arg = new ArgSearch();

            // One type is sent as DictType and several as DictTypes; an empty array takes the
            // DictTypes path with no entries.
            if(types.Length == 1)
            {
                arg.DictType = types[0];
            }
            else
            {
                arg.DictTypes = types;
            }
          
            return GetDicts(arg);
        }

        /// <summary>
        /// 根据枚举类型序号获取字典
        /// </summary>
        /// <param name="types">类型序号</param>
        /// <returns></returns>
        public static List<Dict_Common> GetDicts <TEnum>(params TEnum[] types) where TEnum:Enum
        {
            if (types == null) return null;
            var intArr = new int[types.Length];
            for (int i = 0; i < intArr.Length; i++)
            {
                // Each value is narrowed to Int16 and widened back, so an out-of-range value
                // wraps: 70000 becomes 4464. Unlike the int overload, even a single value goes
                // through DictTypes.
                intArr[i] = (Int16)Convert.ToInt32(types[i]);
            }

      
            return GetDicts(new ArgSearch() { DictTypes = intArr });
        }
        /// <summary>
        /// 根据类型序号获取字典
        /// </summary>
        /// <param name="type">类型序号</param>
        /// <param name="searchVal">查找条件</param>
        /// <returns></returns>
        public static List<Dict_Common> GetDicts(int type, string searchVal = null)
        {

            return GetDicts(new ArgSearch() { DictType = type, SearchVal=searchVal });
        }

        /// <summary>
        /// 获取字段枚举转换的值
        /// </summary>
        /// <param name="type"></param>
        /// <param name="code"></param>
        /// <returns></returns>
        public static string GetDictValue(int type, string code)
        {
            var list = GetDicts(new ArgSearch() { DictType = type, DictCode= code });
            // Returns the first match's DictValue, or null for a null list or no matches.
            if (list == null || list.Count == 0) return null;
            return list[0].DictValue;
        }


        /// <summary>
        /// 获取字段枚举转换的值
        /// </summary>
        /// <param name="type"></param>
        /// <param name="code"></param>
        /// <returns></returns>
        public static string GetDictValue<TEnum>(TEnum type, string code)  where TEnum : Enum
        {
            var intType = Convert.ToInt32(type);
            return GetDictValue(intType,code);
        }


     

        /// <summary>
        /// 获取简易代码
        /// </summary>
        /// <param name="word"></param>
        /// <returns></returns>
        public static RetEasyCode GetEasyCode(string word)
        {


            return BLLObj.GetEasyCode(word).data;
        }

        /// <summary>
        /// 获取汉字拼音码
        /// </summary>
        /// <param name="word"></param>
        /// <returns></returns>
        public static string GetPYCode(string word)
        {
        
            // A null easy-code result gives null rather than an exception.
            return GetEasyCode(word)?.PY;
        }
        /// <summary>
        /// 获取汉字五笔码
        /// </summary>
        /// <param name="word"></param>
        /// <returns></returns>
        public static string GetWBCode(string word)
        {
            return GetEasyCode(word)?.WB;


        }
        /// <summary>
        /// 获取汉字拼音+五笔码
        /// </summary>
        /// <param name="word"></param>
        /// <returns></returns>
        public static string GetPY_WB(string word)
        {
            var ecode = GetEasyCode(word);
            if (ecode == null) return null;

            // PY "ab" and WB "cd" give "ab;cd"; null parts concatenate as empty, so both null
            // gives ";".
            return ecode.PY + ";" + ecode.WB;
        }








    }

}
