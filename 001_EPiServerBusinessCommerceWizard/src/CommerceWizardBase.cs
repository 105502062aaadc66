/*
 * Shared base for the Commerce wizards that sets the Commerce banner and can open the installed
 * site in the browser. LaunchSite does nothing until an application with a site URL is selected,
 * then polls that URL for up to ten seconds before opening it.
 */
namespace EPiServer.Business.Commerce.Wizard
{
    using System;
    using EPiServer.Install.CMS.UI.Wizards;
    using EPiServer.Install.UI;

    [WizardSummary(ResourcesClass = typeof(Resources), TitleResourceId = "SummaryTitleReadyToInstall")]
    public class CommerceWizardBase : InstallModuleWizard
    {
        public CommerceWizardBase(string scriptPath)
            : base(scriptPath)
        {
            this.SetBannerImage(Resources.WizardTitleBarCommerce);
        }

        public void LaunchSite()
        {
            // Do not launch demo site untill solution is installed
            if (SelectedApplication == null || string.IsNullOrEmpty(SelectedApplication.SiteUrl.ToString()))
            {
                return;
            }

            // wait until site is ready
            var request = System.Net.WebRequest.Create(SelectedApplication.SiteUrl);
            // The loop ends on the first successful response or once ten seconds have passed since
            // the start.
            bool responded = false;
            DateTime start = DateTime.Now;
            while (!responded && DateTime.Now < start.AddSeconds(10))
            {
                try
                {
                    request.GetResponse().Close();
                    responded = true;
                }
                catch (System.Net.WebException)
                {
                }
            }

            var info = new System.Diagnostics.ProcessStartInfo
                           {
                               FileName = SelectedApplication.SiteUrl.ToString(), 
                               WindowStyle = System.Diagnostics.ProcessWindowStyle.Maximized
                           };

            // Starting the URL as a file name lets the shell open it with the default browser, in
            // a maximized window.
            System.Diagnostics.Process.Start(info);
        }
    }
}
