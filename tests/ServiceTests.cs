/*
 * Checks the named pipe client against a pipe that has no listener, and checks how the SQLite
 * helper handles a brand-new data folder. The database test swaps the global data path, so its
 * finally block reconnects to the shared database and restores the serial number for later tests.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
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
        public void Pipe_FailsWithinItsTimeOutWithoutAService()
        {
            clsPIPE.Main pipe = new clsPIPE.Main();
            string szResponse = "";
            List<string> result = new List<string>();
            Stopwatch watch = Stopwatch.StartNew();
            // A random pipe name means nothing is listening. With a 500 ms time-out, the call must
            // return false within 3 s and leave the response empty.
            Assert.False(pipe.SendMessageToPipe("fp-test-none-" + Guid.NewGuid().ToString("N"), 500, "[StartPipe]", ref szResponse, ref result));
            Assert.InRange(watch.ElapsedMilliseconds, 0, 3000);
            Assert.Equal("", szResponse);
        }

        [Fact]
        public void Database_NewGetsASerialNoThatStays_ConfigIsReadBeforeConnect()
        {
            clsSQLite.clsSQLite sqlite = new clsSQLite.clsSQLite();
            string szDataPath = clsGlobal.clsGlobal.g_DataPath;
            string szSerialNo = clsGlobal.clsGlobal.g_SerialNo;
            try
            {
                sqlite.SQL_Close();
                clsGlobal.clsGlobal.g_DataPath = Directory.CreateDirectory(Path.Combine(TestEnvironment.Root, "NewDb")).FullName + Path.DirectorySeparatorChar;
                // GetConfig runs with no open connection on an empty folder and must still return
                // the default.
                Assert.Equal("en", sqlite.GetConfig("LanguageCode", "en"));

                Assert.True(sqlite.SQL_Connect(true));
                // The serial number must be four groups of four uppercase hex digits joined by
                // dashes, for example 0A1B-2C3D-4E5F-6789.
                Assert.Matches("^[0-9A-F]{4}(-[0-9A-F]{4}){3}$", clsGlobal.clsGlobal.g_SerialNo);
                string szNewSerialNo = clsGlobal.clsGlobal.g_SerialNo;

                sqlite.SetConfig("LanguageCode", "ko");
                sqlite.SQL_Close();

                // After closing, the stored value is still read back, and reconnecting keeps the
                // serial number that was already written.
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
