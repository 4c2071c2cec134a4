using System;
using System.Threading.Tasks;
using Server.Tests;
using static Server.Tests.ServerFixture;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Nurs.Tests
{
    /// <summary>
    /// The real server on 127.0.0.1:3911 against MariaDB (env HIS_TEST_DB, else the database of
    /// 005_EvtaVia/db/setup.sh), logged in as "00", with an item and a twice-a-day frequency (ids
    /// "T11-..."); each test makes its own ward, beds and patients.
    /// </summary>
    public class NursFixture : IAsyncLifetime
    {
        readonly ServerFixture Server = new ServerFixture();
        string Token;

        public async Task InitializeAsync()
        {
            await Server.InitializeAsync();
            Token = await Server.Login();
            Exec(@"DELETE FROM Med_Item WHERE Id = 'T11-ITEM'; DELETE FROM Dict_Frequency WHERE Id = 'T11-BID';
INSERT INTO Med_Item (Id,HosId,ItemNo,ItemName,Unit,SellPrice,FeeTypeCode,FeeTypeName,IsValid,IsInpatient,AddTime) VALUES ('T11-ITEM','00','N001','静脉输液','次',10,'01','治疗费',1,1,NOW());
INSERT INTO Dict_Frequency (Id,FrequencyCode,FrequencyName,Cycle,CycleUnitCount,CycleCount,CycleDayCount,TimeValue,IsEnable) VALUES ('T11-BID','T11-BID','每日两次',1,1440,2,2,'08:00,16:00',1);");
        }

        public async Task DisposeAsync()
        {
            await Server.DisposeAsync();
        }

        public async Task<JObject> Post(string url, object arg) => (await Server.Post(url, arg, Token)).body;

        public static string NewId(string kind) => "T11-" + kind + "-" + Guid.NewGuid().ToString("N").Substring(0, 12);

        /// <summary>
        /// A new ward with free beds 01, 02 (their ids: ward + "-B1", "-B2").
        /// </summary>
        public static string NewWard()
        {
            var w = NewId("W");
            Exec("INSERT INTO Ipt_BedInfo (Id,HosId,WardId,WardName,BedName,BedStatus,SortNo,IsValid,AddTime) VALUES (CONCAT(@w,'-B1'),'00',@w,'内科病区','01',0,1,1,NOW()),(CONCAT(@w,'-B2'),'00',@w,'内科病区','02',0,2,1,NOW())", ("@w", w));
            return w;
        }

        /// <summary>
        /// A new admission of the ward (its id): new (status 10), or in bed 01 (20).
        /// </summary>
        public static string NewIpt(string ward, bool inBed)
        {
            var id = NewId("IPT");
            Exec("INSERT INTO Ipt_Main (Id,HosId,PatName,SexName,Age,AgeUnit,IptNo,IptStatus,IptStatusName,DeptId,DeptName,WardId,WardName,BedId,BedName,Deposit,InTime,InWardTime,Birthday,AddTime) VALUES (@id,'00','护理甲','女',40,'岁',@no,@status,@statusName,'00','内科',@ward,'内科病区',@bed,@bedName,1000,'2026-01-02 09:00:00',@wardTime,'1986-01-01',NOW())",
                ("@id", id), ("@no", id.Substring(8)), ("@status", inBed ? 20 : 10), ("@statusName", inBed ? "在床" : "新入院"), ("@ward", ward),
                ("@bed", inBed ? ward + "-B1" : null), ("@bedName", inBed ? "01" : null), ("@wardTime", inBed ? "2026-01-02 10:00:00" : null));
            if (inBed) Exec("UPDATE Ipt_BedInfo SET BedStatus = 1 WHERE Id = @id", ("@id", ward + "-B1"));
            return id;
        }
    }

    [CollectionDefinition("nurs")]
    public class NursCollection : ICollectionFixture<NursFixture>
    {
    }
}
