/*
 * Walks the Commerce Manager install wizard through its pages and checks page order, mandatory
 * features and default names and port. It also checks how the shared-files folder follows the site
 * page, what the summary shows and how the license page behaves. Tests start from a freshly shown
 * wizard or from Stands.ManagerOnDatabasePage and move with Next, Back and Stands.NextUntil, which
 * fails when a page refuses to advance. Next on the summary is what sets DialogResult and leaves
 * the collected values on the wizard.
 */
namespace Project.Tests
{
    using System;
    using System.IO;
    using System.Linq;
    using System.Windows.Forms;
    using EPiServer.Business.Commerce.Wizard;
    using EPiServer.Install.UI.Controls;
    using Xunit;

    public class ManagerWizardTests
    {
        [Fact]
        public void PagesRunInOrderAndFinishWithTheCollectedValues()
        {
            var wizard = Stands.Show(new InstallEPiServerCommerceWizard(Stands.Script));
            // Pages holds seven pages; the summary that NextUntil reaches later is not among them.
            var pages = wizard.Pages.Select(page => page.GetType().Name);
            Assert.Equal(
                new[] { "ModuleFeatureSelectionControl", "SelectSiteControl", "CreateWebSiteControl", "CommerceSqlServerControl", "FolderPathControl", "InstallServiceAndProvider", "LicenseControl" },
                pages);
            Assert.NotNull(wizard.Controls.OfType<PictureBox>().Single().Image);

            wizard = Stands.ManagerOnDatabasePage(Stands.Sql);
            // The Quartz choice is made, then the test goes Back and forward again, so the value
            // must survive leaving the page.
            Stands.NextUntil<InstallServiceAndProvider>(wizard).InstallQuartzService = true;
            wizard.Back();
            Assert.IsType<FolderPathControl>(wizard.CurrentPage);
            Stands.NextUntil<SummaryControl>(wizard);
            wizard.Next();

            // No license file was given along the way, so LicenseFilePath ends empty.
            Assert.Equal(DialogResult.OK, wizard.DialogResult);
            Assert.True(wizard.InstallCommerceManagerQuartzService);
            Assert.Equal(SearchProvider.LuceneSearchProvider, wizard.CommerceManagerSearchProvider);
            Assert.Equal("EPiServerCommerceManager1", wizard.CommerceManagerDatabase.DatabaseName);
            Assert.Equal(string.Empty, wizard.LicenseFilePath);
        }

        [Fact]
        public void MandatoryFeaturesCannotBeUnchecked()
        {
            var wizard = Stands.Show(new InstallEPiServerCommerceWizard(Stands.Script));
            var list = wizard.CurrentPage.Controls.OfType<CheckedListBox>().Single();
            for (var i = 0; i < list.Items.Count; i++)
            {
                // Every item is unchecked, yet core and installMediachaseFramework stay selected.
                list.SetItemChecked(i, false);
            }

            Assert.Equal(new[] { "core", "installMediachaseFramework" }, wizard.SelectedFeatures.Select(feature => feature.ID));
        }

        [Fact]
        public void SkipApplicationSelectionRemovesTheApplicationPage()
        {
            var wizard = Stands.Show(new InstallEPiServerCommerceWizard(Stands.Script) { SkipApplicationSelection = true });
            Assert.Equal(
                new[] { "ModuleFeatureSelectionControl", "CreateWebSiteControl", "CommerceSqlServerControl", "FolderPathControl", "InstallServiceAndProvider", "LicenseControl" },
                wizard.Pages.Select(page => page.GetType().Name));
        }

        [Fact]
        public void SharedFilesFolderFollowsSiteAndApplicationName()
        {
            var wizard = Stands.Show(new InstallEPiServerCommerceWizard(Stands.Script));
            var site = Stands.NextUntil<CreateWebSiteControl>(wizard);
            var folder = wizard.Pages.OfType<FolderPathControl>().Single();
            // Before the site page is edited, the folder ends in the default site name.
            Assert.Equal("EPiServerCommerceManager1", Path.GetFileName(folder.Path));

            site.SiteName = "Shop";
            Assert.Equal("Shop", Path.GetFileName(folder.Path));
            site.ApplicationName = "Manager";
            // Site and application names join without a separator: Shop and Manager give
            // ShopManager.
            Assert.Equal("ShopManager", Path.GetFileName(folder.Path));
            Assert.Equal("Commerce Manager shared files", folder.FolderDisplayName);
        }

        [Fact]
        public void DefaultNamesGetOneSharedSuffixAndAFreePort()
        {
            var wizard = Stands.Show(new InstallEPiServerCommerceWizard(Stands.Script));
            var site = wizard.CommerceManagerSite.SiteControl;
            var database = wizard.CommerceManagerDatabase.SqlServerControl;

            // The same suffix 1 is shared by site, database and product login; 82 is the port
            // expected under the environment Stands sets.
            Assert.Equal("EPiServerCommerceManager1", site.SiteName);
            Assert.Equal("EPiServerCommerceManager1", database.DatabaseName);
            Assert.Equal("EPiServerCommerceManagerUser1", database.ProductLoginName);
            Assert.Equal(82, site.Port);
        }

        [Fact]
        public void SummaryShowsResourceTextsAndTheChosenSettings()
        {
            var wizard = Stands.ManagerOnDatabasePage(Stands.Sql);
            var summary = Stands.NextUntil<SummaryControl>(wizard);

            Assert.Equal("Ready to install", summary.Title);
            var settings = summary.Items["Settings"];
            // Summary values are strings, so the unset Quartz flag shows as False.
            Assert.Equal("False", settings.Single(item => item.Description == "Install Quartz service").Value);
            Assert.Equal("LuceneSearchProvider", settings.Single(item => item.Description == "Default search provider").Value);
            // The shared-files item is looked up by ItemName across every group, so the test does
            // not depend on which group holds it.
            var sharedFiles = summary.Items.Values.SelectMany(items => items).Single(item => item.ItemName == "ExternalFilesPath");
            Assert.Equal("Commerce Manager shared files", sharedFiles.Description);
        }

        [Fact]
        public void LicensePagePassesWithoutAFileAndRefusesAnyFile()
        {
            var wizard = Stands.ManagerOnDatabasePage(Stands.Sql);
            var license = Stands.NextUntil<LicenseControl>(wizard);
            var file = Path.GetTempFileName();
            File.WriteAllText(file, "<License />");
            // Any existing file is refused, even one holding only an empty License element, and
            // the page stays with an error naming the license.
            license.LicenseFilePath = file;

            wizard.Next();

            Assert.Same(license, wizard.CurrentPage);
            Assert.Contains("EPiServer Commerce license", license.ErrorMessage);
            Assert.Contains("cannot be verified", license.ErrorMessage);

            // An empty path is accepted and Next moves on to the summary.
            license.LicenseFilePath = string.Empty;
            wizard.Next();
            Assert.IsType<SummaryControl>(wizard.CurrentPage);
        }
    }
}
