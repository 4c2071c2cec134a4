/*
 * Shared xUnit fixture for the doctor tests. It starts a ServerFixture, logs in once and keeps the
 * token, then clears and reinserts the fixed "T7-" stock, item and item-group rows. Post forwards
 * each call with that token and returns only the JSON body, and NewIptMain adds a fresh admission
 * row for each inpatient test. DocCollection binds the fixture to the "doc" collection, so all its
 * test classes share one server and their tests do not run in parallel.
 */
using System;
using System.Threading.Tasks;
using Server.Tests;
using static Server.Tests.ServerFixture;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Doc.Tests
{
    /// <summary>
    /// The real server on 127.0.0.1:3911 against MariaDB (env HIS_TEST_DB, else the database of
    /// 005_EvtaVia/db/setup.sh), logged in as "00", with the stock, items, groups and admission
    /// rows (ids "T7-...") the doctor's jobs use.
    /// </summary>
    public class DocFixture : IAsyncLifetime
    {
        readonly ServerFixture Server = new ServerFixture();
        string Token;

        public async Task InitializeAsync()
        {
            await Server.InitializeAsync();
            // The token has to be stored before any Post, because every request carries it.
            Token = await Server.Login();
            // Deleting by the T7- prefix first lets the inserts run again on a reused database
            // without duplicate keys. Each group row is tied to its item through MainId and
            // ItemId. Prices used in later sums: drug 24.00, herb 0.50, items 20, 200 and 30, and
            // the cure detail has a count of 2.
            Exec(@"DELETE FROM Sto_Stock WHERE Id LIKE 'T7-%'; DELETE FROM Med_Item WHERE Id LIKE 'T7-%';
DELETE FROM Med_ItemTest WHERE Id LIKE 'T7-%'; DELETE FROM Med_ItemTest_Detail WHERE Id LIKE 'T7-%';
DELETE FROM Med_ItemCheckType WHERE Id LIKE 'T7-%'; DELETE FROM Med_ItemCheck WHERE Id LIKE 'T7-%'; DELETE FROM Med_ItemCheck_Detail WHERE Id LIKE 'T7-%';
DELETE FROM Med_ItemCure WHERE Id LIKE 'T7-%'; DELETE FROM Med_ItemCure_Detail WHERE Id LIKE 'T7-%';
INSERT INTO Sto_Stock (Id,StoType,HosId,DeptId,DeptName,StockCount,DrugId,DrugCode,DrugName,Specs,PackCount,PackUnit,MinUnit,MinDosage,DosageUnit,SellPrice,IsValid,AddTime) VALUES
('T7-STO-1',1,'00','T7-PH','西药房',100,'T7-DRUG-1','D001','阿莫西林胶囊','0.25g*24粒',24,'盒','粒',0.25,'g',24.00,1,NOW()),
('T7-STO-H',2,'00','T7-PH2','中药房',1000,'T7-HERB-1','H001','黄芪','g',1,'g','g',1,'g',0.50,1,NOW());
INSERT INTO Med_Item (Id,HosId,ItemNo,ItemName,Unit,SellPrice,IsValid,AddTime) VALUES
('T7-ITEM-1','00','I001','血常规','次',20,1,NOW()),('T7-ITEM-2','00','I002','胸部CT','次',200,1,NOW()),('T7-ITEM-3','00','I003','针灸','次',30,1,NOW());
INSERT INTO Med_ItemTest (Id,HosId,GroupNo,GroupName,ExecDeptId,ExecDeptName,IsValid,AddTime) VALUES ('T7-TEST-G','00','T01','血常规检查','00','信息科',1,NOW());
INSERT INTO Med_ItemTest_Detail (Id,HosId,MainId,ItemId,Count,AddTime) VALUES ('T7-TEST-D','00','T7-TEST-G','T7-ITEM-1',1,NOW());
INSERT INTO Med_ItemCheckType (Id,HosId,CategoryCode,CategoryName,TypeName,ExecDeptId,ExecDeptName,AddTime) VALUES ('T7-CT','00','CT','CT','CT检查','00','信息科',NOW());
INSERT INTO Med_ItemCheck (Id,HosId,CheckTypeId,CheckTypeName,GroupNo,GroupName,AddTime) VALUES ('T7-CHECK-G','00','T7-CT','CT检查','C01','胸部CT平扫',NOW());
INSERT INTO Med_ItemCheck_Detail (Id,HosId,MainId,ItemId,Count,AddTime) VALUES ('T7-CHECK-D','00','T7-CHECK-G','T7-ITEM-2',1,NOW());
INSERT INTO Med_ItemCure (Id,HosId,GroupNo,GroupName,ExecDeptId,ExecDeptName,AddTime) VALUES ('T7-CURE-G','00','Z01','针灸治疗','00','信息科',NOW());
INSERT INTO Med_ItemCure_Detail (Id,HosId,MainId,ItemId,Count,AddTime) VALUES ('T7-CURE-D','00','T7-CURE-G','T7-ITEM-3',2,NOW());");
        }

        public async Task DisposeAsync()
        {
            await Server.DisposeAsync();
        }

        /// <summary>
        /// Only the body of the server's reply is returned; the other part of the result is
        /// dropped.
        /// </summary>
        public async Task<JObject> Post(string url, object arg) => (await Server.Post(url, arg, Token)).body;

        /// <summary>
        /// A new admission in bed (its id), for the inpatient jobs.
        /// </summary>
        public string NewIptMain()
        {
            // A new GUID for each call keeps the admissions of different tests apart.
            var id = "T7-IPT-" + Guid.NewGuid().ToString("N");
            // The id is passed as a named parameter; every other column value is fixed.
            Exec("INSERT INTO Ipt_Main (Id,HosId,PatName,SexName,Age,AgeUnit,IptNo,IptStatus,DeptId,DeptName,BedId,BedName,DocId,InTime,InWardTime,Birthday,AddTime) VALUES (@id,'00','住院丙','男',50,'岁','ZY001',20,'00','信息科','B1','01','00',NOW(),NOW(),'1975-01-01',NOW())", ("@id", id));
            return id;
        }
    }

    /// <summary>
    /// This name has to match the Collection attribute on the test classes.
    /// </summary>
    [CollectionDefinition("doc")]
    public class DocCollection : ICollectionFixture<DocFixture>
    {
    }
}
