/*
 * Wizard that installs the Commerce sample. Before the wizard is shown, it hooks into the feature
 * list so the application files feature can't be unchecked, and it removes the site selection page
 * when the caller sets SkipApplicationSelection. Pages are found by type among the wizard's pages,
 * and the first match is used.
 */
namespace EPiServer.Business.Commerce.Wizard
{
    using System.Linq;
    using System.Reflection;
    using System.Windows.Forms;

    using EPiServer.Install.MetaData;
    using EPiServer.Install.UI;
    using EPiServer.Install.UI.Controls;

    public class InstallCommerceSampleWizard : CommerceWizardBase
    {
        public InstallCommerceSampleWizard(string scriptPath)
            : base(scriptPath)
        {
        }

        /// <summary>
        ///     If true, skip applicaiton selection.
        /// </summary>
        public bool SkipApplicationSelection { get; set; }

        /// <summary>
        /// The base PreShow runs first so the pages searched below are already in place.
        /// </summary>
        protected override void PreShow()
        {
            base.PreShow();
            this.ListenCheckBoxesEvent();

            if (this.SkipApplicationSelection)
            {
                this.Pages.Remove(this.SelectSiteControl);
            }
        }

        /// <summary>
        /// Listen itemCheck event from ModuleFeatureSelectionControl's FeatureSelectorListBox. 
        /// Installing sample requires mandatory file installation of application files.
        /// </summary>
        private void ListenCheckBoxesEvent()
        {
            var selectionControl = this.ModuleFeatureSelectionControl;

            // FeatureSelectorListBox is private field instead of property.
            // Using reflection for not changing core.
            var type = selectionControl.GetType();
            // The list box is found by field name through reflection, and a value that is not a
            // CheckedListBox makes the method return without hooking anything.
            var featureListBoxField =
                type.GetField("FeatureSelectorListBox", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);

            var featureListBox = featureListBoxField.GetValue(selectionControl) as CheckedListBox;
            if (featureListBox == null)
            {
                return;
            }

            featureListBox.ItemCheck += FeatureListBoxOnCheckFeature;
        }

        /// <summary>
        /// Give mandatory feature that it should stay checked.
        /// </summary>
        private static void FeatureListBoxOnCheckFeature(object sender, ItemCheckEventArgs e)
        {
            var featureListBox = sender as CheckedListBox;
            if (featureListBox == null)
            {
                return;
            }

            // ItemCheck fires before the new state is applied, so setting NewValue to Checked
            // turns any attempt to uncheck the application files item back into a check. Other
            // items are left alone.
            var item = featureListBox.Items[e.Index] as InstallationFeature;
            if (item != null && item.ID.Equals("applicationFiles"))
            {
                e.NewValue = CheckState.Checked;
            }
        }

        /// <summary>
        /// Returns the first feature selection page, or null if the wizard has none.
        /// </summary>
        private ModuleFeatureSelectionControl ModuleFeatureSelectionControl
        {
            get
            {
                return this.Pages.OfType<ModuleFeatureSelectionControl>().FirstOrDefault();
            }
        }

        /// <summary>
        /// Returns the first site selection page, or null if the wizard has none.
        /// </summary>
        private SelectSiteControl SelectSiteControl
        {
            get
            {
                return this.Pages.OfType<SelectSiteControl>().FirstOrDefault();
            }
        }
    }
}
