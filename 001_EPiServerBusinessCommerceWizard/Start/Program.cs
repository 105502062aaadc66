/*
 * Start program: does the installer host's part for the Commerce wizards. It creates the wizard with
 * the module script's path, runs it, and on Finish prints what an install script reads from it; for
 * the manager wizard with a setup folder it then sets up the database login, and opens the site.
 *
 * CommerceWizardStart [--sample] [--skip-application-selection] [--setup SETUP_FOLDER] SCRIPT_PATH
 */
namespace EPiServer.Business.Commerce.Wizard.Start
{
    using System;
    using System.IO;
    using System.Linq;
    using System.Windows.Forms;

    public static class Program
    {
        /// <summary>
        /// Windows Forms, and OpenFileDialog in particular, need the main thread to be a
        /// single-threaded apartment.
        /// </summary>
        [STAThread]
        public static int Main(string[] args)
        {
            // A mutable copy of the arguments: known flags are removed from it, so only the script
            // path should be left.
            var options = args.ToList();
            // List.Remove drops only the first match and reports whether it found one, so a
            // repeated flag leaves a copy behind and fails the count check below; for example
            // "--sample --sample a.txt" leaves two items and gives exit code 2.
            var sample = options.Remove("--sample");
            var skip = options.Remove("--skip-application-selection");
            var setup = options.IndexOf("--setup");
            string setupFolder = null;
            // --setup takes the next argument as its folder; when --setup comes last, as in "a.txt
            // --setup", it stays in the list and the count check fails.
            if (setup >= 0 && setup + 1 < options.Count)
            {
                // Made absolute against the current directory, so a relative folder means the same
                // place wherever the wizard runs.
                setupFolder = Path.GetFullPath(options[setup + 1]);
                // Removes the flag and its value together; the value is taken by position, so it
                // is consumed even if it looks like a flag.
                options.RemoveRange(setup, 2);
            }

            // Exactly one positional argument, the script path, must be left; none or more than
            // one gives exit code 2.
            if (options.Count != 1)
            {
                Console.Error.WriteLine("usage: CommerceWizardStart [--sample] [--skip-application-selection] [--setup SETUP_FOLDER] SCRIPT_PATH");
                return 2;
            }

            // Must run before any control is created for visual styles to apply.
            Application.EnableVisualStyles();
            CommerceWizardBase wizard;
            if (sample)
            {
                // Both wizard types get the script path, and the skip flag is set as a property
                // before the dialog is shown.
                wizard = new InstallCommerceSampleWizard(options[0]) { SkipApplicationSelection = skip };
            }
            else
            {
                wizard = new InstallEPiServerCommerceWizard(options[0]) { SkipApplicationSelection = skip };
            }

            // Blocks until the dialog closes; any result other than OK, including closing the
            // window, exits with 1 before any output or site launch.
            if (wizard.ShowDialog() != DialogResult.OK)
            {
                Console.WriteLine("Cancelled.");
                return 1;
            }

            // Feature IDs are joined with commas; with no features the line ends after the label.
            Console.WriteLine("Features: {0}", string.Join(", ", wizard.SelectedFeatures.Select(feature => feature.ID)));
            // SelectedApplication may be null, so it is printed as "(none)" instead of being
            // dereferenced.
            Console.WriteLine("SelectedApplication: {0}", wizard.SelectedApplication == null ? "(none)" : wizard.SelectedApplication.SiteUrl.ToString());
            // The cast gives null for a wizard that is not an InstallEPiServerCommerceWizard, and
            // then the whole manager block is skipped.
            var manager = wizard as InstallEPiServerCommerceWizard;
            if (manager != null)
            {
                var site = manager.CommerceManagerSite;
                var database = manager.CommerceManagerDatabase;
                Console.WriteLine("Site: {0}  Application: {1}  Port: {2}", site.SiteName, site.ApplicationName, site.HostPort);
                Console.WriteLine("ExternalFilesPath: {0}", site.ExternalFilesPath);
                Console.WriteLine("LicenseFilePath: {0}", manager.LicenseFilePath);
                Console.WriteLine("Database: {0} on {1}", database.DatabaseName, database.DatabaseServerName);
                Console.WriteLine("InstallCommerceManagerQuartzService: {0}", manager.InstallCommerceManagerQuartzService);
                Console.WriteLine("CommerceManagerSearchProvider: {0}", manager.CommerceManagerSearchProvider);
                Console.WriteLine("EcfConnectionString: {0}", manager.EcfConnectionString);
                Console.WriteLine("ServerConnectionString: {0}", manager.ServerConnectionString);
                // The database login is set up only when --setup named a folder.
                if (setupFolder != null)
                {
                    // Set before SetupDatabaseLogin, which is also given the site name as an
                    // argument.
                    manager.SelectedSiteName = site.SiteName;
                    // A failure here is printed with its exception type and message and does not
                    // end the run: the site is still launched and the exit code stays 0.
                    try
                    {
                        manager.SetupDatabaseLogin(manager.EcfConnectionString, manager.ServerConnectionString, site.SiteName, setupFolder);
                        Console.WriteLine("Database login set up.");
                    }
                    catch (Exception ex)
                    {
                        Console.WriteLine("SetupDatabaseLogin: {0}: {1}", ex.GetType().Name, ex.Message);
                    }
                }
            }

            try
            {
                // Tried after every Finish for either wizard; a failure is printed the same way
                // and leaves the exit code at 0.
                wizard.LaunchSite();
            }
            catch (Exception ex)
            {
                Console.WriteLine("LaunchSite: {0}: {1}", ex.GetType().Name, ex.Message);
            }

            return 0;
        }
    }
}
