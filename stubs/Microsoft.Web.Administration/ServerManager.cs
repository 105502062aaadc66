/*
 * Stand-in for the IIS administration library (Microsoft.Web.Administration), which NuGet does not
 * serve. ServerManager reads the sites, their applications with their application pools, and their
 * bindings from an IIS-style configuration file (applicationHost.config layout) whose path the
 * environment variable IIS_APPLICATIONHOST_CONFIG gives. Without the setting, or without the file,
 * there are no sites. Only the members that the wizards and the installer stand-in use are here.
 */
namespace Microsoft.Web.Administration
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Xml.Linq;

    public class ServerManager : IDisposable
    {
        public const string ConfigurationPathVariable = "IIS_APPLICATIONHOST_CONFIG";

        public ServerManager()
        {
            var path = Environment.GetEnvironmentVariable(ConfigurationPathVariable);
            var sites = string.IsNullOrEmpty(path) || !File.Exists(path)
                ? Enumerable.Empty<XElement>()
                : XDocument.Load(path).Descendants("sites").Elements("site");
            Sites = new SiteCollection(sites.Select(element => new Site(element)));
        }

        public SiteCollection Sites { get; private set; }

        public void Dispose()
        {
        }
    }

    public class SiteCollection : List<Site>
    {
        internal SiteCollection(IEnumerable<Site> sites)
            : base(sites)
        {
        }

        /// <summary>The site with that name, or null.</summary>
        public Site this[string name]
        {
            get { return this.FirstOrDefault(site => string.Equals(site.Name, name, StringComparison.OrdinalIgnoreCase)); }
        }
    }

    public class Site
    {
        internal Site(XElement element)
        {
            Name = (string)element.Attribute("name");
            Applications = element.Elements("application").Select(app => new Application(app)).ToList();
            Bindings = element.Elements("bindings").Elements("binding").Select(binding => new Binding(binding)).ToList();
        }

        public string Name { get; private set; }

        public IList<Application> Applications { get; private set; }

        public IList<Binding> Bindings { get; private set; }
    }

    public class Application
    {
        internal Application(XElement element)
        {
            Path = (string)element.Attribute("path") ?? "/";
            ApplicationPoolName = (string)element.Attribute("applicationPool") ?? "DefaultAppPool";
        }

        public string Path { get; private set; }

        public string ApplicationPoolName { get; set; }
    }

    public class Binding
    {
        internal Binding(XElement element)
        {
            Protocol = (string)element.Attribute("protocol") ?? "http";
            BindingInformation = (string)element.Attribute("bindingInformation") ?? "*:80:";
        }

        public string Protocol { get; private set; }

        /// <summary>"address:port:host", as "*:80:" or "*:8080:shop.example".</summary>
        public string BindingInformation { get; private set; }

        public int Port
        {
            get { return int.Parse(BindingInformation.Split(':')[1]); }
        }

        public string Host
        {
            get { return BindingInformation.Split(':')[2]; }
        }
    }
}
