using System.Collections.Generic;
using EvtaVia;
using EvtaVia.ORM.Entitys;
using EvtaVia.Tools;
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
            table.Rows.Add(2, null);
            var json = EvtaVia.Helpers.JsonHelper.ToJson(MiniTable.Create(table));
            var back = EvtaVia.Helpers.JsonHelper.JsonToObject<MiniTable>(json).ToDataTable();
            Assert.Equal(2, back.Rows.Count);
            Assert.Equal(2, back.Rows[1]["Id"]);
            Assert.Equal(System.DBNull.Value, back.Rows[1]["Name"]);
        }
    }
}
