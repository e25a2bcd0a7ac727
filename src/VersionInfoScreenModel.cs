/*
 * Computes, once at construction, the two strings the version dialog shows: an application
 * description and a combined software and firmware version line. The constructor stores the
 * firmware strings and then runs InitVersions, which reads product and file-version data from
 * SIVersion and fills the private fields that the text builders read. GetVersionText and
 * GetFwVersionText depend on those fields, so InitVersions must run after the firmware fields are
 * assigned. Both public properties are plain settable values and are never recomputed afterwards.
 */
using System;
using System.Text;
using System.Globalization;
using Agilent.MassSpectrometry.IcpmsSimulator.SimAppUtils;
namespace Agilent.MassSpectrometry.IcpmsSimulator.SimVersionInfoScreen
{
    public class VersionInfoScreenModel : IDisposable
    {
        string m_gNumber = null;
        string m_version = null;
        string m_build = null;
        string m_servicePack = null;
        string m_fwVersion = null;
        string m_fwBuild = null;

        /// <summary>
        /// Application Informations.
        /// </summary>
        public string AppInformation { set; get; }

        /// <summary>
        /// GNumber, Software Version, Build.
        /// </summary>
        public string VersionInfo { set; get; }

        public VersionInfoScreenModel(string fwVersion, string fwBuild)
        {
            m_fwVersion = fwVersion;
            m_fwBuild = fwBuild;
            InitVersions();
        }

        private void InitVersions()
        {
            ISIVersion sIVersion = new SIVersion(); 

            m_gNumber = sIVersion.ProductNumber;
            StringBuilder strBuilder = new StringBuilder();
            // Major and minor parts are zero-padded to two digits, so major 1 and minor 5 become
            // 01 and 05 after the version character.
            strBuilder.AppendFormat("{0}.{1}.{2}",
                sIVersion.VersionCharacter,
                sIVersion.FileMajorPart.ToString("00"),
                sIVersion.FileMinorPart.ToString("00"));
            m_version = strBuilder.ToString();

            StringBuilder buildBuilder = new StringBuilder();
            buildBuilder.AppendFormat("{0}.{1}",
                                          sIVersion.FileBuildPart.ToString(),
                                          sIVersion.FilePrivatePart.ToString());

            // With a nonzero patch number the build is assembled as build.private, so 123 and 4
            // give 123.4; otherwise the combined value SIVersion already provides is used.
            m_build = sIVersion.PatchNumber != 0 ? buildBuilder.ToString() : sIVersion.FileBuildAndPrivatePart;

            // The service pack stays null when there is no patch, which makes GetVersionText leave
            // out the patch segment.
            if (sIVersion.PatchNumber != 0)
            {
                m_servicePack = sIVersion.PatchNumber.ToString();
            }

            AppInformation = GetAppInfomation();
            // The software text and the firmware text are joined with a slash separator into one
            // line.
            VersionInfo = string.Format("{0} / {1}", GetVersionText(), GetFwVersionText());
        }

        private string GetAppInfomation()
        {
            StringBuilder stringBuilder = new StringBuilder();
            stringBuilder.AppendFormat(CultureInfo.CurrentCulture,
                Properties.Resources.Label_AppDescripter,
                SimulatorVersion.BuildModel);
            return stringBuilder.ToString();
        }

        private string GetVersionText()
        {
            StringBuilder sbVersion = new StringBuilder();

            sbVersion.Append(m_gNumber);
            sbVersion.Append(" / ");
            sbVersion.AppendFormat(CultureInfo.CurrentCulture,
                Properties.Resources.Label_Version,
                m_version);
            sbVersion.Append(" / ");
            sbVersion.AppendFormat(CultureInfo.CurrentCulture,
                Properties.Resources.Label_Build,
                m_build);

            if (!string.IsNullOrEmpty(m_servicePack))
            {
                sbVersion.Append(" / ");
                sbVersion.AppendFormat(CultureInfo.CurrentCulture,
                    Properties.Resources.Label_Patch,
                    m_servicePack);
            }

            return sbVersion.ToString();
        }

        private string GetFwVersionText()
        {
            StringBuilder sbFwVersion = new StringBuilder();
            sbFwVersion.AppendFormat(CultureInfo.CurrentCulture,
                Properties.Resources.Label_FwVersion,
                m_fwVersion);
            // No separator is added between firmware version and build, so any spacing has to come
            // from the resource format strings.
            sbFwVersion.AppendFormat(CultureInfo.CurrentCulture,
                Properties.Resources.Label_FwBuild,
                m_fwBuild);
            return sbFwVersion.ToString();
        }

        public void Dispose()
        {
            GC.SuppressFinalize(this);
        }
    }
}
