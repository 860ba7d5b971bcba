using System;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.Enumerations;
using Xunit;

namespace FolderProtect.Tests
{
    public class ExternalDeviceTests
    {
        /// <summary>
        /// xUnit creates a new instance of the class for each test, so each test gets its own form
        /// and its own page state.
        /// </summary>
        private readonly FPMain form;

        public ExternalDeviceTests()
        {
            TestEnvironment.Init();
            form = TestEnvironment.CreateMainForm();
        }

        private T Ctl<T>(string szName)
        {
            return TestEnvironment.Get<T>(form, szName);
        }

        private void Set(string szName, ToggleState state)
        {
            // Fetched as object and set through reflection, so a missing ToggleState property
            // shows up as a null reference at this call rather than as a cast error.
            object ctl = Ctl<object>(szName);
            TestEnvironment.UI(() => ctl.GetType().GetProperty("ToggleState").SetValue(ctl, state));
        }

        private ToggleState State(string szName)
        {
            object ctl = Ctl<object>(szName);
            return TestEnvironment.UI(() => (ToggleState)ctl.GetType().GetProperty("ToggleState").GetValue(ctl));
        }

        private bool Enabled(string szName)
        {
            Control ctl = Ctl<Control>(szName);
            return TestEnvironment.UI(() => ctl.Enabled);
        }

        [Fact]
        public void Apply_SavesAndSendsTheDevicePolicy_CancelPutsTheSavedStateBack()
        {
            TestEnvironment.AutoAnswer(DialogResult.OK);
            Set("chkLockUSB", ToggleState.On);
            Set("optUSBReadOnly", ToggleState.On);
            Set("chkDisablePrinter", ToggleState.On);
            Set("chkLockPrinterEvenifLogon", ToggleState.On);
            Assert.True(Enabled("cmdEDApply") && Enabled("cmdEDCancel"));

            TestEnvironment.Call(form, "cmdEDApply_Click", null, EventArgs.Empty);
            // Each line is a device name followed by four flags. For example, USB with its lock
            // and read-only option gives "USB|1|0|0|1". Devices this test never touched (CD, WPD,
            // iPhone) still carry non-zero flags, and all seven devices are listed in this order.
            string[] expected = { "USB|1|0|0|1", "CD|0|0|0|1", "WPD|0|0|0|1", "iPhone|0|0|1|0", "Printer|1|1|0|0", "Bluetooth|0|0|0|0", "Internet|0|0|0|0" };
            Assert.Equal(expected, TestEnvironment.Service.Policies["Device"]);
            clsSQLite.clsSQLite sqlite = new clsSQLite.clsSQLite();
            // Each device's flags are stored under "ED." plus its name, holding the text after the
            // name; for example "ED.USB" holds "1|0|0|1". Rebuilding name|value must therefore
            // give the same seven lines.
            Assert.Equal(expected, expected.Select(s => s.Split('|')[0] + "|" + sqlite.GetConfig("ED." + s.Split('|')[0], "")));
            Assert.False(Enabled("cmdEDApply") || Enabled("cmdEDCancel"));
            Assert.Empty(TestEnvironment.Messages);

            // These edits come after Apply, so Cancel must restore the applied state: USB is on
            // again with read-only still set, CD is off, and Apply is disabled again.
            Set("chkLockUSB", ToggleState.Off);
            Set("chkLockCD", ToggleState.On);
            TestEnvironment.Call(form, "cmdEDCancel_Click", null, EventArgs.Empty);
            Assert.Equal(ToggleState.On, State("chkLockUSB"));
            Assert.Equal(ToggleState.On, State("optUSBReadOnly"));
            Assert.Equal(ToggleState.Off, State("chkLockCD"));
            Assert.Equal(ToggleState.On, State("chkLockPrinterEvenifLogon"));
            Assert.False(Enabled("cmdEDApply"));
        }

        [Fact]
        public void DependentBoxes_WorkOnlyWhileLocked()
        {
            // Each box here depends on one of the three parent boxes set below. DoesNotContain
            // takes the Enabled method as its predicate, so it fails if any of them is enabled
            // while its parent is off.
            string[] dependents = { "chkLockUSBEvenifLogon", "optUSBDenyAccess", "optUSBReadOnly", "chkLockiPhoneEvenifLogon", "optiPhoneDenyAccess", "chkLockBluetoothEvenifLogon" };
            Set("chkLockUSB", ToggleState.Off);
            Set("chkLockiPhone", ToggleState.Off);
            Set("chkDisableBluetooth", ToggleState.Off);
            Assert.DoesNotContain(dependents, Enabled);

            Set("chkLockUSB", ToggleState.On);
            Set("chkLockiPhone", ToggleState.On);
            Set("chkDisableBluetooth", ToggleState.On);
            Assert.All(dependents, s => Assert.True(Enabled(s), s));
        }
    }
}
