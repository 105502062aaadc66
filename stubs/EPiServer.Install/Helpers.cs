/*
 * Installer framework stand-in (see WizardBase.cs): the helpers that hold a web site's and a
 * database's values. A generic helper also puts its page into the wizard at the given index;
 * PreShow loads the page from the helper's values and PostShow reads them back.
 */
namespace EPiServer.Install.UI.Wizards
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using EPiServer.Install.Common;
    using EPiServer.Install.Database;
    using EPiServer.Install.UI.Controls;
    using Microsoft.Web.Administration;

    public abstract class WizardHelper
    {
        protected WizardHelper(WizardBase wizard)
        {
            UniqueValueHandlingEnabled = true;
            wizard.Helpers.Add(this);
        }

        public bool UniqueValueHandlingEnabled { get; set; }

        /// <summary>A new list of this helper's default names each time.</summary>
        public abstract List<UniqueNameEntry> UniqueNameEntries { get; }

        public virtual void PreShow()
        {
        }

        public virtual void PostShow()
        {
        }

        internal virtual void SeedNameUpdated(string newSeedName)
        {
        }

        internal virtual void MakeValuesUnique()
        {
            UniqueNaming.MakeNamesUnique(UniqueNameEntries);
        }

        /// <summary>An entry whose new name is stored by apply and then shown on the page.</summary>
        protected UniqueNameEntry Entry(string name, IEnumerable<string> existingNames, Action<string> apply)
        {
            return new UniqueNameEntry(name, existingNames, value => { apply(value); PreShow(); });
        }
    }

    public class WebSiteWizardHelper : WizardHelper
    {
        public WebSiteWizardHelper(WizardBase wizard)
            : base(wizard)
        {
            SiteName = wizard.SeedName;
            ApplicationName = string.Empty;
            HostPort = 80;
            SeedNameUpdated(wizard.SeedName);
        }

        [WizardSummaryItem(DescriptionResourceId = "SiteName")]
        public string SiteName { get; set; }

        [WizardSummaryItem(DescriptionResourceId = "ApplicationName")]
        public string ApplicationName { get; set; }

        [WizardSummaryItem(DescriptionResourceId = "HostPort")]
        public int HostPort { get; set; }

        /// <summary>Folder of the site's shared files, by default named after the seed.</summary>
        [WizardSummaryItem(DescriptionResourceId = "ExternalFilesPath")]
        public string ExternalFilesPath { get; set; }

        public string LicenseFilePath { get; set; }

        public override List<UniqueNameEntry> UniqueNameEntries
        {
            get
            {
                var siteNames = new ServerManager().Sites.Select(site => site.Name);
                return new List<UniqueNameEntry> { Entry(SiteName, siteNames, value => SiteName = value) };
            }
        }

        /// <summary>Moves the port up until no existing site's binding uses it.</summary>
        public void MakeDefaultHostPortUnique()
        {
            var ports = new ServerManager().Sites.SelectMany(site => site.Bindings).Select(binding => binding.Port).ToList();
            while (ports.Contains(HostPort))
            {
                HostPort++;
            }

            PreShow();
        }

        internal override void SeedNameUpdated(string newSeedName)
        {
            ExternalFilesPath = System.IO.Path.Combine(
                Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "EPiServer", "SharedFiles", newSeedName ?? string.Empty);
        }

        internal override void MakeValuesUnique()
        {
            base.MakeValuesUnique();
            MakeDefaultHostPortUnique();
        }
    }

    public class WebSiteWizardHelper<T> : WebSiteWizardHelper
        where T : CreateWebSiteControl, new()
    {
        public WebSiteWizardHelper(WizardBase wizard, int index)
            : base(wizard)
        {
            SiteControl = new T();
            wizard.Pages.Insert(index, SiteControl);
        }

        public T SiteControl { get; private set; }

        public override void PreShow()
        {
            SiteControl.SiteName = SiteName;
            SiteControl.ApplicationName = ApplicationName;
            SiteControl.Port = HostPort;
        }

        public override void PostShow()
        {
            SiteName = SiteControl.SiteName;
            ApplicationName = SiteControl.ApplicationName;
            HostPort = SiteControl.Port;
        }
    }

    public class SqlServerWizardHelper : WizardHelper
    {
        public SqlServerWizardHelper(WizardBase wizard)
            : base(wizard)
        {
            DatabaseServerName = "(local)";
            DatabaseServerPort = 1433;
            DatabaseName = wizard.SeedName;
            ProductDatabaseLoginName = wizard.SeedName + "User";
        }

        [WizardSummaryItem(DescriptionResourceId = "DatabaseServerName")]
        public string DatabaseServerName { get; set; }

        public int DatabaseServerPort { get; set; }

        [WizardSummaryItem(DescriptionResourceId = "DatabaseName")]
        public string DatabaseName { get; set; }

        [WizardSummaryItem(DescriptionResourceId = "ProductUseWindowsAuthentication")]
        public bool ProductUseWindowsAuthentication { get; set; }

        [WizardSummaryItem(DescriptionResourceId = "ProductDatabaseLoginName")]
        public string ProductDatabaseLoginName { get; set; }

        public string ProductDatabaseLoginPassword { get; set; }

        public bool InstallerUseWindowsAuthentication { get; set; }

        public string InstallerDatabaseLoginName { get; set; }

        public string InstallerDatabaseLoginPassword { get; set; }

        /// <summary>No existing databases or logins are known before a server is chosen.</summary>
        public override List<UniqueNameEntry> UniqueNameEntries
        {
            get
            {
                return new List<UniqueNameEntry>
                {
                    Entry(DatabaseName, new string[0], value => DatabaseName = value),
                    Entry(ProductDatabaseLoginName, new string[0], value => ProductDatabaseLoginName = value)
                };
            }
        }
    }

    public class SqlServerWizardHelper<T> : SqlServerWizardHelper
        where T : SqlServerControl
    {
        public SqlServerWizardHelper(WizardBase wizard, int index)
            : base(wizard)
        {
            SqlServerControl = (T)Activator.CreateInstance(typeof(T), wizard);
            wizard.Pages.Insert(index, SqlServerControl);
        }

        public T SqlServerControl { get; private set; }

        public override void PreShow()
        {
            SqlServerControl.SQLServerName = DatabaseServerName;
            SqlServerControl.SQLServerPort = DatabaseServerPort;
            SqlServerControl.DatabaseName = DatabaseName;
            SqlServerControl.ProductUseWindowsAuthentication = ProductUseWindowsAuthentication;
            SqlServerControl.ProductLoginName = ProductDatabaseLoginName;
            SqlServerControl.InstallerUseWindowsAuthentication = InstallerUseWindowsAuthentication;
            SqlServerControl.InstallerLoginName = InstallerDatabaseLoginName;
        }

        public override void PostShow()
        {
            DatabaseServerName = SqlServerControl.SQLServerName;
            DatabaseServerPort = SqlServerControl.SQLServerPort;
            DatabaseName = SqlServerControl.DatabaseName;
            ProductUseWindowsAuthentication = SqlServerControl.ProductUseWindowsAuthentication;
            ProductDatabaseLoginName = SqlServerControl.ProductLoginName;
            ProductDatabaseLoginPassword = SqlServerControl.ProductLoginPassword;
            InstallerUseWindowsAuthentication = SqlServerControl.InstallerUseWindowsAuthentication;
            InstallerDatabaseLoginName = SqlServerControl.InstallerLoginName;
            InstallerDatabaseLoginPassword = SqlServerControl.InstallerLoginPassword;
        }
    }
}
