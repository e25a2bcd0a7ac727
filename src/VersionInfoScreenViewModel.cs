/*
 * Exposes the model's precomputed text plus fixed resource labels as read-only properties for
 * binding. The model's strings are copied in the constructor, so later changes to the model's
 * settable properties are not reflected here. Dispose releases the model and drops the reference.
 */
namespace Agilent.MassSpectrometry.IcpmsSimulator.SimVersionInfoScreen
{
    class VersionInfoScreenViewModel
    {
        VersionInfoScreenModel m_model = null;

        string m_appInformation = null;

        string m_versionText = null;

        public VersionInfoScreenViewModel(VersionInfoScreenModel model)
        {
            m_model = model;
            m_appInformation = m_model.AppInformation;
            m_versionText = m_model.VersionInfo;
        }

        public void Dispose()
        {
            // Because the reference is nulled after disposal, a second Dispose call does nothing.
            if (m_model != null)
            {
                m_model.Dispose();
                m_model = null;
            }
        }

        /// <summary>
        /// Short company Name.
        /// </summary>
        public string ShortCompanyName
        {
            get { return Properties.Resources.Label_ShortCompanyName; }
        }

        /// <summary>
        /// Application Title.
        /// </summary>
        public string AppTitle
        {
            get { return Properties.Resources.Label_AppTitle; }
        }

        /// <summary>
        /// Application Informations.
        /// </summary>
        public string AppInformation
        {
            get {return m_appInformation; }
        }

        /// <summary>
        /// GNumber, Version, Build.
        /// </summary>
        public string VersionText
        {
            get{ return m_versionText; }
        }

        /// <summary>
        /// Trial.
        /// </summary>
        public string Trial
        {
            get { return Properties.Resources.Label_Trial; }
        }

        /// <summary>
        /// Indicates whether the close button is visible or not.
        /// </summary>
        public bool CloseButtonVisible
        {
            // Always true here, so a left click on the window closes it rather than dragging it.
            get { return true; }
        }
    }
}
