/*
 * Installer framework stand-in (see WizardBase.cs): the module wizard, its script's features, the
 * existing web applications (read through the IIS stand-in) and unique naming.
 */
namespace EPiServer.Install.CMS.UI.Wizards
{
    using System.Collections.Generic;
    using System.Drawing;
    using System.Linq;
    using EPiServer.Install.Common;
    using EPiServer.Install.MetaData;
    using EPiServer.Install.UI;
    using EPiServer.Install.UI.Controls;

    /// <summary>A wizard installing the module that the script at scriptPath describes.</summary>
    public class InstallModuleWizard : WizardBase
    {
        private ModuleFeatureSelectionControl featureControl;

        public InstallModuleWizard(string scriptPath)
        {
            ScriptPath = scriptPath;
        }

        public string ScriptPath { get; private set; }

        /// <summary>The application chosen on the application-selection page, or null.</summary>
        public WebApplicationInfo SelectedApplication { get; set; }

        public IEnumerable<InstallationFeature> SelectedFeatures
        {
            get { return featureControl == null ? Enumerable.Empty<InstallationFeature>() : featureControl.SelectedFeatures; }
        }

        public void SetBannerImage(Image image)
        {
            Banner.Image = image;
        }

        /// <summary>Appends the feature page, then the application-selection page.</summary>
        protected override void PreShow()
        {
            base.PreShow();
            featureControl = new ModuleFeatureSelectionControl(InstallationFeature.ReadScript(ScriptPath));
            Pages.Add(featureControl);
            Pages.Add(new SelectSiteControl(this));
        }
    }
}

namespace EPiServer.Install.MetaData
{
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;

    public class InstallationFeature
    {
        public string ID { get; set; }

        public string Name { get; set; }

        /// <summary>Reads the module script: one feature a line, "id|display name"; '#' starts a comment.</summary>
        public static IEnumerable<InstallationFeature> ReadScript(string scriptPath)
        {
            return File.ReadAllLines(scriptPath)
                .Where(line => line.Trim().Length > 0 && !line.StartsWith("#"))
                .Select(line => line.Split('|'))
                .Select(parts => new InstallationFeature { ID = parts[0].Trim(), Name = parts.Length > 1 ? parts[1].Trim() : parts[0].Trim() })
                .ToList();
        }

        public override string ToString()
        {
            return Name;
        }
    }
}

namespace EPiServer.Install.Common
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Microsoft.Web.Administration;

    /// <summary>An existing web application, from the IIS configuration.</summary>
    public class WebApplicationInfo
    {
        public string SiteName { get; set; }

        public string VirtualPath { get; set; }

        public Uri SiteUrl { get; set; }

        public static IEnumerable<WebApplicationInfo> FromServer()
        {
            foreach (var site in new ServerManager().Sites.Where(site => site.Bindings.Count > 0))
            {
                var binding = site.Bindings[0];
                foreach (var application in site.Applications)
                {
                    var host = binding.Host.Length > 0 ? binding.Host : "localhost";
                    yield return new WebApplicationInfo
                    {
                        SiteName = site.Name,
                        VirtualPath = application.Path,
                        SiteUrl = new Uri(string.Format("{0}://{1}:{2}{3}", binding.Protocol, host, binding.Port, application.Path))
                    };
                }
            }
        }

        public override string ToString()
        {
            return string.Format("{0}{1}  ({2})", SiteName, VirtualPath == "/" ? string.Empty : VirtualPath, SiteUrl);
        }
    }

    /// <summary>A default name, the names it must not clash with, and how to apply a new one.</summary>
    public class UniqueNameEntry
    {
        private readonly ICollection<string> existingNames;
        private readonly Action<string> apply;

        public UniqueNameEntry(string name, IEnumerable<string> existingNames, Action<string> apply)
        {
            Name = name ?? string.Empty;
            this.existingNames = new HashSet<string>(existingNames, StringComparer.OrdinalIgnoreCase);
            this.apply = apply;
        }

        public string Name { get; private set; }

        public bool IsTaken(string name)
        {
            return existingNames.Contains(name);
        }

        internal void Apply(string name)
        {
            Name = name;
            apply(name);
        }
    }

    public static class UniqueNaming
    {
        /// <summary>
        /// When any name is taken, appends to every name the smallest number that leaves all of them
        /// free, so names made together keep one shared suffix.
        /// </summary>
        public static void MakeNamesUnique(IList<UniqueNameEntry> entries)
        {
            if (!entries.Any(entry => entry.IsTaken(entry.Name)))
            {
                return;
            }

            var suffix = 1;
            while (entries.Any(entry => entry.IsTaken(entry.Name + suffix)))
            {
                suffix++;
            }

            foreach (var entry in entries)
            {
                entry.Apply(entry.Name + suffix);
            }
        }
    }
}
