using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using Xunit;

namespace FolderProtect.Tests
{
    public class ServiceTests
    {
        public ServiceTests()
        {
            TestEnvironment.Init();
        }

        [Fact]
        public void Pipe_AnswersWhileTheServiceRuns_FailsWithinItsTimeOutWithoutOne()
        {
            clsPIPE.Main pipe = new clsPIPE.Main();
            string szResponse = "";
            List<string> result = new List<string>();
            Assert.True(pipe.SendMessageToPipe(clsCommon.main.G_PipeName, 1000, "[SetPolicy]\nDevice\nUSB|1|0\nCD|0|1", ref szResponse, ref result));
            Assert.Equal("OK", szResponse);
            Assert.True(pipe.SendMessageToPipe(clsCommon.main.G_PipeName, 1000, "[GetPolicy]\nDevice", ref szResponse, ref result));
            Assert.Equal(new[] { "USB|1|0", "CD|0|1" }, result);

            szResponse = "";
            Stopwatch watch = Stopwatch.StartNew();
            Assert.False(pipe.SendMessageToPipe("fp-test-none-" + Guid.NewGuid().ToString("N"), 500, "[StartPipe]", ref szResponse, ref result));
            Assert.InRange(watch.ElapsedMilliseconds, 0, 3000);
            Assert.Equal("", szResponse);
        }

        [Fact]
        public void Database_CreatedWithSchemaAndSerialNo_WritesAndReadsBack_ConfigBeforeConnect()
        {
            clsSQLite.clsSQLite sqlite = new clsSQLite.clsSQLite();
            string szDataPath = clsGlobal.clsGlobal.g_DataPath;
            string szSerialNo = clsGlobal.clsGlobal.g_SerialNo;
            try
            {
                sqlite.SQL_Close();
                clsGlobal.clsGlobal.g_DataPath = Directory.CreateDirectory(Path.Combine(TestEnvironment.Root, "NewDb")).FullName + Path.DirectorySeparatorChar;
                Assert.Equal("en", sqlite.GetConfig("LanguageCode", "en"));

                Assert.True(sqlite.SQL_Connect(true));
                string[] tables = sqlite.SQL_Select("SELECT name FROM sqlite_master WHERE type = 'table'").Rows.Cast<DataRow>().Select(r => (string)r[0]).ToArray();
                Assert.Subset(new HashSet<string>(tables), new HashSet<string> { "Config", "FolderControl", "PreDefinedFolder", "SecureDrive" });
                Assert.Matches("^[0-9A-F]{4}(-[0-9A-F]{4}){3}$", clsGlobal.clsGlobal.g_SerialNo);
                string szNewSerialNo = clsGlobal.clsGlobal.g_SerialNo;

                Assert.Equal(1, sqlite.SQL_Execute("INSERT INTO FolderControl(Path, Type, LockAdmin, DenyAccess, ReadOnly) VALUES(@p0, @p1, @p2, @p3, @p4)", "/tmp/it's", 2, 1, 0, 1));
                DataTable table = sqlite.SQL_Select("SELECT Type, ReadOnly FROM FolderControl WHERE Path = @p0", "/tmp/it's");
                Assert.Equal(2L, table.Rows[0]["Type"]);
                Assert.Equal(1L, table.Rows[0]["ReadOnly"]);
                sqlite.SetConfig("LanguageCode", "ko");
                sqlite.SQL_Close();

                Assert.Equal("ko", sqlite.GetConfig("LanguageCode", "en"));
                Assert.True(sqlite.SQL_Connect(true));
                Assert.Equal(szNewSerialNo, clsGlobal.clsGlobal.g_SerialNo);
            }
            finally
            {
                clsGlobal.clsGlobal.g_DataPath = szDataPath;
                sqlite.SQL_Connect(true);
                clsGlobal.clsGlobal.g_SerialNo = szSerialNo;
            }
        }
    }
}
