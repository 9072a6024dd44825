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
        static Button Button(Ugd ugd) => (Button)ugd.Controls.Find("btnUpdate", true)[0];

        static void Announce(string version) => File.WriteAllText(E.D5 + "test-version.txt", version);

        [Fact]
        public void OffersTheUpgradeOnlyForANewerVersion()
        {
            Announce("99.0");
            using (var ugd = new Ugd(false))
            {
                Assert.True(Button(ugd).Enabled);
                Assert.Equal(Ro.Gq, Button(ugd).Text);
            }
            using (var ugd = new Ugd(true))
                Assert.Equal(Nz.Kp, Button(ugd).Text);

            Announce("0.9");
            using (var ugd = new Ugd(false))
            {
                Assert.False(Button(ugd).Enabled);
                Assert.Equal(Ro.Ul, Button(ugd).Text);
            }

            Announce("not a version");
            Assert.False(Nvh.Hv());
        }

        [Fact]
        public void SettingA16OffersTheUpgradeWithoutANewerVersion()
        {
            Announce("0.9");
            Gv.A16 = true;
            try
            {
                using (var ugd = new Ugd(true))
                {
                    Assert.True(Button(ugd).Enabled);
                    Assert.Equal(Ro.Gq, Button(ugd).Text);
                }
            }
            finally
            {
                Gv.A16 = false;
            }
        }
    }
}
