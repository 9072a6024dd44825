/*
 * Checks when UpgradeForm offers an upgrade. Each case writes the announced version into
 * test-version.txt under Paths.AppFolder before the form is built. The assembly attribute turns
 * off parallel test runs because tests share that folder and static settings.
 */
using System.IO;
using System.Windows.Forms;
using Tool.Common;
using Tool.MainForm;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    public class UpgradeTests
    {
        static Button Button(UpgradeForm upgrade) => (Button)upgrade.Controls.Find("btnUpdate", true)[0];

        static void Announce(string version) => File.WriteAllText(Paths.AppFolder + "test-version.txt", version);

        [Fact]
        public void OffersTheUpgradeOnlyForANewerVersion()
        {
            // 99.0 is newer, so the button is enabled with Notices.Upgrade. With true passed, the
            // text is Texts.NewVersionFound instead.
            Announce("99.0");
            using (var upgrade = new UpgradeForm(false))
            {
                Assert.True(Button(upgrade).Enabled);
                Assert.Equal(Notices.Upgrade, Button(upgrade).Text);
            }
            using (var upgrade = new UpgradeForm(true))
                Assert.Equal(Texts.NewVersionFound, Button(upgrade).Text);

            // 0.9 is older, so the button is disabled and reads Notices.UpToDate.
            Announce("0.9");
            using (var upgrade = new UpgradeForm(false))
            {
                Assert.False(Button(upgrade).Enabled);
                Assert.Equal(Notices.UpToDate, Button(upgrade).Text);
            }

            // An announced version that cannot be read gives false rather than an exception.
            Announce("not a version");
            Assert.False(VersionCheck.HasNewVersion());
        }

        [Fact]
        public void SettingAlwaysOfferUpgradeOffersTheUpgradeWithoutANewerVersion()
        {
            Announce("0.9");
            Settings.AlwaysOfferUpgrade = true;
            try
            {
                using (var upgrade = new UpgradeForm(true))
                {
                    Assert.True(Button(upgrade).Enabled);
                    Assert.Equal(Notices.Upgrade, Button(upgrade).Text);
                }
            }
            finally
            {
                // Resetting the static setting in finally keeps later tests from seeing it, even
                // when an assertion fails.
                Settings.AlwaysOfferUpgrade = false;
            }
        }
    }
}
