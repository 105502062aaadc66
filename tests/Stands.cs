[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace Project.Tests
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Windows.Forms;
    using EPiServer.Business.Commerce.Wizard;
    using EPiServer.Install.UI;
    using SqlServerStandIn;
    using Xunit;

    /// <summary>The stand-ins the wizards run on, as the start program and README set them up.</summary>
    internal static class Stands
    {
        public const string InstallerLogin = "installer", InstallerPassword = "InstallerPw1";
        public const string ProductLogin = "EPiServerCommerceManagerUser1", ProductPassword = "ProductPw1";
        public static readonly string Root = FindRoot();
        public static readonly string Script = Path.Combine(Root, "stubs", "module.script");
        /// <summary>
        /// Both servers accept the installer and product logins; they differ only in the full-text
        /// flag.
        /// </summary>
        public static readonly TdsServer Sql = StartSql(true);
        public static readonly TdsServer SqlWithoutFullText = StartSql(false);

        static Stands()
        {
            Environment.SetEnvironmentVariable("IIS_APPLICATIONHOST_CONFIG", Path.Combine(Root, "stubs", "applicationHost.config"));
            // Programs under stubs/path are found ahead of installed ones.
            Environment.SetEnvironmentVariable("PATH", Path.Combine(Root, "stubs", "path") + Path.PathSeparator + Environment.GetEnvironmentVariable("PATH"));
            Environment.SetEnvironmentVariable("SQLCMDUSER", InstallerLogin);
            Environment.SetEnvironmentVariable("SQLCMDPASSWORD", InstallerPassword);
        }

        public static string ServerName(TdsServer server)
        {
            return "127.0.0.1," + server.Port;
        }

        /// <summary>Creates and shows the wizard, which runs PreShow and MakeValuesUnique.</summary>
        public static T Show<T>(T wizard) where T : Form
        {
            wizard.Show();
            // DoEvents drains messages posted during Show, such as the Shown event, before the
            // wizard is returned.
            Application.DoEvents();
            return wizard;
        }

        /// <summary>The manager wizard on its database page, filled with values the SQL stand-in accepts.</summary>
        public static InstallEPiServerCommerceWizard ManagerOnDatabasePage(TdsServer server)
        {
            var wizard = Show(new InstallEPiServerCommerceWizard(Script));
            // Pages before the database page are expected to pass with their defaults.
            while (!(wizard.CurrentPage is CommerceSqlServerControl))
            {
                wizard.Next();
            }

            var page = (CommerceSqlServerControl)wizard.CurrentPage;
            page.SQLServerName = ServerName(server);
            page.InstallerLoginName = InstallerLogin;
            page.InstallerLoginPassword = InstallerPassword;
            // The product login name keeps its default; only its password is set.
            page.ProductLoginPassword = ProductPassword;
            return wizard;
        }

        /// <summary>Presses Next until the page is of type T; fails when a page blocks.</summary>
        public static TPage NextUntil<TPage>(WizardBase wizard) where TPage : Control
        {
            while (!(wizard.CurrentPage is TPage))
            {
                var page = wizard.CurrentPage;
                wizard.Next();
                // A blocking page fails here instead of looping forever.
                Assert.NotSame(page, wizard.CurrentPage);
            }

            return (TPage)(Control)wizard.CurrentPage;
        }

        private static TdsServer StartSql(bool fullText)
        {
            var logins = new Dictionary<string, string> { { InstallerLogin, InstallerPassword }, { ProductLogin, ProductPassword } };
            // db_catalogEditor is the role whose ownership transfer DatabaseTests expects.
            var server = new TdsServer(logins, new[] { "db_catalogEditor" }, fullText);
            // Port 0 lets the system pick a free port, read back later through Port.
            server.Start(0);
            return server;
        }

        private static string FindRoot()
        {
            var directory = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
            while (!File.Exists(Path.Combine(directory.FullName, "Project.slnx")))
            {
                directory = directory.Parent;
            }

            return directory.FullName;
        }
    }
}
