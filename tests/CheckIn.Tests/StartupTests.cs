/*
 * Checks the two startup paths through the Kiosk fixture. With a stored church, the church is
 * verified, a machine id is assigned, a church graphic is sent to the printer and the activity
 * code screen opens with no message boxes; without one, the church authentication screen opens and
 * nothing prints.
 */
using System;
using System.Linq;
using CymeZa.Application.Windows.CheckIn.Classes;
using CymeZa.Application.Windows.CheckIn.Forms;
using Microsoft.Win32;
using Xunit;

namespace CheckIn.Tests
{
    public class StartupTests : IClassFixture<Kiosk>
    {
        private readonly Kiosk _kiosk;

        public StartupTests(Kiosk kiosk)
        {
            _kiosk = kiosk;
        }

        [Fact]
        public void StoredChurchIsVerifiedThenTheActivityCodeScreenOpens()
        {
            AppController app = _kiosk.Start(storedChurch: true);

            Assert.IsType<LoginCodeForm>(app.CurrentForm);
            Assert.True(app.CurrentForm.Visible);
            Assert.Equal("Lumencore Community Church", app.Church.CHURCH_NAME);
            Assert.True(app.CheckInMachineId > 0);
            // The most recent print job is a ZPL download of the church graphic.
            Assert.Contains("~DGR:CHURCH.GRF", _kiosk.Labels().Last());
            Assert.Empty(_kiosk.MessageBoxes);
        }

        [Fact]
        public void NoStoredChurchOpensChurchAuthentication()
        {
            AppController app = _kiosk.Start(storedChurch: false);

            Assert.IsType<ChurchAuthenticateForm>(app.CurrentForm);
            Assert.True(app.CurrentForm.Visible);
            // The kiosk's registry key under the current user is in place even when no church is
            // stored.
            Assert.NotNull(Registry.CurrentUser.OpenSubKey(Kiosk.RegistryPath));
            Assert.Empty(_kiosk.Labels());
        }
    }
}
