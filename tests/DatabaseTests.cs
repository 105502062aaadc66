namespace Project.Tests
{
    using System;
    using System.Data.SqlClient;
    using System.Diagnostics;
    using System.IO;
    using System.Linq;
    using System.Net;
    using System.Threading;
    using System.Threading.Tasks;
    using EPiServer.Business.Commerce.Wizard;
    using EPiServer.Install.UI.Controls;
    using Xunit;

    public class DatabaseTests
    {
        [Fact]
        public void DatabasePagePassesGoodValuesAndNamesBadCharacters()
        {
            var wizard = Stands.ManagerOnDatabasePage(Stands.Sql);
            var page = (CommerceSqlServerControl)wizard.CurrentPage;
            // Both the hyphen and the space in this name are expected to be listed in the error
            // text below.
            page.DatabaseName = "My-Db 1";

            wizard.Next();

            // A failed check keeps the wizard on the same page object.
            Assert.Same(page, wizard.CurrentPage);
            Assert.Equal("The database name contains characters that are not allowed: - ", page.ErrorProviderControl.GetError(page.DatabaseNameComboBoxControl));
            Assert.Equal(string.Empty, page.ErrorProviderControl.GetError(page.SQLServerComboBoxControl));
            Assert.Contains("FullTextServiceProperty('IsFullTextInstalled')", Stands.Sql.Batches.Last());

            // The server's port given in its own box reaches the full-text check too.
            page.SQLServerName = "127.0.0.1";
            page.SQLServerPort = Stands.Sql.Port;
            page.DatabaseName = "Shop_1";
            wizard.Next();
            Assert.IsType<FolderPathControl>(wizard.CurrentPage);
        }

        [Fact]
        public void FullTextIsReportedMissingWhenTheServerLacksItOrRefusesTheLogin()
        {
            var wizard = Stands.ManagerOnDatabasePage(Stands.SqlWithoutFullText);
            var page = (CommerceSqlServerControl)wizard.CurrentPage;
            wizard.Next();
            Assert.Same(page, wizard.CurrentPage);
            Assert.Equal("Full-text search is not installed on the SQL Server", page.ErrorProviderControl.GetError(page.SQLServerComboBoxControl));

            page.SQLServerName = Stands.ServerName(Stands.Sql);
            page.InstallerLoginPassword = "wrong";
            wizard.Next();
            Assert.Same(page, wizard.CurrentPage);
            Assert.Equal("Full-text search is not installed on the SQL Server", page.ErrorProviderControl.GetError(page.SQLServerComboBoxControl));
        }

        [Fact]
        public void WindowsAuthenticationForTheProductIsTestedAndItsFailureShown()
        {
            var wizard = Stands.ManagerOnDatabasePage(Stands.Sql);
            var page = (CommerceSqlServerControl)wizard.CurrentPage;
            page.ProductUseWindowsAuthentication = true;

            wizard.Next();

            Assert.Same(page, wizard.CurrentPage);
            // Only the fixed prefix is checked, on the product's Windows radio button.
            Assert.StartsWith("Windows authentication failed - ", page.ErrorProviderControl.GetError(page.ProductWindowsAuthRadioButtonControl));
        }

        [Fact]
        public void ConnectionStringsComeFromTheDatabasePage()
        {
            var wizard = Stands.ManagerOnDatabasePage(Stands.Sql);
            Stands.NextUntil<SummaryControl>(wizard);

            // The ECF string carries the product login and uses the database name both as catalog
            // and as ApplicationName, while the server string carries the installer login on the
            // same catalog.
            var ecf = new SqlConnectionStringBuilder(wizard.EcfConnectionString);
            Assert.Equal(Stands.ServerName(Stands.Sql), ecf.DataSource);
            Assert.Equal("EPiServerCommerceManager1", ecf.InitialCatalog);
            Assert.Equal(Stands.ProductLogin, ecf.UserID);
            Assert.Equal(Stands.ProductPassword, ecf.Password);
            Assert.Equal("EPiServerCommerceManager1", ecf.ApplicationName);
            var server = new SqlConnectionStringBuilder(wizard.ServerConnectionString);
            Assert.Equal(Stands.InstallerLogin, server.UserID);
            Assert.Equal(Stands.InstallerPassword, server.Password);
            Assert.Equal("EPiServerCommerceManager1", server.InitialCatalog);

            // Flipping both flags after the pages have passed changes the strings on their next
            // read, and with Windows authentication the ECF string holds no UserID.
            wizard.CommerceManagerDatabase.ProductUseWindowsAuthentication = true;
            wizard.CommerceManagerDatabase.InstallerUseWindowsAuthentication = true;
            Assert.True(new SqlConnectionStringBuilder(wizard.EcfConnectionString).IntegratedSecurity);
            Assert.Equal(string.Empty, new SqlConnectionStringBuilder(wizard.EcfConnectionString).UserID);
            Assert.True(new SqlConnectionStringBuilder(wizard.ServerConnectionString).IntegratedSecurity);
        }

        [Fact]
        public void SetupDatabaseLoginMakesTheWindowsAccountOwnerAndDropsThePlaceholder()
        {
            var wizard = Stands.ManagerOnDatabasePage(Stands.Sql);
            Stands.NextUntil<SummaryControl>(wizard);
            wizard.Next();
            // Counted after finishing, so only batches sent by SetupDatabaseLogin are compared.
            var before = Stands.Sql.Batches.Count;

            wizard.SelectedSiteName = wizard.CommerceManagerSite.SiteName;
            wizard.SetupDatabaseLogin(wizard.EcfConnectionString, wizard.ServerConnectionString, wizard.CommerceManagerSite.SiteName, Path.Combine(Stands.Root, "stubs", "setup"));

            // The machine account in brackets: in domain LAB on machine HOST it reads [LAB\HOST$].
            var account = string.Format(@"[{0}\{1}$]", Environment.UserDomainName, Environment.MachineName);
            var batches = Stands.Sql.Batches.Skip(before).ToList();
            // The placeholder password is random, so this batch is matched by pattern (Ph and 32
            // upper-case hex digits) and then reused in the list below.
            Assert.Matches(@"^CREATE LOGIN \[ecfDboPlaceHolder\] WITH PASSWORD = N'Ph[0-9A-F]{32}'$", batches[1]);
            // Expected order: create the database if absent, make the placeholder a db_owner, add
            // the machine account as db_owner, remove the placeholder from the role, look up roles
            // it owns, hand db_catalogEditor to the account and the catalog, certificate and key
            // to dbo, then drop the placeholder.
            Assert.Equal(
                new[]
                {
                    "IF DB_ID(N'EPiServerCommerceManager1') IS NULL CREATE DATABASE [EPiServerCommerceManager1]",
                    batches[1],
                    "CREATE USER [ecfDboPlaceHolder] FOR LOGIN [ecfDboPlaceHolder]",
                    "EXEC sp_addrolemember 'db_owner', [ecfDboPlaceHolder]",
                    "CREATE LOGIN " + account + " FROM WINDOWS",
                    "CREATE USER " + account + " FOR LOGIN " + account,
                    "EXEC sp_addrolemember 'db_owner', " + account,
                    "EXEC sp_droprolemember 'db_owner', [ecfDboPlaceHolder]",
                    "select dp2.name as role, dp1.name as owner from sys.database_principals as dp1 inner join sys.database_principals as dp2 on dp1.principal_id = dp2.owning_principal_id where dp1.name = 'ecfDboPlaceHolder'",
                    "ALTER AUTHORIZATION ON ROLE::[db_catalogEditor] TO " + account,
                    "ALTER AUTHORIZATION ON FULLTEXT CATALOG::[MetaDataFullTextQueriesCatalog] TO [dbo]",
                    "ALTER AUTHORIZATION ON CERTIFICATE::[Mediachase_ECF50_MDP] TO [dbo]",
                    "ALTER AUTHORIZATION ON SYMMETRIC KEY::[Mediachase_ECF50_MDP_Key] TO [dbo]",
                    "DROP USER [ecfDboPlaceHolder]",
                    "DROP LOGIN [ecfDboPlaceHolder]"
                },
                batches);

            // A setup script reporting a login failure after more output than a pipe holds throws
            // with that output before any account is changed; the installer's password reaches it
            // as one argument.
            var failing = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName(), "SqlScripts"));
            // The script writes its second argument to a file, floods standard output with 100000
            // dots, then prints the failure line, more than a pipe holds unread.
            File.WriteAllText(Path.Combine(failing.FullName, "setup.bat"), "#!/bin/sh\necho \"$2\" > password\nhead -c 100000 /dev/zero | tr '\\0' .\necho \"Password validation failed.\"\n");
            Process.Start("chmod", "+x " + Path.Combine(failing.FullName, "setup.bat")).WaitForExit();
            before = Stands.Sql.Batches.Count;
            var server = new SqlConnectionStringBuilder(wizard.ServerConnectionString) { Password = "Installer Pw 1" }.ConnectionString;
            // Run on a worker so a hang fails after 60 seconds: WaitAny returns 0 when the task
            // ended and -1 on timeout.
            var setup = Task.Run(() => wizard.SetupDatabaseLogin(wizard.EcfConnectionString, server, "Shop", failing.Parent.FullName));
            Assert.Equal(0, Task.WaitAny(new Task[] { setup }, 60000));
            // The task's AggregateException wraps the wizard's exception, whose message ends with
            // the script's last line.
            Assert.EndsWith("Password validation failed.\n", setup.Exception?.InnerException.Message);
            Assert.Equal("Installer Pw 1\n", File.ReadAllText(Path.Combine(failing.FullName, "password")));
            // No batch was sent, so the failure stopped setup before any SQL ran.
            Assert.Equal(before, Stands.Sql.Batches.Count);
        }

        [Fact]
        public void LaunchSiteWaitsForTheSelectedApplicationBeforeOpeningIt()
        {
            new InstallEPiServerCommerceWizard(Stands.Script).LaunchSite();

            var listener = new HttpListener();
            var port = 0;
            // Ports from 18000 upward are tried until one binds; a failed Start leaves its prefix
            // on the listener, so a fresh listener is made for the next try.
            for (var candidate = 18000; port == 0; candidate++)
            {
                try
                {
                    listener.Prefixes.Add("http://localhost:" + candidate + "/");
                    listener.Start();
                    port = candidate;
                }
                catch (HttpListenerException)
                {
                    listener = new HttpListener();
                }
            }

            var requested = 0;
            // The count is raised before the response is closed, so a caller waiting for the reply
            // finds it already counted.
            new Thread(() => { var context = listener.GetContext(); Interlocked.Increment(ref requested); context.Response.Close(); }) { IsBackground = true }.Start();
            var config = Path.GetTempFileName();
            // One site, Shop, whose root application is bound on the listener's port.
            File.WriteAllText(config, "<configuration><sites><site name=\"Shop\"><application path=\"/\" /><bindings><binding protocol=\"http\" bindingInformation=\"*:" + port + ":\" /></bindings></site></sites></configuration>");
            var saved = Environment.GetEnvironmentVariable("IIS_APPLICATIONHOST_CONFIG");
            Environment.SetEnvironmentVariable("IIS_APPLICATIONHOST_CONFIG", config);
            try
            {
                var wizard = Stands.Show(new InstallCommerceSampleWizard(Stands.Script));
                Stands.NextUntil<SelectSiteControl>(wizard);
                wizard.Next();
                try
                {
                    wizard.LaunchSite();
                }
                catch (Exception)
                {
                    // Under Mono on Linux the shell cannot open the URL; the request came first.
                }

                // Exactly one request reached the listener before LaunchSite returned or failed to
                // open the URL.
                Assert.Equal(1, requested);
            }
            finally
            {
                Environment.SetEnvironmentVariable("IIS_APPLICATIONHOST_CONFIG", saved);
                listener.Close();
            }
        }
    }
}
