/*
 * Stand-in for the licensing libraries (EPiServer.Licensing and Mediachase.Licensing). The licence
 * check stays in force: no public key ships with this stand-in, so LoadLicense refuses every licence
 * file with a LicenseException, and no LicenseData ever validates. Nothing passes the check.
 */
namespace EPiServer.Licensing
{
    using System;

    public class LicenseException : Exception
    {
        public LicenseException(string message)
            : base(message)
        {
        }
    }

    public class LicenseData
    {
        internal LicenseData()
        {
        }

        public void Validate()
        {
            throw new LicenseException("The license could not be validated.");
        }
    }
}

namespace Mediachase.Licensing
{
    using System.IO;
    using System.Reflection;
    using EPiServer.Licensing;

    /// <summary>Marker type whose assembly carries the key resources of the licensed framework.</summary>
    public class CommerceFrameworkLicense
    {
    }

    public static class LicenseRuntime
    {
        /// <summary>
        /// Reads the licence file and looks for the public key resource named keyName in the given
        /// assembly. The stand-in ships no key, so the licence is always refused.
        /// </summary>
        public static LicenseData LoadLicense(Assembly assembly, string fileName, string licenseName, string keyName)
        {
            if (!File.Exists(fileName))
            {
                throw new LicenseException(string.Format("The {0} license file '{1}' was not found.", licenseName, fileName));
            }

            using (var key = assembly.GetManifestResourceStream(keyName))
            {
                throw new LicenseException(string.Format(
                    "The {0} license in '{1}' cannot be verified: {2}.",
                    licenseName,
                    fileName,
                    key == null ? "the public key '" + keyName + "' is not available" : "no verifier is available"));
            }
        }
    }
}
