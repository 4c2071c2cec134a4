using EvtaVia.Extend;
using EvtaVia.Helpers;
using EvtaVia.ORM.Entitys;
using System.Collections.Generic;
using System.Windows.Forms;


namespace EvtaVia.Win
{
    /// <summary>
    /// 实体增删改基类
    /// </summary>
    /// <typeparam name="TPageArg"></typeparam>
    /// <typeparam name="TSaveModel"></typeparam>
    /// <typeparam name="TListModel"></typeparam>
    public class BLLCrud<TPageArg, TSaveModel, TListModel> : BLLBase
        where TPageArg :ArgPageData, new()
        where TSaveModel : class, new()
        where TListModel : class, new()
    {
        public BLLCrud()
        {
        }
        public BLLCrud(string controllerName)
        {
            _ControllerName = controllerName;
        }
        protected string _ControllerName { get; set; }

        /// <summary>
        /// Subclasses that do not pass a name return null here, so the base URL is taken from the
        /// WebApi attribute alone.
        /// </summary>
        protected override string ControllerName => _ControllerName;



        /// <summary>
        /// 通用增加方法
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public virtual ApiResult<string> Add(TSaveModel model)
        {
            // The endpoint comes from the calling method and controller, so the result here is not
            // tied to a route string.
            var ret = GetResult<string>(model);
     
            return ret;
        }

        /// <summary>
        /// 通用修改方法
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public virtual ApiResult<string> Update(TSaveModel model)
        {
            var ret = GetResult<string>(model);
 
            return ret;
        }
        /// <summary>
        /// 通用删除方法
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public virtual ApiResult Del(TSaveModel model)
        {
            var ret = GetResult(model);
     
            return ret;
        }
        /// <summary>
        /// 通用删除方法
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public virtual ApiResult Del(string id)
        {
            // Wrapped in an anonymous object so the id goes to the server as a named "id" field.
            var ret = GetResult(new { id });
      
            return ret;
        }



        /// <summary>
        /// 通用列表分页（必需）
        /// </summary>
        /// <param name="arg"></param>
        /// <returns></returns>
        public virtual ApiResultList<TListModel> GetList(TPageArg arg)
        {


            // Like the overload with total, lets a subclass fill in its fixed filters before the
            // request is sent.
            SetQueryArg(arg);
            var ret = GetResultList<TListModel>(arg);
  
            return ret;

        }


        /// <summary>
        /// 通用列表分页（取总数）
        /// </summary>
        /// <param name="arg"></param>
        /// <param name="total"></param>
        /// <returns></returns>
        public virtual List<TListModel> GetList(TPageArg arg, out int total)
        {
            // Lets a subclass fill in its fixed filters before the request is sent.
            SetQueryArg(arg);
            var ret=GetResultList<TListModel>(arg);
            total = ret.count;
   
            return ret.data;
        }
        /// <summary>
        /// 子类设置查询参数
        /// </summary>
        /// <param name="arg"></param>
        protected virtual void SetQueryArg(TPageArg arg)
        {

        }

        /// <summary>
        /// 通用列表分页（简化方式：只返回数据）
        /// </summary>
        /// <param name="search"></param>
        /// <returns></returns>
        public virtual List<TListModel> GetList(string search)
        {
            // Uses the default page values of TPageArg; SearchVal and the subclass filters are set.
            var a = new TPageArg() { SearchVal = search };
            SetQueryArg(a);
            var ret = GetResultList<TListModel>(a);
       
            return ret.data;

        }
    }

    /// <summary>
    /// 通用列表列表类
    /// </summary>
    /// <typeparam name="TPageArg"></typeparam>
    /// <typeparam name="TSaveModel"></typeparam>
    public class BLLCrud<TPageArg, TSaveModel> : BLLCrud<TPageArg, TSaveModel, TSaveModel>
        where TPageArg : ArgPageData, new()
        where TSaveModel : EntityBase, new()
    {
        public BLLCrud()
        {
        }
        public BLLCrud(string controllerName)
        {
            _ControllerName = controllerName;
        }
    }


    /// <summary>
    /// 通用列表列表类
    /// </summary>
    /// <typeparam name="TSaveModel"></typeparam>
    public class BLLCrud<TSaveModel> : BLLCrud<ArgPageData, TSaveModel>
        where TSaveModel : EntityBase, new()
    {
        public BLLCrud()
        {
        }
        public BLLCrud(string controllerName)
        {
            _ControllerName = controllerName;
        }
    }




    /// <summary>
    /// 增删改基类扩展
    /// </summary>
    public static class BLLCrudExtend
    {

        /// <summary>
        /// Builds a plain ArgPageData; any subclass override of SetQueryArg is applied by GetList.
        /// </summary>
        public static List<TListModel> GetList<TListModel>(this BLLCrud<TListModel> bll,int pageNo,  int pageSize, string searchVal,out int rowCount)
            where TListModel : EntityBase, new()
        {
            var arg = new ArgPageData()
            {
                PageNo = pageNo,
                PageSize = pageSize,
                SearchVal = searchVal
            };
            var ret = bll.GetList(arg);
            rowCount = ret.count;
            return ret.data;
        }
    }

}
