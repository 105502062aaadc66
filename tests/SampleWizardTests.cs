/*
 * Checks the sample-site wizard. Unchecking every feature still leaves applicationFiles selected.
 * Its pages lead through site selection to a summary whose Next closes with OK and a localhost
 * site URL. Skipping application selection leaves only the feature page.
 */
namespace Project.Tests
{
    using System.Linq;
    using System.Windows.Forms;
    using EPiServer.Business.Commerce.Wizard;
    using EPiServer.Install.UI.Controls;
    using Xunit;

    public class SampleWizardTests
    {
        [Fact]
        public void SampleWizardLocksApplicationFilesAndEndsOnTheSummary()
        {
            var wizard = Stands.Show(new InstallCommerceSampleWizard(Stands.Script));
            var list = wizard.CurrentPage.Controls.OfType<CheckedListBox>().Single();
            for (var i = 0; i < list.Items.Count; i++)
            {
                list.SetItemChecked(i, false);
            }

            Assert.Equal(new[] { "applicationFiles" }, wizard.SelectedFeatures.Select(feature => feature.ID));
            // Next is pressed up to site selection, and its default choice is kept.
            Stands.NextUntil<SelectSiteControl>(wizard);
            Assert.Equal("Ready to install", Stands.NextUntil<SummaryControl>(wizard).Title);
            wizard.Next();
            Assert.Equal(DialogResult.OK, wizard.DialogResult);
            Assert.Equal("http://localhost/", wizard.SelectedApplication.SiteUrl.ToString());
        }

        [Fact]
        public void SkipApplicationSelectionLeavesOnlyTheFeaturePage()
        {
            var wizard = Stands.Show(new InstallCommerceSampleWizard(Stands.Script) { SkipApplicationSelection = true });
            Assert.IsType<ModuleFeatureSelectionControl>(wizard.Pages.Single());
        }
    }
}
