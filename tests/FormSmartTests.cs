/*
 * Checks which of the smart install screen's two buttons is enabled, first for a root folder that
 * was named but never created, then for a root with an installed agent.
 */
using System.Windows.Forms;
using lorrevia.com.UCS.Common;
using Xunit;
using static lorrevia.com.UCS.Tests.Driver;

namespace lorrevia.com.UCS.Tests
{
    /// <summary>
    /// The smart install screen.
    /// </summary>
    [Collection("WebGate")]
    public class FormSmartTests
    {
        [Fact]
        public void Shown_EnablesSmartInstallWhenNotSetUp_ChangeIDWhenInstalled()
        {
            // The folder is not created, and the form reports it with message 4401.
            Machine.NewRoot(false);
            FormSmart tForm = new FormSmart(true);
            bool[] tEnabled = null;
            Run(tForm, Answer(DialogResult.OK), On<FormSmart>(t => tEnabled = new[] { t.Controls["buttonSmartInstall"].Enabled, t.Controls["buttonChangeID"].Enabled }));
            Assert.Equal(new[] { Text(4401) }, Messages);
            Assert.Equal(new[] { true, false }, tEnabled);

            // With agent settings present, no message is shown and the enabled states are
            // reversed.
            Machine.NewRoot();
            Machine.InstallAgent("OWNER1", "101", "1001");
            tForm = new FormSmart(false);
            Run(tForm, t => tEnabled = new[] { t.Controls["buttonSmartInstall"].Enabled, t.Controls["buttonChangeID"].Enabled });
            Assert.Empty(Messages);
            Assert.Equal(new[] { false, true }, tEnabled);
        }
    }
}
