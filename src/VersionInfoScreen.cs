/*
 * Builds the version window from the firmware strings by chaining model, view model and view, and
 * ties the view model's lifetime to the window.
 */
namespace Agilent.MassSpectrometry.IcpmsSimulator.SimVersionInfoScreen
{
    public static class VersionInfoScreen
    {
        public static VersionInfoScreenView CreateVersionScreen(string fwVersion, string fwBuild)
        {
            var versionInfoScreenModel = new VersionInfoScreenModel(fwVersion, fwBuild);
            var versionInfoScreenViewModel = new VersionInfoScreenViewModel(versionInfoScreenModel);
            var dlg = new VersionInfoScreenView(versionInfoScreenViewModel);
            // The window never disposes its view model itself, so this handler releases it once
            // the window has closed.
            dlg.Closed += (s, e) =>
            {
                versionInfoScreenViewModel.Dispose();
            };
            return dlg;
        }
    }
}
