using System;
using System.Threading.Tasks;
using Server.Tests;
using static Server.Tests.ServerFixture;
using Newtonsoft.Json.Linq;
using Xunit;

namespace MI.Tests
{
    /// <summary>
    /// The real server on 127.0.0.1:3911 against MariaDB (env HIS_TEST_DB, else the database of
    /// 005_EvtaVia/db/setup.sh), logged in as "00"; each test makes its own rows (ids "T10-...").
    /// </summary>
    public class MIFixture : IAsyncLifetime
    {
        readonly ServerFixture Server = new ServerFixture();
        string Token;

        public async Task InitializeAsync()
        {
            await Server.InitializeAsync();
            Token = await Server.Login();
        }

        public async Task DisposeAsync()
        {
            await Server.DisposeAsync();
        }

        public async Task<JObject> Post(string url, object arg) => (await Server.Post(url, arg, Token)).body;

        public static string NewId(string kind) => "T10-" + kind + "-" + Guid.NewGuid().ToString("N").Substring(0, 12);

        /// <summary>
        /// A visit of 内科 with a main diagnosis and, under the charge number, two pending fee
        /// rows: 30.00 of a coded item and 10.00 of an uncoded one.
        /// </summary>
        public static string NewReg(string chargeNo)
        {
            var id = NewId("REG");
            Exec("INSERT INTO Chr_Reg (Id,HosId,PatName,DeptId,DeptName,DoctorId,DoctorName,IDNo,AmountReg,AddTime) VALUES (@id,'00','医保甲','00','内科','00','医生甲','110101199003071234',5,NOW());" +
                "INSERT INTO Doc_Opt_Diag (Id,HosId,RegId,DiagNo,DiagName,IsMain,SortNo,AddTime) VALUES (CONCAT(@id,'-D'),'00',@id,'J06.9','上呼吸道感染',1,1,NOW());" +
                "INSERT INTO Chr_OptFee_Tmp (Id,HosId,RegId,ChargeNo,ItemId,ItemNo,ItemName,ItemMICode,SellPrice,ChargeCount,Amount) VALUES " +
                "(CONCAT(@id,'-F1'),'00',@id,@no,'I1','N01','血常规','250101001',15,2,30),(CONCAT(@id,'-F2'),'00',@id,@no,'I2','N02','自费材料',NULL,10,1,10)", ("@id", id), ("@no", chargeNo));
            return id;
        }
    }

    [CollectionDefinition("mi")]
    public class MICollection : ICollectionFixture<MIFixture>
    {
    }
}
