/*
 * Runs the base-data CRUD routes on the running server the way the client screens use them. Each
 * test creates records named or coded with a fresh Uid and deletes them at the end. This keeps
 * reruns and parallel data apart. Call adds the login token, expects HTTP 200 and returns the
 * body. Business failures show up in the body's code and msg, never in the status.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Newtonsoft.Json.Linq;
using Server.Tests;
using Xunit;

namespace BaseInfo.Tests
{
    /// <summary>
    /// The base data jobs through the running server (api/BaseInfo/*), as the client's list and
    /// edit screens call them.
    /// </summary>
    [Collection("server")]
    public class BaseInfoTests
    {
        readonly ServerFixture S;
        /// <summary>
        /// xUnit injects the shared server fixture through the "server" collection.
        /// </summary>
        public BaseInfoTests(ServerFixture s) { S = s; }

        /// <summary>
        /// Eight hex characters from a new Guid, fresh on every call. A test that needs one value
        /// in several places keeps it in a local.
        /// </summary>
        static string Uid() => Guid.NewGuid().ToString("N").Substring(0, 8);

        async Task<JObject> Call(string route, object arg)
        {
            // A login is awaited before every post, and its result is passed as the last argument
            // of Post.
            var (status, body) = await S.Post("api/BaseInfo/" + route, arg, await S.Login());
            Assert.Equal(200, status);
            return body;
        }

        /// <summary>
        /// Add, change and find one record of a kind; the name left empty is refused with the
        /// edit form's message and the field to go back to.
        /// </summary>
        [Theory]
        [InlineData("Dept", "DeptNo", "DeptName", "科室名称不能为空", "{DeptType:1,IsValid:true}")]
        [InlineData("MedDrug", "DrugCode", "DrugName", "药品名称不能为空", "{StoType:1,PackCount:24,IsValid:true}")]
        [InlineData("MedFeeType", "FeeNo", "FeeName", "费用名称不能为空", "{Classify:0,IsDrugWest:true,IsValid:true}")]
        [InlineData("MedItem", "ItemNo", "ItemName", "项目名称不能为空", "{SellPrice:5,IsValid:true}")]
        [InlineData("MedItemCheck", null, "TypeName", "大类名称不能为空", "{IsOutpatient:true}")]
        [InlineData("MedItemCure", "GroupNo", "GroupName", "名称不能为空", "{IsOutpatient:true}")]
        [InlineData("MedItemTest", "GroupNo", "GroupName", "名称不能为空", "{IsValid:true}")]
        [InlineData("DictFactory", null, "FactoryName", "厂家名称不能为空", "{IsDrug:true,IsValid:true}")]
        [InlineData("Frequency", "FrequencyCode", "FrequencyName", "频次名称不能为空", "{Cycle:1,CycleCount:3,TimeValue:'08:00,12:00,18:00',IsEnable:true}")]
        [InlineData("OrgData", "OrgCode", "OrgName", "机构名称不能为空", "{MachineId:'0123456789abcdef0123456789abcdef'}")]
        public async Task Add_change_and_find_a_record(string ctrl, string codeField, string nameField, string emptyMsg, string fields)
        {
            // The kind's required fields in relaxed JSON, which Newtonsoft accepts with unquoted
            // keys and single quotes. The same object is posted again and again, with fields added
            // at each step.
            var m = JObject.Parse(fields);
            // Kinds without a code field pass null and get no code.
            if (codeField != null) m[codeField] = "T" + Uid();
            // The first Add has no name field. It must come back with the edit form's message in
            // msg and the field to go back to in data.
            var empty = await Call(ctrl + "/Add", m);
            Assert.Equal(emptyMsg, (string)empty["msg"]);
            Assert.Equal(nameField, (string)empty["data"]);

            var name = "测试" + Uid();
            m[nameField] = name;
            var add = await Call(ctrl + "/Add", m);
            Assert.Equal(0, (int)add["code"]);
            // A successful Add returns the new Id in data. Setting it on the same object turns the
            // next post into an update of that record.
            m["Id"] = (string)add["data"];
            m[nameField] = name + "改";
            Assert.Equal(0, (int)(await Call(ctrl + "/Update", m))["code"]);

            // The search is built from the kind's fields again, which also act as filters.
            // SearchVal is the name before the change, and the changed name begins with it. The
            // single row found must carry the changed name.
            var search = JObject.Parse(fields);
            search["SearchVal"] = name;
            search["PageNo"] = 1;
            search["PageSize"] = 10;
            var list = await Call(ctrl + "/GetList", search);
            var row = Assert.Single(list["data"]);
            Assert.Equal(name + "改", (string)row[nameField]);
            Assert.Equal(0, (int)(await Call(ctrl + "/Del", new { Id = (string)m["Id"] }))["code"]);
        }

        [Fact]
        public async Task A_code_in_use_is_refused()
        {
            var no = "T" + Uid();
            // The first post must succeed, because its Id is needed for the Del at the end.
            var add = await Call("Dept/Add", new { DeptNo = no, DeptName = "测试科室" });
            var again = await Call("Dept/Add", new { DeptNo = no, DeptName = "测试科室2" });
            Assert.Equal("科室编号已存在", (string)again["msg"]);
            await Call("Dept/Del", new { Id = (string)add["data"] });
        }

        /// <summary>
        /// Import of a drug row: verified first (nothing written), then added as a valid west drug
        /// with the codes of its fee type and factory; a second import of the code is refused.
        /// </summary>
        [Fact]
        public async Task Drug_import_verifies_then_adds()
        {
            var u = Uid();
            // The factory and the fee type are created first, because the import resolves them by
            // name.
            var factory = await Call("DictFactory/Add", new { FactoryName = "测试厂" + u, IsDrug = true, IsValid = true });
            var fee = await Call("MedFeeType/Add", new { FeeNo = "F" + u, FeeName = "测试费" + u, Classify = 0, IsValid = true });
            var drug = new { DrugCode = "D" + u, DrugName = "测试药" + u, PackCount = 24, FeeTypeName = "测试费" + u, FactoryName = "测试厂" + u };

            // Verify refuses an unknown factory and names it. It refuses a row without PackCount,
            // which then stays at 0, with the "must be over 0" message.
            Assert.Equal("生产厂家不存在：无此厂" + u, (string)(await Call("MedDrug/ImpAddWestVerify", new { DrugCode = "D" + u, DrugName = "x", PackCount = 1, FactoryName = "无此厂" + u }))["msg"]);
            Assert.Equal("包装数量必须大于0", (string)(await Call("MedDrug/ImpAddWestVerify", new { DrugCode = "D" + u, DrugName = "x" }))["msg"]);
            Assert.Equal(0, (int)(await Call("MedDrug/ImpAddWestVerify", drug))["code"]);
            // A full row passes verify, yet the list is still empty: verifying writes nothing.
            Assert.Empty((await Call("MedDrug/GetList", new { SearchVal = "D" + u }))["data"]);

            Assert.Equal(0, (int)(await Call("MedDrug/ImpAddWest", drug))["code"]);
            // The imported row carries the fee type's code and the factory's Id, both resolved
            // from the names in the row.
            var row = Assert.Single((await Call("MedDrug/GetList", new { SearchVal = "D" + u, StoType = 1 }))["data"]);
            Assert.Equal("F" + u, (string)row["FeeTypeCode"]);
            Assert.Equal((string)factory["data"], (string)row["FactoryId"]);
            // Importing the same code a second time is refused, with the code in the message.
            Assert.Equal("药品编码已存在：D" + u, (string)(await Call("MedDrug/ImpAddWest", drug))["msg"]);

            await Call("MedDrug/Del", new { Id = (string)row["Id"] });
            await Call("MedFeeType/Del", new { Id = (string)fee["data"] });
            await Call("DictFactory/Del", new { Id = (string)factory["data"] });
        }

        /// <summary>
        /// The medical item screen: a classify tree, an item under it found by its classify, a
        /// price change with its record, the item made a bound material, and a classify that still
        /// holds items kept.
        /// </summary>
        [Fact]
        public async Task Medical_item_classify_price_and_material()
        {
            var u = Uid();
            // A two-level tree: "Z"+u at level 1 and "Z"+u+"01" under it at level 2. The item
            // names both levels.
            Assert.Equal(0, (int)(await Call("MedItem/AddClassifys", new { Id = "Z" + u, PId = "", ClassifyLevel = 1, ClassifyName = "测试分类" }))["code"]);
            Assert.Equal(0, (int)(await Call("MedItem/AddClassifys", new { Id = "Z" + u + "01", PId = "Z" + u, ClassifyLevel = 2, ClassifyName = "测试子类" }))["code"]);
            var item = (string)(await Call("MedItem/Add", new { ItemNo = "I" + u, ItemName = "测试项目", SellPrice = 10, IsValid = true, Classify1Id = "Z" + u, Classify2Id = "Z" + u + "01" }))["data"];

            // Searching by the level-2 classify with HasInvalid returns only this item.
            var found = await Call("MedItem/GetList", new { ClassifyCode = "Z" + u + "01", ClassifyLevel = 2, HasInvalid = true, PageNo = 1, PageSize = 10 });
            Assert.Equal(item, (string)Assert.Single(found["data"])["Id"]);

            // Changing the price from 10 to 12.5 leaves one record that holds both prices.
            Assert.Equal(0, (int)(await Call("MedItem/SetPrice", new { ItemId = item, NewPrice = 12.5m, Remark = "测试" }))["code"]);
            var rec = Assert.Single((await Call("MedItem/GetPriceRecords", new { ItemId = item, PageNo = 1, PageSize = 10 }))["data"]);
            Assert.Equal(10m, (decimal)rec["SrcPrice"]);
            Assert.Equal(12.5m, (decimal)rec["NewPrice"]);

            Assert.Equal(0, (int)(await Call("MedItem/AddMaterial", new { Id = item }))["code"]);
            // AddMaterial makes a StoType 3 drug row tied to the item through RelationId, with the
            // ItemNo as its DrugCode.
            var mat = Assert.Single((await Call("MedDrug/GetList", new { StoType = 3, RelationId = item, HasInvalid = true }))["data"]);
            Assert.Equal("I" + u, (string)mat["DrugCode"]);

            // Deleting a classify is refused while it holds items, and a parent is refused while
            // it has children. So the items are batch-deleted first (one of them), then the child,
            // then the parent.
            Assert.Equal("该分类下还有项目，不能删除", (string)(await Call("MedItem/DelClassifys", new { Id = "Z" + u + "01" }))["msg"]);
            Assert.Equal("该分类下还有子分类，不能删除", (string)(await Call("MedItem/DelClassifys", new { Id = "Z" + u }))["msg"]);
            Assert.Contains("共 1 条", (string)(await Call("MedItem/BatDelData", new { ClassifyId = "Z" + u, ClassifyLevel = 1 }))["msg"]);
            Assert.Equal(0, (int)(await Call("MedItem/DelClassifys", new { Id = "Z" + u + "01" }))["code"]);
            Assert.Equal(0, (int)(await Call("MedItem/DelClassifys", new { Id = "Z" + u }))["code"]);
            // The material row outlives the item's batch delete, so it is deleted by its own Id.
            await Call("MedDrug/Del", new { Id = (string)mat["Id"] });
        }
    }
}
