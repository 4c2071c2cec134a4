/*
 * Unit tests of core model rules that need no database or server: ApiResult truthiness and its
 * JSON round trip, entity change tracking and table mapping, DictExtend lookups, MiniTable
 * serialization, and the frequency, sell price, selection and trace-code helpers. Each test builds
 * its objects in memory and asserts straight on the returned values.
 */
using System.Collections.Generic;
using EvtaVia;
using EvtaVia.ORM.Entitys;
using EvtaVia.Tools;
using His.Com.MI.Model;
using His.Com.Stock;
using His.DBModel;
using Xunit;

namespace Core.Tests
{
    public class CoreRuleTests
    {
        [Fact]
        public void ApiResultConvertsToBoolAndCarriesCodeMsgData()
        {
            ApiResult ok = ApiResult.RetOK("ok");
            ApiResult<string> okData = ApiResult.RetOK("id1", "added");
            ApiResult err = ApiResult.RetErr("RoleName", "empty");
            // ApiResult values are used directly as conditions, so these asserts rely on its
            // conversion to bool: RetOK gives true and RetErr gives false.
            Assert.True(ok);
            Assert.True(okData);
            Assert.Equal("id1", okData.data);
            Assert.False(err);
            Assert.Equal("RoleName", err.FieldName);
            Assert.Equal("empty", err.msg);
            // The result travels as JSON between client and server.
            var back = EvtaVia.Helpers.JsonHelper.JsonToObject<ApiResult<string>>(EvtaVia.Helpers.JsonHelper.ToJson(okData));
            Assert.True(back);
            Assert.Equal("id1", back.data);
        }

        [Fact]
        public void EntityRecordsOnlyTheFieldsSetAndClearsThem()
        {
            var area = new Dict_Area { AreaCode = "11", AreaName = "Area" };
            // Only the two properties set in the initializer are reported as changed, in the order
            // they were assigned; ClearChangedState then empties the list.
            Assert.Equal(new[] { "AreaCode", "AreaName" }, area.GetChangedFields().ToArray());
            area.ClearChangedState();
            Assert.Empty(area.GetChangedFields());
            // IsNotField properties are no columns.
            var map = EntityMapping.Get(typeof(Dict_Area));
            Assert.Equal("Dict_Area", map.TableName);
            Assert.Null(map.GetColumn("Caption"));
            Assert.Equal("AreaCode", Assert.Single(map.PrimaryKeys).ColumnName);
        }

        [Fact]
        public void DictExtendReadsRowsAndObjects()
        {
            var rows = new List<Cfg_Dict> { new Cfg_Dict { CfgId = "A", CfgValue = "1" } };
            var dict = new DictExtend(rows, nameof(Cfg_Dict.CfgId), nameof(Cfg_Dict.CfgValue));
            // The lookup key "a" is lower case while the row's key is "A", and the stored text "1"
            // comes back as the int 1, so this lookup ignores case and converts the value.
            Assert.Equal(1, dict.GetValue<int>("a"));
            dict.SetObject("o", new ArgPageData { PageNo = 3 });
            Assert.Equal(3, dict.GetObject<ArgPageData>("o").PageNo);
        }

        [Fact]
        public void MiniTableRoundTripsThroughJson()
        {
            var table = new System.Data.DataTable();
            table.Columns.Add("Id", typeof(int));
            table.Columns.Add("Name", typeof(string));
            table.Rows.Add(1, "a");
            // The null in the second row must come back as DBNull.Value after the JSON round trip,
            // not as null or empty text.
            table.Rows.Add(2, null);
            var json = EvtaVia.Helpers.JsonHelper.ToJson(MiniTable.Create(table));
            var back = EvtaVia.Helpers.JsonHelper.JsonToObject<MiniTable>(json).ToDataTable();
            Assert.Equal(2, back.Rows.Count);
            Assert.Equal(2, back.Rows[1]["Id"]);
            Assert.Equal(System.DBNull.Value, back.Rows[1]["Name"]);
        }

        [Fact]
        public void UnconfiguredFrequencyCountsOneDoseADay()
        {
            // A frequency with nothing set still counts one per day, so seven days give 7.
            Assert.Equal(7, new Dict_Frequency().GetCountByDay(7));
        }

        [Fact]
        public void RoundingModeSellPriceRoundsHalfUp()
        {
            var dept = new Sto_Dept { RatioMode = (int)EmStoRatioMode.四舍五入, SellPriceRatio = 1.25m };
            // Worked number: the price 0.9 times the ratio 1.25 is 1.125, which this rounding mode
            // brings to 1.13 at two decimal places.
            Assert.Equal(1.13m, dept.GetSellPrice(0.9m));
        }

        [Fact]
        public void EmployeeListedUnselectedIsSelectedAndDeselected()
        {
            var emp = new Com_Emp { Id = "T34-EMP" };
            // SetSelectedIds is static, so the selection is shared by every Com_Emp instance; the
            // id is listed first, then IsSelected switches it on and off.
            Com_Emp.SetSelectedIds(emp.Id);
            emp.IsSelected = true;
            Assert.Equal(new[] { emp.Id }, Com_Emp.GetSelectedIds());
            emp.IsSelected = false;
            Assert.False(emp.IsSelected);
        }

        [Fact]
        public void TraceCodesHandedOutAreRemoved()
        {
            var fee = new Chr_OptFee { TraceCodeList = new List<string> { "a", "b" } };
            // Asking for two codes with the second argument true returns them joined by a comma
            // and removes them from TraceCodeList.
            Assert.Equal("a,b", fee.GetTraceCodes(2, true));
            Assert.Empty(fee.TraceCodeList);
        }

        [Fact]
        public void SaleTraceCodeOfOnlySeparatorsGivesNoCodes()
        {
            var sale = new MI3505_ipt_selinfo_ex { TraceCode = ",", trdn_flag = "1", sel_retn_cnt = 2 };
            // A trace code made only of a separator gives an empty drugtracinfo, not a list of
            // empty entries.
            Assert.Empty(sale.ResetTraceCode<MI3505_ipt_selinfo>().drugtracinfo);
        }
    }
}
