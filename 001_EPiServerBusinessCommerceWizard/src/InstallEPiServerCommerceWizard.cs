/*
 * Drives a multi-page Windows Forms installer for the manager web site and its database. Helper
 * objects supply the site and database pages. PreShow moves the base pages into a new order and
 * then appends the shared-folder, service and licence pages. PostShow copies the user's choices
 * back into the helpers and the public properties, which the summary page and the
 * connection-string properties then read. SetupDatabaseLogin runs the setup batch script with a
 * placeholder login, gives a Windows account db_owner through sqlcmd, and then moves ownership
 * away from the placeholder before dropping it. PostShow relies on the pages that PreShow creates.
 */
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using EPiServer.Install.UI.Controls;
using EPiServer.Install.UI.Wizards;

namespace EPiServer.Business.Commerce.Wizard
{
    /// <summary>
    /// Wizard whose public properties feed the summary page; the properties marked with summary
    /// attributes show up there under the given resource titles.
    /// </summary>
    [EPiServer.Install.UI.WizardSummary(ResourcesClass = typeof(Resources), TitleResourceId = "SummaryTitleReadyToInstall")]
    public class InstallEPiServerCommerceWizard : CommerceWizardBase
    {
        /// <summary>
        /// Login name passed to the setup script, and later removed from the role, the database and
        /// the server by CleanUpDbSetup.
        /// </summary>
        private const string PlaceHolderDbo = "ecfDboPlaceHolder";
        /// <summary>
        /// Password handed to the setup script together with the placeholder login, drawn at random
        /// for each run so that a placeholder login that cleanup leaves behind has no known password.
        /// </summary>
        private static readonly string PlaceHolderDboPassword = NewPlaceHolderDboPassword();

        private LicenseControl _licenseControl;
        private WebSiteWizardHelper<CreateWebSiteControl> _managerSiteWizardHelper;
        private SqlServerWizardHelper<CommerceSqlServerControl> _managerDatabaseHelper;
        private FolderPathControl _managerSharedProgramPathControl;
        private InstallServiceAndProvider _installServiceControl;
        /// <summary>
        /// Set only in the constructor; at most one of the two flags is true, and both stay false
        /// for OS versions that match neither check.
        /// </summary>
        private bool _isIIS7;
        private bool _isIIS6;

        /// <summary>
        /// Backing fields for the non-generic helpers, which the constructor creates before any
        /// page is added.
        /// </summary>
        private SqlServerWizardHelper _commonFrameworkDatabaseInfo;
        public SqlServerWizardHelper Database
        {
            get { return _commonFrameworkDatabaseInfo; }
        }

        private WebSiteWizardHelper _webSiteWizardHelper;
        public WebSiteWizardHelper Site
        {
            get { return _webSiteWizardHelper; }
        }

        public string LicenseFilePath
        {
            get { return _licenseControl.LicenseFilePath; }
        }

        [EPiServer.Install.UI.WizardSummaryExtensionAttribute]
        public WebSiteWizardHelper<CreateWebSiteControl> CommerceManagerSite
        {
            get { return _managerSiteWizardHelper; }
        }

        [EPiServer.Install.UI.WizardSummaryExtensionAttribute]
        public SqlServerWizardHelper<CommerceSqlServerControl> CommerceManagerDatabase
        {
            get { return _managerDatabaseHelper; }
        }

        [EPiServer.Install.UI.WizardSummaryItem(DescriptionResourceId = "InstallQuartzService", CategoryResourceId = "Settings")]
        public bool InstallCommerceManagerQuartzService { get; set; }

        [EPiServer.Install.UI.WizardSummaryItem(DescriptionResourceId = "DefaultSearchProvider", CategoryResourceId = "Settings")]
        public SearchProvider CommerceManagerSearchProvider { get; set; }

        public bool SkipApplicationSelection { get; set; }

        public bool InstallCommerceManager { get; set; }

        public InstallEPiServerCommerceWizard(string scriptPath)
            : base(scriptPath)
        {
            SeedName = "EPiServerCommerceManager";
            _commonFrameworkDatabaseInfo = new SqlServerWizardHelper(this);
            _webSiteWizardHelper = new WebSiteWizardHelper(this);

            ShowSummaryPage = true;
            Height = 680;
            // Unique-value handling is off in both helpers; MakeValuesUnique instead pools their
            // name entries and makes them unique in a single pass.
            _managerSiteWizardHelper = new WebSiteWizardHelper<CreateWebSiteControl>(this, Pages.Count) { UniqueValueHandlingEnabled = false };
            _managerDatabaseHelper = new SqlServerWizardHelper<CommerceSqlServerControl>(this, Pages.Count) { UniqueValueHandlingEnabled = false };

            // Major version above 5 selects the IIS7 path, e.g. 6.1 sets _isIIS7. Version 5.2 sets
            // _isIIS6 only in a 32-bit process (IntPtr.Size 4), so 5.2 in a 64-bit process leaves
            // both flags false.
            if (System.Environment.OSVersion.Version.Major > 5)
            {
                _isIIS7 = true;
            }
            else if(System.Environment.OSVersion.Version.Major == 5
                 && System.Environment.OSVersion.Version.Minor == 2
                 && System.IntPtr.Size != 8)
            {
                _isIIS6 = true;
            }
        }

        /// <summary>
        /// Rebuilds the seed from site plus application name, e.g. site "Shop" and application
        /// "Manager" give "ShopManager", and passes it to SeedNameUpdated, which refreshes the
        /// shared-files path.
        /// </summary>
        void SiteControl_ApplicationNameChanged(object sender, System.EventArgs e)
        {
            CreateWebSiteControl control = sender as CreateWebSiteControl;
            if (control != null)
            {
                string seedName = control.SiteName + control.ApplicationName;
                SeedNameUpdated(seedName);
            }
        }

        /// <summary>
        /// Same seed calculation as the application-name handler, so renaming either field gives
        /// the same result.
        /// </summary>
        void SiteControl_SiteNameChanged(object sender, System.EventArgs e)
        {
            CreateWebSiteControl control = sender as CreateWebSiteControl;
            if (control != null)
            {
                string seedName = control.SiteName + control.ApplicationName;
                SeedNameUpdated(seedName);
            }
        }

        /// <summary>
        /// The order of steps matters. The helpers' PreShow calls come before any use of
        /// SiteControl or SqlServerControl. ReorderSteps runs before the three extra pages are
        /// added, so its index swaps only touch the base pages. The appended pages end up last, in
        /// the order folder, service, licence.
        /// </summary>
        protected override void PreShow()
        {
            base.PreShow();
            ListenCheckBoxesEvent();

            _managerSiteWizardHelper.PreShow();
            _managerDatabaseHelper.PreShow();

            _managerSiteWizardHelper.SiteControl.SiteNameChanged += SiteControl_SiteNameChanged;
            _managerSiteWizardHelper.SiteControl.ApplicationNameChanged += SiteControl_ApplicationNameChanged;
            _managerSiteWizardHelper.SiteControl.AllowSelectExistingApplication = false;
            _managerSiteWizardHelper.SiteControl.UseAppPools = false;

            // Windows authentication is offered for the product login, but the page starts with
            // SQL Server authentication selected.
            _managerDatabaseHelper.SqlServerControl.AllowUseWindowsAuthenticationForProduct = true;
            _managerDatabaseHelper.SqlServerControl.ProductUseWindowsAuthentication = false;
            _managerDatabaseHelper.SqlServerControl.AllowSelectExistingDatabase = true;
            _managerDatabaseHelper.SqlServerControl.AllowSelectExistingLoginForProduct = true;
            _managerDatabaseHelper.SqlServerControl.ProductName = Resources.CommerceManagerProductName;
            // The group box is looked up by control name; if no control has that name, the default
            // title stays.
            Control managerSiteControl = _managerSiteWizardHelper.SiteControl.Controls["SiteGroupBox"];
            if (managerSiteControl != null)
            {
                managerSiteControl.Text = Resources.CommerceManagerSiteGroupBoxName;
            }

            ReorderSteps();

            // Starts with the helper's current shared-files path; SeedNameUpdated keeps it in step
            // when the site or application name changes later.
            _managerSharedProgramPathControl = new FolderPathControl(this, _managerSiteWizardHelper.SiteControl)
            {
                FolderDisplayName = Resources.CommerceManagerSharedFilesDisplayName,
                Path = _managerSiteWizardHelper.ExternalFilesPath
            };
            this.Pages.Add(_managerSharedProgramPathControl);
            _installServiceControl = new InstallServiceAndProvider();
            this.Pages.Add(_installServiceControl);
            _licenseControl = new LicenseControl(this);
            this.Pages.Add(_licenseControl);
        }

        /// <summary>
        /// Swaps the first two pages with the next two: pages [A, B, C, D, E] become [C, D, A, B,
        /// E]. Fewer than four pages throws.
        /// </summary>
        private void ReorderSteps()
        {
            if (Pages.Count < 4)
            {
                throw new System.Exception("Install commerce wizard must have more than 4 steps.");
            }

            var step1 = Pages[0];
            var step2 = Pages[1];
            var step3 = Pages[2];
            var step4 = Pages[3];

            Pages[0] = step3;
            Pages[1] = step4;
            Pages[2] = step1;
            Pages[3] = step2;

            // After the swap, index 1 holds the page that was fourth, so only that page is
            // removed. The flag must be set before PreShow to have any effect.
            if (SkipApplicationSelection)
            {
                this.Pages.RemoveAt(1);
            }
        }

        /// <summary>
        /// Finds the first feature-selection page and reads its FeatureSelectorListBox field by
        /// reflection, public or not. With no such page, no handler is attached.
        /// </summary>
        private void ListenCheckBoxesEvent()
        {
            var control = Pages.OfType<ModuleFeatureSelectionControl>().FirstOrDefault();
            if (control == null)
            {
                return;
            }

            System.Type type = control.GetType();
            FieldInfo field = type.GetField("FeatureSelectorListBox", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
            CheckedListBox checkedListBox = field.GetValue(control) as CheckedListBox;
            if (checkedListBox != null)
            {
                checkedListBox.ItemCheck += FeatureListBoxOnCheckFeature;
            }
        }

        /// <summary>
        /// Forces the two fixed feature IDs to stay checked: any attempt to uncheck them has
        /// NewValue reset to Checked. Other items, and items that are not installation features,
        /// are left as they are.
        /// </summary>
        private static void FeatureListBoxOnCheckFeature(object sender, ItemCheckEventArgs e)
        {
            CheckedListBox featureListBox = sender as CheckedListBox;
            if (featureListBox == null)
            {
                return;
            }

            var feature = featureListBox.Items[e.Index] as EPiServer.Install.MetaData.InstallationFeature;
            if (feature != null)
            {
                if (feature.ID.Equals("core") || feature.ID.Equals("installMediachaseFramework"))
                {
                    e.NewValue = CheckState.Checked;
                }
            }
        }

        /// <summary>
        /// Runs after the pages are shown and copies their values into the helpers. Path and
        /// licence path are set right after the site helper's PostShow. The authentication flag is
        /// copied before the database helper's PostShow, which may read it.
        /// </summary>
        protected override void PostShow()
        {
            base.PostShow();

            _managerSiteWizardHelper.PostShow();
            _managerSiteWizardHelper.ExternalFilesPath = _managerSharedProgramPathControl.Path;
            _managerSiteWizardHelper.LicenseFilePath = _licenseControl.LicenseFilePath;
            _managerDatabaseHelper.ProductUseWindowsAuthentication = _managerDatabaseHelper.SqlServerControl.ProductUseWindowsAuthentication;
            _managerDatabaseHelper.PostShow();

            // Stored in auto-properties so that the summary attributes on those properties can
            // display them.
            InstallCommerceManagerQuartzService = _installServiceControl.InstallQuartzService;
            CommerceManagerSearchProvider = _installServiceControl.DefaultSearchProvider;
        }

        /// <summary>
        /// Reads the helper's path after the base update so the folder page shows the refreshed
        /// value. It needs PreShow to have created the folder page first.
        /// </summary>
        protected override void SeedNameUpdated(string newSeedName)
        {
            base.SeedNameUpdated(newSeedName);
            _managerSharedProgramPathControl.Path = _managerSiteWizardHelper.ExternalFilesPath;
        }

        /// <summary>
        /// Adds the database entries to the site entries so that names are made unique across both
        /// groups together, then makes the default host port unique.
        /// </summary>
        protected override void MakeValuesUnique()
        {
            var uniqueNameEntries = _managerSiteWizardHelper.UniqueNameEntries;
            uniqueNameEntries.AddRange(_managerDatabaseHelper.UniqueNameEntries);

            EPiServer.Install.Common.UniqueNaming.MakeNamesUnique(uniqueNameEntries);

            _managerSiteWizardHelper.MakeDefaultHostPortUnique();
        }

        /// <summary>
        /// Relabels every summary item named ExternalFilesPath, in any category, with the
        /// shared-files display name.
        /// </summary>
        public override void BeforeShowSummary(Dictionary<string, List<EPiServer.Install.UI.Controls.SummaryItem>> categorizedSummaryItems)
        {
            base.BeforeShowSummary(categorizedSummaryItems);
            foreach (var summary in categorizedSummaryItems.Values.SelectMany((itemList) =>
                {
                    return itemList.Where(item => item.ItemName.Equals("ExternalFilesPath"));
                }))
            {
                summary.Description = Resources.CommerceManagerSharedFilesDisplayName;
            }
        }

        /// <summary>
        /// Connection string for the product login: 10-second timeout and Application Name set to
        /// the manager site name. With Windows authentication it uses integrated security;
        /// otherwise it uses the product login name and password.
        /// </summary>
        public string EcfConnectionString
        {
            get
            {

                // define connection string
                System.Data.SqlClient.SqlConnectionStringBuilder connectionStringBuilder = new System.Data.SqlClient.SqlConnectionStringBuilder();

                connectionStringBuilder.DataSource = CommerceManagerDatabase.DatabaseServerName;

                connectionStringBuilder.ConnectTimeout = 10;

                connectionStringBuilder.InitialCatalog = CommerceManagerDatabase.DatabaseName;
                if (CommerceManagerDatabase.ProductUseWindowsAuthentication)
                {
                    //integrated security
                    connectionStringBuilder.IntegratedSecurity = true;
                }
                else
                {
                    //Sql server authentication
                    connectionStringBuilder.IntegratedSecurity = false;
                    connectionStringBuilder.UserID = CommerceManagerDatabase.ProductDatabaseLoginName;
                    connectionStringBuilder.Password = CommerceManagerDatabase.ProductDatabaseLoginPassword;
                }

                connectionStringBuilder.ApplicationName = CommerceManagerSite.SiteName;

                return connectionStringBuilder.ToString();
            }
        }

        /// <summary>
        /// Unlike EcfConnectionString, this one uses the installer's credentials and the server
        /// port, built through the connection factory.
        /// </summary>
        public string ServerConnectionString
        {
            get
            {
                // define connection string
                EPiServer.Install.SqlServer.SqlServerConnectionFactory connectionFactory = new EPiServer.Install.SqlServer.SqlServerConnectionFactory();

                connectionFactory.ServerName = CommerceManagerDatabase.DatabaseServerName;
                connectionFactory.ServerPort = CommerceManagerDatabase.DatabaseServerPort;
                connectionFactory.ConnectionTimeout = 10;
                connectionFactory.DatabaseName = CommerceManagerDatabase.DatabaseName;
                if (CommerceManagerDatabase.InstallerUseWindowsAuthentication)
                {
                    //integrated security
                    connectionFactory.UseWindowsAuthentication = true;
                }
                else
                {
                    //Sql server authentication
                    connectionFactory.UseWindowsAuthentication = false;
                    connectionFactory.SQLServerLoginName = CommerceManagerDatabase.InstallerDatabaseLoginName;
                    connectionFactory.SQLServerLoginPassword = CommerceManagerDatabase.InstallerDatabaseLoginPassword;
                }

                return connectionFactory.ConnectionString;
            }
        }

        /// <summary>
        /// Reads server and database from the user string, and credentials from the server string.
        /// It runs setup.bat from SqlScripts under setUpDir, then gives a Windows account db_owner
        /// and removes the placeholder login. A failure that the script reports is thrown.
        /// </summary>
        public void SetupDatabaseLogin(string userLoginConStr, string serverLoginConStr, string appName, string setUpDir)
        {
            System.Data.SqlClient.SqlConnectionStringBuilder connBuilder = new System.Data.SqlClient.SqlConnectionStringBuilder(userLoginConStr);
            System.Data.SqlClient.SqlConnectionStringBuilder serverConnBuilder = new System.Data.SqlClient.SqlConnectionStringBuilder(serverLoginConStr);
            string arguments;

            if (serverConnBuilder.IntegratedSecurity)
            {
                // Integrated security sends two empty quoted arguments in place of credentials.
                // For example, server db01, database Shop and app Mgr give "" "" "db01" "Shop"
                // PlaceHolderDbo PlaceHolderDboPassword "Mgr", with the placeholder's name and
                // password filled in.
                arguments = string.Format(@"""" + @""" """" ""{0}"" ""{1}"" {2} {3} ""{4}""", connBuilder.DataSource, connBuilder.InitialCatalog, PlaceHolderDbo, PlaceHolderDboPassword, appName);
            }
            else
            {
                // With SQL authentication the first two arguments are the login and password,
                // quoted with any quote doubled, so spaces and shell characters stay inside them.
                // For example, installer and p w give "installer" "p w" "db01" "Shop" followed by
                // the same placeholder and app arguments.
                arguments = string.Format(@"""{0}"" ""{1}""" + @" ""{2}"" ""{3}"" {4} {5} ""{6}""", serverConnBuilder.UserID.Replace("\"", "\"\""), serverConnBuilder.Password.Replace("\"", "\"\""), connBuilder.DataSource, connBuilder.InitialCatalog, PlaceHolderDbo, PlaceHolderDboPassword, appName);
            }

            System.Diagnostics.Process process = new System.Diagnostics.Process()
            {
                StartInfo =
                {
                    FileName = System.IO.Path.Combine(setUpDir, "SqlScripts\\setup.bat"),
                    WorkingDirectory = System.IO.Path.Combine(setUpDir, "SqlScripts"),
                    Arguments = arguments,
                    RedirectStandardError = true,
                    RedirectStandardOutput = true,
                    UseShellExecute = false,
                    CreateNoWindow = true
                }
            };

            // start the process; standard error is read in the background while standard output is
            // read here, so a script that fills either pipe does not block before it exits.
            process.Start();
            System.Threading.Tasks.Task<string> errorReading = process.StandardError.ReadToEndAsync();
            string outputMessage = process.StandardOutput.ReadToEnd();
            process.WaitForExit();

            // Login-failure text in the script output throws with that output before any access
            // is granted, unless the output also mentions 'sa', in which case it continues to the
            // error-stream check.
            if (outputMessage.Contains("Password validation failed") || outputMessage.Contains("not a valid login")
                || outputMessage.Contains("does not exist"))
            {
                if (!outputMessage.Contains("'sa'"))
                {
                    throw new System.Exception(outputMessage);
                }
            }

            string errorMessage = errorReading.Result;
            process.WaitForExit();
            // Any text at all on standard error also throws, with that text, before accounts are
            // changed.
            if (errorMessage.Length != 0)
            {
                throw new System.Exception(errorMessage);
            }
            // The Windows account is added as db_owner before CleanUpDbSetup runs, because cleanup
            // hands the placeholder's roles to that same account. On IIS6 the network service
            // account is added too.
            string dboUser = this.SetDboToUse(connBuilder.DataSource);
            AddWinAuthDbo(connBuilder.DataSource, connBuilder.InitialCatalog, dboUser, setUpDir);
            if (_isIIS6)
            {
                AddWinAuthDbo(connBuilder.DataSource, connBuilder.InitialCatalog, @"NT AUTHORITY\NETWORK SERVICE", setUpDir);
            }
            CleanUpDbSetup(connBuilder, setUpDir);
        }

        /// <summary>
        /// Runs three sqlcmd steps in order: leave db_owner, drop the user, drop the login. sqlcmd
        /// gets no -U, so it signs in with the current Windows identity. The sqlcmd output is never
        /// checked.
        /// </summary>
        private void CleanUpDbSetup(System.Data.SqlClient.SqlConnectionStringBuilder connBuilder, string setupDir)
        {
            string[] argumentsArray =
            {
                string.Format(@"-Q ""EXEC sp_droprolemember 'db_owner', [{0}]""", PlaceHolderDbo),
                string.Format("-Q \"DROP USER [{0}]\"", PlaceHolderDbo),
                string.Format("-Q \"DROP LOGIN [{0}]\"", PlaceHolderDbo)
            };

            for (int i = 0; i < argumentsArray.Length; i++)
            {
                var process = new System.Diagnostics.Process()
                {
                    StartInfo =
                    {
                        FileName = "sqlcmd",
                        WorkingDirectory = System.IO.Path.Combine(setupDir, "SqlScripts")
                    }
                };
                process.StartInfo.Arguments += string.Format("-S \"{0}\" -d \"{1}\" ", connBuilder.DataSource, connBuilder.InitialCatalog);
                process.StartInfo.Arguments += argumentsArray[i];
                process.StartInfo.RedirectStandardError = true;
                process.StartInfo.RedirectStandardOutput = true;
                process.StartInfo.UseShellExecute = false;
                process.StartInfo.CreateNoWindow = true;

                // start the process
                process.Start();
                process.WaitForExit();
                process.StandardOutput.ReadToEnd();
                process.WaitForExit();
                process.StandardError.ReadToEnd();
                process.WaitForExit();

                // Right after the role membership is removed and before DROP USER, ownership is
                // moved away from the placeholder. SQL Server refuses to drop a user who still
                // owns roles or other securables.
                if (i == 0)
                {
                    using (System.Data.SqlClient.SqlConnection conn = new System.Data.SqlClient.SqlConnection(connBuilder.ConnectionString))
                    {
                        try
                        {
                            // Self-join on database principals, listing every role whose owning
                            // principal is the placeholder user.
                            var roleOwnerQuery = "select dp2.name as role, dp1.name as owner from sys.database_principals as dp1 inner join sys.database_principals as dp2 on dp1.principal_id = dp2.owning_principal_id where dp1.name = " + string.Format("'{0}'", PlaceHolderDbo);
                            var newDboUser = SetDboToUse(connBuilder.DataSource);

                            conn.Open();
                            System.Data.DataSet roleDataSet = new System.Data.DataSet();
                            // The adapter opens its own connection from the builder's connection
                            // string, which still holds the password that an open connection's own
                            // string drops; the open conn is used by the commands below.
                            new System.Data.SqlClient.SqlDataAdapter(roleOwnerQuery, connBuilder.ConnectionString).Fill(roleDataSet);
                            var cmd = new System.Data.SqlClient.SqlCommand(string.Empty, conn);
                            foreach (System.Data.DataRow row in roleDataSet.Tables[0].Rows)
                            {
                                // Both names are bracket-quoted, so role names containing spaces
                                // or ']' still form valid statements.
                                cmd.CommandText = string.Format("ALTER AUTHORIZATION ON ROLE::{0} TO {1}", QuoteIdentifier(row["role"].ToString()), QuoteIdentifier(newDboUser));
                                cmd.ExecuteNonQuery();
                            }

                            //Update dbo for full text catalog.
                            cmd.CommandText = string.Format("ALTER AUTHORIZATION ON FULLTEXT CATALOG::[MetaDataFullTextQueriesCatalog] TO [dbo]");
                            // Reopens the connection if it has closed since the last command.
                            if (conn.State == System.Data.ConnectionState.Closed)
                            {
                                conn.Open();
                            }

                            cmd.ExecuteNonQuery();

                            cmd.CommandText = string.Format("ALTER AUTHORIZATION ON CERTIFICATE::[Mediachase_ECF50_MDP] TO [dbo]");
                            if (conn.State == System.Data.ConnectionState.Closed)
                            {
                                conn.Open();
                            }
                            cmd.ExecuteNonQuery();

                            cmd.CommandText = string.Format("ALTER AUTHORIZATION ON SYMMETRIC KEY::[Mediachase_ECF50_MDP_Key] TO [dbo]");
                            if (conn.State == System.Data.ConnectionState.Closed)
                            {
                                conn.Open();
                            }

                            cmd.ExecuteNonQuery();
                        }
                        catch (System.Exception ex)
                        {
                            System.Console.WriteLine(ex.Message);
                        }
                        finally
                        {
                            conn.Close();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Creates a Windows login for the account, a database user for it, and adds that user to
        /// db_owner. The loop stops at the first step that prints anything, except the "already
        /// exists" message, so an existing login still lets the user and role steps run.
        /// </summary>
        private void AddWinAuthDbo(string databaseServer, string databaseName, string dboUser, string setupDir)
        {
            string quotedUser = QuoteIdentifier(dboUser);
            string[] argumentsArray =
            {
                string.Format(@"-Q ""CREATE LOGIN {0} FROM WINDOWS""", quotedUser),
                string.Format(@"-Q ""CREATE USER {0} FOR LOGIN {0}""", quotedUser),
                string.Format(@"-Q ""EXEC sp_addrolemember 'db_owner', {0}""", quotedUser)
            };

            foreach (var argument in argumentsArray)
            {
                var process = new System.Diagnostics.Process()
                {
                    StartInfo =
                    {
                        FileName = "sqlcmd",
                        WorkingDirectory = System.IO.Path.Combine(setupDir, "SqlScripts")
                    }
                };
                process.StartInfo.Arguments += string.Format("-S \"{0}\" -d \"{1}\" ", databaseServer, databaseName);
                process.StartInfo.Arguments += argument;
                process.StartInfo.RedirectStandardError = true;
                process.StartInfo.RedirectStandardOutput = true;
                process.StartInfo.UseShellExecute = false;
                process.StartInfo.CreateNoWindow = true;

                // start the process
                process.Start();
                process.WaitForExit();
                string outputMessage = process.StandardOutput.ReadToEnd();
                process.WaitForExit();
                // The message is matched against the account name as given, without the bracket
                // quoting.
                if (!string.IsNullOrEmpty(outputMessage) && !outputMessage.Contains(string.Format("The server principal '{0}' already exists.", dboUser)))
                {
                    break;
                }
                process.StandardError.ReadToEnd();
                process.WaitForExit();
            }
        }

        /// <summary>
        /// "Ph" and 32 hex digits from a cryptographic random source: upper case, lower case and
        /// digits meet the server's password policy, and no character needs quoting for the script.
        /// </summary>
        private static string NewPlaceHolderDboPassword()
        {
            var bytes = new byte[16];
            using (var random = System.Security.Cryptography.RandomNumberGenerator.Create())
            {
                random.GetBytes(bytes);
            }

            return "Ph" + System.BitConverter.ToString(bytes).Replace("-", string.Empty);
        }

        /// <summary>
        /// Wraps a name in brackets and doubles any ']': "a]b" becomes "[a]]b]", "IIS APPPOOL\Shop"
        /// becomes "[IIS APPPOOL\Shop]", and null becomes "[]".
        /// </summary>
        private static string QuoteIdentifier(string name)
        {
            return "[" + (name ?? string.Empty).Replace("]", "]]") + "]";
        }


        /// <summary>
        /// Site looked up in IIS by SetDboToUse for a local server; it must be set before
        /// SetupDatabaseLogin runs.
        /// </summary>
        public string SelectedSiteName { get; set; }
        /// <summary>
        /// Picks the Windows account that will own the database. A local server is "(local)", ".",
        /// ".\inst" or "MACHINE\inst"; a bare machine name without an instance does not count as
        /// local. Locally, the IIS7 path uses the first application's pool, e.g. IIS
        /// APPPOOL\ShopPool, and otherwise MACHINE\ASPNET. A remote server gets the machine
        /// account, e.g. CORP\WEB1$.
        /// </summary>
        private string SetDboToUse(string serverName)
        {
            if (serverName.Equals("(local)", System.StringComparison.OrdinalIgnoreCase) 
                || serverName.StartsWith(System.Environment.MachineName + @"\") 
                || serverName.Equals(".") 
                || serverName.StartsWith(@".\"))
            {
                //User information
                using (Microsoft.Web.Administration.ServerManager serverManager = new Microsoft.Web.Administration.ServerManager())
                {
                    Microsoft.Web.Administration.Site webSite = serverManager.Sites[this.SelectedSiteName];
                    if (!_isIIS7)
                    {
                        return string.Format(@"{0}\ASPNET", System.Environment.MachineName);
                    }

                    return string.Format(@"IIS APPPOOL\{0}", webSite.Applications[0].ApplicationPoolName);
                }
            }
            else
            {
                return string.Format(@"{0}\{1}$", System.Environment.UserDomainName, System.Environment.MachineName);
            }
        }
    }

    /// <summary>
    /// Wizard page with a single checkbox for installing the scheduler service; the search provider
    /// is not a user choice.
    /// </summary>
    public class InstallServiceAndProvider : UserControl
    {
        private System.ComponentModel.IContainer components;

        private CheckBox InstallQuartzServiceCheckBox;
        private GroupBox groupBox1;
        public SearchProvider DefaultSearchProvider
        {
            // Always returns the same provider value, whatever the page shows.
            get { return SearchProvider.LuceneSearchProvider; }
        }

        public bool InstallQuartzService
        {
            get { return InstallQuartzServiceCheckBox.Checked; }
            set { InstallQuartzServiceCheckBox.Checked = value; }
        }

        public InstallServiceAndProvider()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Disposes the designer container, if any, before the base control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Places the checkbox inside one group box; the Suspend/Resume layout pairs batch the
        /// layout work until all properties are set.
        /// </summary>
        private void InitializeComponent()
        {
            this.InstallQuartzServiceCheckBox = new System.Windows.Forms.CheckBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // InstallQuartzServiceCheckBox
            // 
            this.InstallQuartzServiceCheckBox.AutoSize = true;
            this.InstallQuartzServiceCheckBox.Location = new System.Drawing.Point(37, 29);
            this.InstallQuartzServiceCheckBox.Name = "InstallQuartzServiceCheckBox";
            this.InstallQuartzServiceCheckBox.Size = new System.Drawing.Size(126, 17);
            this.InstallQuartzServiceCheckBox.TabIndex = 0;
            this.InstallQuartzServiceCheckBox.Text = "Install Quartz Service";
            this.InstallQuartzServiceCheckBox.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.InstallQuartzServiceCheckBox);
            this.groupBox1.Location = new System.Drawing.Point(3, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(595, 58);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Quartz Service";
            // 
            // InstallServiceAndProvider
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox1);
            this.Name = "InstallServiceAndProvider";
            this.Size = new System.Drawing.Size(601, 150);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
