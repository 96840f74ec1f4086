using Xunit;

namespace X100.Tests.Common
{
    using Common = global::X100.Common;

    /// <summary>
    /// The update check, answered by UpdateService hosted in the test (UpdateInfro.xml pointed at it).
    /// </summary>
    public class UpdateTests : ServedFileTests
    {
        public UpdateTests()
            : base("UpdateInfro.xml", "//HttpURLAddress/@URL", "")
        {
        }

        [Fact]
        public void CheckNewSoftVersion_NewerDriverFound_TheNewestByVersion()
        {
            server.Sql("insert into driverInfro values (1,'X100Driver','1.1.9','http://x/9','2026-01-01','nine');"
                + "insert into driverInfro values (2,'X100Driver','1.1.10','http://x/10','2026-02-01','ten');"
                + "insert into driverInfro values (3,'X100Driver','1.1.1','http://x/1','2025-01-01','old');");
            Common common = new Common();

            Assert.NotEmpty(common.LoadNowDriverInfro());
            Assert.Equal("1", common.driverInfroList[3]);
            Assert.True(common.CheckNewSoftVersion());
            Assert.Equal("1.1.10", common.ServerDriver.driver_version);
            Assert.Equal("ten", common.ServerDriver.driver_Memo);
        }

        [Fact]
        public void CheckNewSoftVersion_NoNewerDriver_False()
        {
            server.Sql("insert into driverInfro values (1,'X100Driver','1.1.2','http://x/2','2026-01-01','same');"
                + "insert into driverInfro values (2,'OtherDriver','9.0','http://x/o','2026-01-01','other');");
            Common common = new Common();
            common.LoadNowDriverInfro();

            Assert.False(common.CheckNewSoftVersion());
            Assert.Null(common.ServerDriver);
        }
    }
}
