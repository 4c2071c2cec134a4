using System;
using EvtaVia.Extend;
using EvtaVia.Helpers;
using EvtaVia.Object;
using Newtonsoft.Json.Linq;

namespace EvtaVia.Win
{
    /// <summary>
    /// The list screen a menu row opens for one kind of record. Its MenuArgs (JSON) say which:
    /// Controller (api/&lt;Controller&gt;/GetList, Add, Update, Del), Model (the record's class),
    /// List (the class of the listed rows, else Model), Arg (the search argument's class, else
    /// ArgPageData), EditForm (the FrmBaseEdit that adds and changes a record), Search (fixed
    /// values of the search argument) and New (first values of a new record). For example
    /// {"Controller":"BaseInfo/Dept","Model":"His.DBModel.Com_Dept","EditForm":"His.BaseInfo.FrmDeptEdit"}.
    /// The grid's columns (Sys_GridColumn) are those of the form name
    /// "EvtaVia.Win.FrmCrudMenu:" + EditForm, so each kind of record has its own.
    /// </summary>
    public class FrmCrudMenu : FrmCrud
    {
        private JObject Args;
        private Type ModelType;
        private Type ArgType;
        private object BLLObj;

        protected override void OnLoad(EventArgs e)
        {
            if (!DesignMode && MenuArgs.IsNotEmpty())
            {
                Args = JObject.Parse(MenuArgs);
                ModelType = ObjectTool.FindType((string)Args["Model"]);
                var listType = Args["List"] == null ? ModelType : ObjectTool.FindType((string)Args["List"]);
                ArgType = Args["Arg"] == null ? typeof(ArgPageData) : ObjectTool.FindType((string)Args["Arg"]);
                BLLObj = Activator.CreateInstance(typeof(BLLCrud<,,>).MakeGenericType(ArgType, ModelType, listType), (string)Args["Controller"]);
                ContainerName = GetType() + ":" + (string)Args["EditForm"];
            }
            base.OnLoad(e);
        }

        /// <summary>
        /// Runs the BLLCrud method of that name whose one parameter is of argType.
        /// </summary>
        private ApiResult Call(string name, Type argType, object arg)
        {
            return (ApiResult)BLLObj.GetType().GetMethod(name, new[] { argType }).Invoke(BLLObj, new[] { arg });
        }

        protected override FrmBaseEdit CreateAddForm()
        {
            return ObjectFactory.GetObject<FrmBaseEdit>((string)Args["EditForm"]);
        }

        public override object CreateSaveModel()
        {
            return (Args["New"] ?? new JObject()).ToObject(ModelType);
        }

        protected override object GetDataSource(int pageNo, int pageSize, string searchVal, out int rowCount)
        {
            var arg = (ArgPageData)(Args["Search"] ?? new JObject()).ToObject(ArgType);
            arg.PageNo = pageNo;
            arg.PageSize = pageSize;
            arg.SearchVal = searchVal;
            var ret = Call("GetList", ArgType, arg);
            if (!ret) ShowMessage(ret.msg);
            rowCount = (int)ret.GetType().GetProperty("count").GetValue(ret);
            return ret.data;
        }

        protected override ApiResult<string> AddSaveHandle(object m)
        {
            return (ApiResult<string>)Call("Add", ModelType, m);
        }

        protected override ApiResult<string> EditSaveHandle(object m)
        {
            return (ApiResult<string>)Call("Update", ModelType, ToModel(m));
        }

        protected override ApiResult DelHandle(object m)
        {
            return Call("Del", ModelType, ToModel(m));
        }

        /// <summary>
        /// A listed row of another class is copied into a new record.
        /// </summary>
        private object ToModel(object m)
        {
            if (ModelType.IsInstanceOfType(m)) return m;
            var model = Activator.CreateInstance(ModelType);
            model.CopyObject(m);
            return model;
        }
    }
}
