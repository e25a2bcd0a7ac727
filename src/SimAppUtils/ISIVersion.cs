namespace Agilent.MassSpectrometry.IcpmsSimulator.SimAppUtils
{
    public interface ISIVersion
    {
        /// <summary>
        /// Product number.
        /// </summary>
        string ProductNumber { get; }

        /// <summary>
        /// Letter put before the major and minor parts.
        /// </summary>
        string VersionCharacter { get; }

        int FileMajorPart { get; }

        int FileMinorPart { get; }

        int FileBuildPart { get; }

        int FilePrivatePart { get; }

        /// <summary>
        /// Patch number; 0 when there is no patch.
        /// </summary>
        int PatchNumber { get; }

        /// <summary>
        /// Build and private parts joined by a dot.
        /// </summary>
        string FileBuildAndPrivatePart { get; }
    }
}
