using System.Diagnostics;
using System.Globalization;
using System.Reflection;

namespace Agilent.MassSpectrometry.IcpmsSimulator.SimAppUtils
{
    /// <summary>
    /// Version of the assembly that holds this class: the parts come from its file version, the
    /// rest from its AssemblyMetadata entries.
    /// </summary>
    public class SIVersion : ISIVersion
    {
        FileVersionInfo m_fileVersionInfo = FileVersionInfo.GetVersionInfo(typeof(SIVersion).Assembly.Location);

        public string ProductNumber
        {
            get { return GetMetadata("ProductNumber"); }
        }

        public string VersionCharacter
        {
            get { return GetMetadata("VersionCharacter"); }
        }

        public int FileMajorPart
        {
            get { return m_fileVersionInfo.FileMajorPart; }
        }

        public int FileMinorPart
        {
            get { return m_fileVersionInfo.FileMinorPart; }
        }

        public int FileBuildPart
        {
            get { return m_fileVersionInfo.FileBuildPart; }
        }

        public int FilePrivatePart
        {
            get { return m_fileVersionInfo.FilePrivatePart; }
        }

        public int PatchNumber
        {
            get { return int.Parse(GetMetadata("PatchNumber"), CultureInfo.InvariantCulture); }
        }

        public string FileBuildAndPrivatePart
        {
            get { return string.Format("{0}.{1}", FileBuildPart, FilePrivatePart); }
        }

        /// <summary>
        /// Value of this assembly's AssemblyMetadata entry with the given key, or null.
        /// </summary>
        internal static string GetMetadata(string key)
        {
            foreach (AssemblyMetadataAttribute attribute in typeof(SIVersion).Assembly.GetCustomAttributes<AssemblyMetadataAttribute>())
            {
                if (attribute.Key == key)
                {
                    return attribute.Value;
                }
            }
            return null;
        }
    }
}
