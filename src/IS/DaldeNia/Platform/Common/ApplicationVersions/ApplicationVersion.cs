/*
 * Wraps a System.Version and shows it either in the standard dotted form or in a display form
 * where the fourth part is labelled as the build.
 */
using System;

namespace IS.DaldeNia.Platform.Common.ApplicationVersions
{
    /// <summary>
    /// Версия программы
    /// </summary>
    public class ApplicationVersion
    {
        private readonly Version _version;

        public ApplicationVersion(Version version)
        {
            _version = version;
        }

        /// <summary>
        /// Версия для показа: "1.2.3 (сборка 4)"
        /// </summary>
        public string FormatDbVersionString()
        {
            // new Version(1,2,3,4) gives "1.2.3 (сборка 4)". For new Version(1,2), Build and
            // Revision are -1, so the result is "1.2.-1 (сборка -1)".
            return string.Format("{0}.{1}.{2} (сборка {3})", _version.Major, _version.Minor, _version.Build, _version.Revision);
        }

        public override string ToString()
        {
            return _version.ToString();
        }
    }
}
