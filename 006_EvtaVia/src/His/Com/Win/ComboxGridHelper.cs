/*
 * Builds ComboxGridArgs that attach a searchable drop-down grid to an EditText for departments,
 * staff, manufacturers, frequencies, fee types, medical items, suppliers, diagnoses, ad hoc fees
 * and payment methods. Each method sets TxtBox, the RetrunTagField and ReturnTextField names, the
 * grid columns and a GetDataSourceHandle that turns a search string into a list. It then calls
 * InitArgs and returns the args. Most search handles put the string into a new ArgSearch's
 * SearchVal, let a caller callback add filters, and query QueryHelper.M. The extension overloads
 * all configure the form's single CoBoxGrid, while the first SetDeptCoGrid and SetEmpCoGrid take
 * any ComboxGrid.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using EvtaVia;
using EvtaVia.Win;
using static EvtaVia.Win.Config;
using EvtaVia.Win.Controls;
using static His.Com.BaseInfo.Dept;
using static His.Com.BaseInfo.DictDiag;
using static His.Com.BaseInfo.DictFactory;
using static His.Com.BaseInfo.Emp;
using static His.Com.BaseInfo.MedFeeType;
using static His.Com.BaseInfo.MedItem;
using static His.Com.BaseInfo.Supplier;
using static His.Com.Charge.MakeFee;
using static His.Com.Charge.SettlePay;
using static His.Com.Doc.DocDiag;
using His.DBModel;
namespace His.Com.Win
{
    public static  class ComboxGridHelper
    {
        #region 科室
        /// <summary>
        /// 科室【Com_Dept】
        /// </summary>
        /// <param name="coGrid"></param>
        /// <param name="txt"></param>
        /// <param name="SearchDeptHandle"></param>
        /// <returns></returns>
        public static ComboxGridArgs SetDeptCoGrid(ComboxGrid coGrid, EditText txt, Func<string, List<Com_Dept>> SearchDeptHandle)
        {
            // Only the search comes from the caller. The fields, the three columns and the true
            // third argument on the DeptName column are fixed here.
            var arg = new ComboxGridArgs
            {
                TxtBox = txt,
                RetrunTagField = "Id",
                ReturnTextField = "DeptName",
                GetDataSourceHandle = SearchDeptHandle,
                Columns = new ComboxGridColumn[]{
                    new ComboxGridColumn("DeptNo","科室编号"),
                     new ComboxGridColumn( "DeptName","科室名称",true),
                     new ComboxGridColumn("EasyCode","助记码")
                }
            };
            // InitArgs runs before the return, so any edit to the returned args comes after the
            // grid was set up with them.
            coGrid.InitArgs(arg);
            return arg;
        }
        /// <summary>
        /// 绑定科室查询
        /// </summary>
        /// <param name="txt"></param>
        /// <param name="SearchDeptHandle"></param>
        public static ComboxGridArgs SetDeptCoGrid(this FrmBase frm, EditText txt, Func<string, List<Com_Dept>> SearchDeptHandle)
        {
            // frm.CoBoxGrid is the one grid that every FrmBase overload in this class configures.
            var arg = SetDeptCoGrid(frm.CoBoxGrid, txt, SearchDeptHandle);
            return arg;
        }

        /// <summary>
        /// 绑定科室查询
        /// </summary>
        /// <param name="txt"></param>
        /// <param name="OnSetSearchArg"></param>
        public static ComboxGridArgs SetDeptCoGrid(this FrmBase frm, EditText txt, Action<His.Com.BaseInfo.Dept.ArgSearch> OnSetSearchArg)
        {
            // Each search builds a new ArgSearch with the typed text as SearchVal. OnSetSearchArg,
            // which may be null, then adds filters before GetDepts runs, and .data is the list
            // handed to the grid.
            var arg = SetDeptCoGrid(frm.CoBoxGrid, txt, search =>
              {
                  var searchArg = new His.Com.BaseInfo.Dept.ArgSearch { SearchVal = search };
                  OnSetSearchArg?.Invoke(searchArg);
                  return QueryHelper.M.GetDepts(searchArg).data;
              });
            return arg;
        }
        #endregion
        #region 人员
        /// <summary>
        /// 查询【Com_Emp】
        /// </summary>
        /// <param name="coGrid"></param>
        /// <param name="txt"></param>
        /// <param name="SearchHandle"></param>
        /// <returns></returns>
        public static ComboxGridArgs SetEmpCoGrid(ComboxGrid coGrid, EditText txt, Func<string, List<Com_Emp>> SearchHandle)
        {
            // DisplayedCells sizes columns to their visible cells, while the Fill mode on the
            // EmpName column lets it take the remaining width.
            var arg = new ComboxGridArgs
            {
                TxtBox = txt,
                RetrunTagField = "Id",
                ReturnTextField = "EmpName",
                GetDataSourceHandle = SearchHandle,
                AutoSizeColumnsMode= DataGridViewAutoSizeColumnsMode.DisplayedCells,
                Columns = new ComboxGridColumn[]{
                    new ComboxGridColumn("EmpNo","人员编号"),
                      new ComboxGridColumn( "EmpName","姓名")
                    {
                        AutoSizeMode= DataGridViewAutoSizeColumnMode.Fill
                     }
                }
            };
            coGrid.InitArgs(arg);
            return arg;
        }
        /// <summary>
        /// 绑定人员查询
        /// </summary>
        /// <param name="txt"></param>
        /// <param name="OnSetSearchArg"></param>
        public static ComboxGridArgs SetEmpCoGrid(this FrmBase frm, EditText txt, Action<His.Com.BaseInfo.Emp.ArgSearch> OnSetSearchArg)
        {
            var arg = SetEmpCoGrid(frm.CoBoxGrid, txt, search =>
            {
                var args = new His.Com.BaseInfo.Emp.ArgSearch { SearchVal = search };
                // OnSetSearchArg is invoked without a null check here, unlike the department
                // overload, so callers must pass one.
                OnSetSearchArg(args);
                return QueryHelper.M.GetEmps(args).data;
            });
            return arg;
        }
        #endregion
        #region 厂家

        /// <summary>
        ///  绑定厂家查询
        /// </summary>
        /// <param name="frm"></param>
        /// <param name="txt"></param>
        /// <param name="SetSearchArg"></param>
        /// <returns></returns>
        public static ComboxGridArgs SetFactoryCoGrid(this FrmBase frm, EditText txt, Action<His.Com.BaseInfo.DictFactory.ArgSearch> SetSearchArg)
        {
            var arg = new ComboxGridArgs
            {
                TxtBox = txt,
                RetrunTagField = "Id",
                ReturnTextField = "FactoryName",
                GetDataSourceHandle = serVal =>
                {
                    var args = new His.Com.BaseInfo.DictFactory.ArgSearch { SearchVal = serVal };
                    SetSearchArg?.Invoke(args);
                    // GetFactory's result is returned as it comes, without .data, so here the
                    // query itself yields the list.
                    return QueryHelper.M.GetFactory(args);
                },
                Columns = new ComboxGridColumn[]{
                    new ComboxGridColumn("FactoryName","厂家名称")
            }
            };
            frm.CoBoxGrid.InitArgs(arg);
            return arg;
        }
        #endregion

        #region 频次
       

        /// <summary>
        /// 绑定查询【Med_Frequency】
        /// </summary>
        /// <param name="frm"></param>
        /// <param name="txt"></param>
        /// <param name="OnSetArg"></param>
        /// <returns></returns>
        public static ComboxGridArgs SetFrequencyCoGrid(this FrmBase frm, EditText txt, Action<ComboxGridArgs> OnSetArg = null)
        {
            // GetFrequency is the search handle itself, so the typed text reaches it unchanged.
            // OnSetArg may still replace any of these settings.
            var arg = new ComboxGridArgs
            {
                TxtBox = txt,
                RetrunTagField = "FrequencyCode",
                ReturnTextField = "FrequencyName",
                GetDataSourceHandle = QueryHelper.M.GetFrequency,
                Columns = new ComboxGridColumn[]{
                    new ComboxGridColumn("FrequencyCode","频次代码"),
                      new ComboxGridColumn( "FrequencyName","频次名称")
                }
            };
            // OnSetArg runs before InitArgs, so its edits are in place when the grid is set up.
            OnSetArg?.Invoke(arg);
            frm.CoBoxGrid.InitArgs(arg);
            return arg;
        }
        #endregion

        #region 费用类别
        /// <summary>
        /// 费用（Med_FeeType）
        /// </summary>
        /// <param name="frm"></param>
        /// <param name="txt"></param>
        /// <param name="SetSearchArg"></param>
        /// <returns></returns>
        public static ComboxGridArgs SetFeeTypeCoGrid(this FrmBase frm, EditText txt, Action<SearchArg> SetSearchArg)
        {
            var arg = new ComboxGridArgs
            {
                TxtBox = txt,
                RetrunTagField = "FeeNo",
                ReturnTextField = "FeeName",
                GetDataSourceHandle = serVal =>
                {
                    // The string passed to the handle is not used. SearchVal is read from txt.Text
                    // when the search runs, and SetSearchArg may then overwrite it.
                    return QueryHelper.M.GetFeeType(ss =>
                    {
                        ss.SearchVal = txt.Text;
                        SetSearchArg?.Invoke(ss);
                    });
                },
                Columns = new ComboxGridColumn[]{
                    new ComboxGridColumn("FeeNo","费别编码"),
                      new ComboxGridColumn("FeeName","费别名称"){ AutoSizeMode= DataGridViewAutoSizeColumnMode.Fill}
                }
            };
            frm.CoBoxGrid.InitArgs(arg);
            return arg;
        }
        #endregion

        #region 【药剂项目字典】

        /// <summary>
        /// 绑定药剂项目查询
        /// </summary>
        /// <param name="txt"></param>
        /// <param name="OnSetSearch"></param>
        public static ComboxGridArgs SetMedItemCoGrid(this FrmBase frm, EditText txt, Action<His.Com.BaseInfo.MedItem.ArgSearch> OnSetSearch, Action<ComboxGridArgs> ArgAction = null, bool seeItemType = false)
        {
            // Delegates to the overload below, with GetMedItem receiving the typed text together
            // with OnSetSearch.
            return frm.SetMedItemCoGrid(txt, searchVal =>
            {
                return QueryHelper.M.GetMedItem(searchVal, OnSetSearch);
            }, ArgAction, seeItemType);
        }
        /// <summary>
        /// 药剂项目字典
        /// </summary>
        /// <param name="frm"></param>
        /// <param name="txt"></param>
        /// <param name="SearchMedItemHandle"></param>
        /// <returns></returns>
        public static ComboxGridArgs SetMedItemCoGrid(this FrmBase frm, EditText txt, Func<string, List<Med_Item>> SearchMedItemHandle, Action<ComboxGridArgs> ArgAction = null, bool seeItemType = false)
        {
            // AutoSizeColumnsMode None keeps the set widths: 280 for ItemName and 100 for the five
            // columns after it. ItemTypeName keeps its default width and takes its third
            // constructor argument from seeItemType.
            var arg = new ComboxGridArgs
            {
                TxtBox = txt,
                RetrunTagField = "Id",
                ReturnTextField = "ItemName",
                AutoSizeColumnsMode=DataGridViewAutoSizeColumnsMode.None,
                GetDataSourceHandle = SearchMedItemHandle,
                Columns = new ComboxGridColumn[]{
                    new ComboxGridColumn("ItemTypeName","类别",seeItemType),
                    new ComboxGridColumn("ItemName","项目名称"){ ColumnWidth=280},
                new ComboxGridColumn( "SellPrice","单价"){ ColumnWidth=100},
                new ComboxGridColumn( "Unit","单位"){ ColumnWidth=100},
                new ComboxGridColumn( "Specs","规格"){ ColumnWidth=100},
                new ComboxGridColumn( "ItemNo","项目编号"){ ColumnWidth=100},
                    new ComboxGridColumn("EasyCode","助记码"){ ColumnWidth=100} }
            };
            // ArgAction can change columns or fields before InitArgs applies them.
            ArgAction?.Invoke(arg);
            frm.CoBoxGrid.InitArgs(arg);
            return arg;
        
    }
        #endregion

        #region 供应商
        /// <summary>
        /// 供应商【Com_Supplier】
        /// </summary>
        /// <param name="frm"></param>
        /// <param name="txt"></param>
        /// <param name="SetSearchArg"></param>
        /// <returns></returns>
        public static ComboxGridArgs SetSupplierCoGrid(this FrmBase frm, EditText txt, Action<His.Com.BaseInfo.Supplier.ArgSearch> SetSearchArg)
        {
            var arg = new ComboxGridArgs
            {
                TxtBox = txt,
                RetrunTagField = "Id",
                ReturnTextField = "SupplierName",
                GetDataSourceHandle = serVal =>
                {
                    // This GetSupplier overload takes an ArgSearch and returns a result whose
                    // .data is the list, unlike the Action overload used by ComBoxEx.BindSupplier.
                    var args = new His.Com.BaseInfo.Supplier.ArgSearch { SearchVal = serVal };
                    SetSearchArg?.Invoke(args);
                    return QueryHelper.M.GetSupplier(args).data;
                },
                Columns = new ComboxGridColumn[]{
                    new ComboxGridColumn("SupplierName","供货商名称")
            }
            };
            frm.CoBoxGrid.InitArgs(arg);
            return arg;
        }
        #endregion

        #region 字典诊断
        public static ComboxGridArgs SetDiagDictCoGrid(this FrmBase frm, EditText txt, Action<His.Com.BaseInfo.DictDiag.ArgSearch> SetSearchArg = null)
        {
            var arg = new ComboxGridArgs
            {
                TxtBox = txt,
                RetrunTagField = "DiagNo",
                ReturnTextField = "DiagName",
                GetDataSourceHandle = search =>
                {
                    // Page 1 with 50 rows is preset, and SetSearchArg runs afterwards, so a caller
                    // can change the paging or SearchVal.
                    var args = new His.Com.BaseInfo.DictDiag.ArgSearch { PageNo = 1, PageSize = 50, SearchVal = search };
                    SetSearchArg?.Invoke(args);
                    return QueryHelper.M.GetDiagDict(args).data;
                },
                Columns = new ComboxGridColumn[]{
                    new ComboxGridColumn("DiagNo","诊断编码"),
                      new ComboxGridColumn( "DiagName","诊断名称"),
                    new ComboxGridColumn("EasyCode","助记码")
                }
            };
            frm.CoBoxGrid.InitArgs(arg);
            return arg;
        }
        #endregion

        #region 诊断
        public static ComboxGridArgs SetDiagCoGrid(this FrmBase frm, EditText txt, Action<His.Com.Doc.DocDiag.ArgSearch> OnSearch = null)
        {
            var arg = new ComboxGridArgs
            {
                TxtBox = txt,
                RetrunTagField = "DiagNo",
                ReturnTextField = "DiagName",
                GetDataSourceHandle = search =>
                {
                  // Same paging as SetDiagDictCoGrid, but with a DocDiag.ArgSearch queried through
                  // GetDiagALL. The columns and return fields match.
                  var args = new His.Com.Doc.DocDiag.ArgSearch { PageNo = 1, PageSize = 50, SearchVal = search };
                    OnSearch?.Invoke(args);
                    var result = QueryHelper.M.GetDiagALL(args);
                    return result.data;
                },
                Columns = new ComboxGridColumn[]{
                    new ComboxGridColumn("DiagNo","诊断编码"),
                      new ComboxGridColumn( "DiagName","诊断名称"),
                    new ComboxGridColumn("EasyCode","助记码")
                }
            };
            frm.CoBoxGrid.InitArgs(arg);
            return arg;
        }
        #endregion

        /// <summary>
        /// 临时收费 
        /// </summary>
        /// <param name="frm"></param>
        /// <param name="txt"></param>
        /// <param name="SetSearchArg"></param>
        /// <returns></returns>
        public static ComboxGridArgs SetMakeFeeCoGrid(this FrmBase frm, EditText txt, Action<His.Com.Charge.MakeFee.ArgSearch> SetSearchArg = null)
        {
            // Amount is listed with IsVisible false beside the MakeName column.
            var arg = new ComboxGridArgs
            {
                TxtBox = txt,
                RetrunTagField = "Id",
                ReturnTextField = "MakeName",
                GetDataSourceHandle = search =>
                {
                   // GetMakeFee hands its search argument to this lambda, which sets SearchVal
                   // first and then lets SetSearchArg add to it.
                   return QueryHelper.M.GetMakeFee(args => {
                        args.SearchVal = search;
                        SetSearchArg?.Invoke(args);
                    });
                },
                Columns = new ComboxGridColumn[]{
                    new ComboxGridColumn("MakeName","名称"),
                    new ComboxGridColumn("Amount","金额"){ IsVisible=false}
                }
            };
            frm.CoBoxGrid.InitArgs(arg);
            return arg;
        }
        /// <summary>
        /// 支付方式
        /// </summary>
        /// <param name="frm"></param>
        /// <param name="txt"></param>
        /// <param name="OnSearch"></param>
        /// <returns></returns>
        public static ComboxGridArgs SetSettlePayCoGrid (this FrmBase frm, EditText txt, Func<string, List<Chr_SettlePay>> OnSearch)
        {
            // Among these helpers only the payment-method grid sets IsToTag and IsEnterShow.
            var arg = new ComboxGridArgs
            {
                TxtBox = txt,
                RetrunTagField = "PayCode",
                ReturnTextField = "PayName",
                GetDataSourceHandle = OnSearch,
                Columns = new ComboxGridColumn[]{
                    new ComboxGridColumn("PayName","支付方式")
                },
                IsToTag=true,
                IsEnterShow=true
            };
            frm.CoBoxGrid.InitArgs(arg);
            return arg;
        }
        public static ComboxGridArgs SetSettlePayCoGrid(this FrmBase frm, EditText txt, List<Chr_SettlePay> dataSource)
        {
            // The typed text is not used, and the same list instance is returned for every search.
            return frm.SetSettlePayCoGrid(txt, arg =>
            {
                return dataSource;
            });
        }
        public static ComboxGridArgs SetSettlePayCoGrid(this FrmBase frm, EditText txt, Action<His.Com.Charge.SettlePay.ArgSearch> OnSearch   )
        {
              return frm.SetSettlePayCoGrid(txt, search =>
              {
                  // A new ArgSearch is made for each search, and this GetSettlePay overload
                  // returns the list itself, with no .data wrapper.
                  var arg = new His.Com.Charge.SettlePay.ArgSearch();
                  arg.SearchVal = search;
                  OnSearch?.Invoke(arg);
                  var list= QueryHelper.M.GetSettlePay(arg);
                  return list;
              }); 
        }
    }
}
