/*
 * Licence-selection page for the installer. It sets a default file name and changes the base
 * page's texts, reaching those controls by reflection. It checks a chosen file by loading it with
 * a fixed licence name and key resource and then calling Validate. An empty selection counts as
 * valid, so the licence is optional. The wizard reads the chosen path from LicenseFilePath.
 */
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using EPiServer.Install.UI.Controls;
using EPiServer.Licensing;
using Mediachase.Licensing;

namespace EPiServer.Business.Commerce.Wizard
{
    public class LicenseControl : SelectLicenseControl
    {
        private System.ComponentModel.IContainer components;

        public LicenseControl(InstallEPiServerCommerceWizard wizard)
            : base(wizard)
        {
            this.Initialize();
        }

        /// <summary>
        /// Reflects on SelectLicenseControl itself rather than the runtime type. It returns null
        /// when the field is missing or is not a T, and callers skip those cases.
        /// </summary>
        private T GetControl<T>(string name) where T : Control
        {
            System.Type type = typeof(SelectLicenseControl);
            FieldInfo field = type.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
            if (field != null)
            {
                return field.GetValue(this) as T;
            }

            return null;
        }

        private void Initialize()
        {
            // Default file name offered in the base page's file selection.
            this.DefaultLicenseFileName = "EPiServerCommerceLicense.config";

            GroupBox groupBox = this.GetControl<GroupBox>("LicenseFileGroupBox");
            if (groupBox != null)
            {
                groupBox.Text = "Select the EPiServer Commerce license file";
            }

            Label label = this.GetControl<Label>("OptionalLicenseInfoLabel");
            if (label != null)
            {
                label.Text = "* Selecting the EPiServer Commerce license file is optional";
            }
        }

        const string _keyName = "Mediachase.MetaDataPlus.EpiServerLicensePublicKey.xml";
        const string _licenseName = "EPiServer Commerce";
        /// <summary>
        /// No file, or an empty path, is accepted with an empty message. A LicenseException from
        /// loading or validating gives false with its message. Any other exception passes to the
        /// caller.
        /// </summary>
        protected override bool ValidateLicense(FileInfo licenseFile, out string errorMessage)
        {
            if (licenseFile == null || string.IsNullOrEmpty(licenseFile.FullName))
            {
                errorMessage = string.Empty;

                return true;
            }

            LicenseData ld = null;
            try
            {
                ld = TryLoadLicense(licenseFile.FullName, _licenseName, _keyName);
                ld.Validate();

                errorMessage = string.Empty;
                return true;
            }
            catch (LicenseException e)
            {
                errorMessage = e.Message;
                return false;
            }
        }

        /// <summary>
        /// Loads the licence through LicenseRuntime, passing the assembly that defines
        /// CommerceFrameworkLicense together with the file, the licence name and the key resource
        /// name.
        /// </summary>
        private static LicenseData TryLoadLicense(string fileName, string licenseName, string keyName)
        {
            Assembly asm = Assembly.GetAssembly(typeof(CommerceFrameworkLicense));
            LicenseData ld = LicenseRuntime.LoadLicense(asm, fileName, licenseName, keyName);

            return ld;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        }
    }
}
