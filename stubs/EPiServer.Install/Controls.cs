/*
 * Pages of the installer framework stand-in (see WizardBase.cs): plain UserControls holding the
 * members the wizards use.
 */
namespace EPiServer.Install.UI.Controls
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.IO;
    using System.Linq;
    using System.Windows.Forms;
    using EPiServer.Install.Common;
    using EPiServer.Install.MetaData;

    public class SummaryItem
    {
        public string ItemName { get; set; }

        public string Description { get; set; }

        public string Value { get; set; }
    }

    /// <summary>The summary page: a title and the items by category.</summary>
    public class SummaryControl : UserControl
    {
        public SummaryControl(string title, Dictionary<string, List<SummaryItem>> items)
        {
            Title = title;
            Items = items;
            var lines = items.SelectMany(category => new[] { category.Key }
                .Concat(category.Value.Select(item => string.Format("    {0}: {1}", item.Description, item.Value))));
            Controls.Add(new TextBox { Multiline = true, ReadOnly = true, Dock = DockStyle.Fill, ScrollBars = ScrollBars.Vertical, Text = string.Join(Environment.NewLine, lines) });
            Controls.Add(new Label { Text = title, Dock = DockStyle.Top, Height = 28, Font = new Font(Font, FontStyle.Bold) });
        }

        public string Title { get; private set; }

        public Dictionary<string, List<SummaryItem>> Items { get; private set; }
    }

    public class CreateWebSiteControl : UserControl
    {
        private readonly GroupBox SiteGroupBox = new GroupBox { Name = "SiteGroupBox", Text = "Web site", Dock = DockStyle.Top, Height = 140 };
        private readonly TextBox siteNameTextBox = new TextBox();
        private readonly TextBox applicationNameTextBox = new TextBox();
        private readonly NumericUpDown portUpDown = new NumericUpDown { Minimum = 1, Maximum = 65535, Value = 80 };

        public CreateWebSiteControl()
        {
            var y = 24;
            PageLayout.AddRow(SiteGroupBox, "Site name", siteNameTextBox, ref y);
            PageLayout.AddRow(SiteGroupBox, "Application name", applicationNameTextBox, ref y);
            PageLayout.AddRow(SiteGroupBox, "Port", portUpDown, ref y);
            Controls.Add(SiteGroupBox);
            siteNameTextBox.TextChanged += (sender, e) => Raise(SiteNameChanged);
            applicationNameTextBox.TextChanged += (sender, e) => Raise(ApplicationNameChanged);
        }

        public event EventHandler SiteNameChanged;

        public event EventHandler ApplicationNameChanged;

        public string SiteName
        {
            get { return siteNameTextBox.Text; }
            set { siteNameTextBox.Text = value; }
        }

        public string ApplicationName
        {
            get { return applicationNameTextBox.Text; }
            set { applicationNameTextBox.Text = value; }
        }

        public int Port
        {
            get { return (int)portUpDown.Value; }
            set { portUpDown.Value = value; }
        }

        public bool AllowSelectExistingApplication { get; set; }

        public bool UseAppPools { get; set; }

        private void Raise(EventHandler handler)
        {
            if (handler != null)
            {
                handler(this, EventArgs.Empty);
            }
        }
    }

    public class FolderPathControl : UserControl
    {
        private readonly GroupBox groupBox = new GroupBox { Text = "Folder", Dock = DockStyle.Top, Height = 70 };
        private readonly TextBox pathTextBox = new TextBox();

        public FolderPathControl(WizardBase wizard, CreateWebSiteControl siteControl)
        {
            var y = 24;
            PageLayout.AddRow(groupBox, "Path", pathTextBox, ref y);
            pathTextBox.Width = 440;
            Controls.Add(groupBox);
        }

        public string FolderDisplayName
        {
            get { return groupBox.Text; }
            set { groupBox.Text = value; }
        }

        public string Path
        {
            get { return pathTextBox.Text; }
            set { pathTextBox.Text = value; }
        }
    }

    public class ModuleFeatureSelectionControl : UserControl
    {
        private CheckedListBox FeatureSelectorListBox = new CheckedListBox { Dock = DockStyle.Fill, CheckOnClick = true };

        public ModuleFeatureSelectionControl(IEnumerable<InstallationFeature> features)
        {
            foreach (var feature in features)
            {
                FeatureSelectorListBox.Items.Add(feature, true);
            }

            Controls.Add(FeatureSelectorListBox);
            Controls.Add(new Label { Text = "Select the features to install", Dock = DockStyle.Top });
        }

        public IEnumerable<InstallationFeature> SelectedFeatures
        {
            get { return FeatureSelectorListBox.CheckedItems.Cast<InstallationFeature>(); }
        }
    }

    /// <summary>Lists the existing applications; on Next the chosen one becomes the wizard's SelectedApplication.</summary>
    public class SelectSiteControl : UserControl
    {
        private readonly ListBox applicationListBox = new ListBox { Dock = DockStyle.Fill };

        public SelectSiteControl(EPiServer.Install.CMS.UI.Wizards.InstallModuleWizard wizard)
        {
            applicationListBox.Items.AddRange(WebApplicationInfo.FromServer().ToArray());
            wizard.ValidatingStep += (sender, e) =>
            {
                if (e.CurrentPage == this)
                {
                    wizard.SelectedApplication = applicationListBox.SelectedItem as WebApplicationInfo;
                }
            };
            if (applicationListBox.Items.Count > 0)
            {
                applicationListBox.SelectedIndex = 0;
            }

            Controls.Add(applicationListBox);
            Controls.Add(new Label { Text = "Select the application to install into", Dock = DockStyle.Top });
        }
    }

    /// <summary>
    /// Licence page: an optional licence file. On Next it calls ValidateLicense with the chosen file,
    /// or null when none is chosen, and keeps the wizard here with the message when that fails.
    /// </summary>
    public class SelectLicenseControl : UserControl
    {
        private GroupBox LicenseFileGroupBox = new GroupBox { Text = "Select the license file", Dock = DockStyle.Top, Height = 100 };
        private Label OptionalLicenseInfoLabel = new Label { Text = "* The license file is optional", Location = new Point(12, 56), AutoSize = true };
        private readonly TextBox pathTextBox = new TextBox();
        private readonly Label messageLabel = new Label { Dock = DockStyle.Top, Height = 60, ForeColor = Color.DarkRed };

        public SelectLicenseControl(WizardBase wizard)
        {
            var y = 24;
            PageLayout.AddRow(LicenseFileGroupBox, "License file", pathTextBox, ref y);
            var browseButton = new Button { Text = "Browse...", Location = new Point(pathTextBox.Right + 6, 22) };
            browseButton.Click += (sender, e) => Browse();
            LicenseFileGroupBox.Controls.Add(browseButton);
            LicenseFileGroupBox.Controls.Add(OptionalLicenseInfoLabel);
            Controls.Add(messageLabel);
            Controls.Add(LicenseFileGroupBox);
            wizard.ValidatingStep += (sender, e) =>
            {
                string message;
                if (e.CurrentPage == this && !ValidateLicense(string.IsNullOrEmpty(LicenseFilePath) ? null : new FileInfo(LicenseFilePath), out message))
                {
                    e.Error = true;
                    messageLabel.Text = message;
                }
            };
        }

        public string DefaultLicenseFileName { get; set; }

        public string LicenseFilePath
        {
            get { return pathTextBox.Text; }
            set { pathTextBox.Text = value; }
        }

        public string ErrorMessage
        {
            get { return messageLabel.Text; }
        }

        protected virtual bool ValidateLicense(FileInfo licenseFile, out string errorMessage)
        {
            errorMessage = licenseFile == null || licenseFile.Exists ? string.Empty : "The license file was not found.";
            return errorMessage.Length == 0;
        }

        private void Browse()
        {
            using (var dialog = new OpenFileDialog { FileName = DefaultLicenseFileName })
            {
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    LicenseFilePath = dialog.FileName;
                }
            }
        }
    }

    internal static class PageLayout
    {
        /// <summary>Adds a labelled input to the parent at height y and moves y down one row.</summary>
        internal static void AddRow(Control parent, string label, Control input, ref int y)
        {
            parent.Controls.Add(new Label { Text = label, Location = new Point(12, y + 3), Width = 150 });
            input.Location = new Point(170, y);
            input.Width = Math.Max(input.Width, 250);
            parent.Controls.Add(input);
            y += 30;
        }
    }
}
