using System.Linq;
using His.Stock.DaBLL;

namespace His.Stock
{
    public partial class FrmStockCheckCreate
    {
        /// <summary>
        /// Opened from a menu: the check sheet of the user's first stock department, made by the
        /// server.
        /// </summary>
        public FrmStockCheckCreate() : this(CurrStoDept(), null)
        {
            CreateCheckHandle = arg =>
            {
                arg.StoDeptId = CurrDept.DeptId;
                var ret = new StockCheckBLL().CreateCheck(arg);
                if (ret) ShowMessageBox(ret.msg);
                return ret;
            };
        }

        static DBModel.Sto_Dept CurrStoDept()
        {
            return Com.Win.QueryHelper.M.GetStoDept(arg => arg.CurrDept = true).data?.FirstOrDefault() ?? new DBModel.Sto_Dept();
        }
    }
}
