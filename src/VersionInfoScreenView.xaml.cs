/*
 * Code-behind for the version window: it binds the view model and turns a left click anywhere on
 * the window into either closing it or dragging it.
 */
using System.Windows;
using System.Windows.Input;

namespace Agilent.MassSpectrometry.IcpmsSimulator.SimVersionInfoScreen
{
    public partial class VersionInfoScreenView : Window
    {
        internal VersionInfoScreenView(VersionInfoScreenViewModel versionInfoScreenViewModel)
        {
            InitializeComponent();
            DataContext = versionInfoScreenViewModel;
        }

        protected override void OnMouseLeftButtonDown(MouseButtonEventArgs e)
        {
            base.OnMouseLeftButtonDown(e);
            VersionInfoScreenViewModel vm = DataContext as VersionInfoScreenViewModel;
            if (vm != null && vm.CloseButtonVisible)
            {
                // Setting DialogResult closes the window and requires that it was shown with
                // ShowDialog.
                this.DialogResult = true;
            }
            else
            {
                DragMove();
            }
        }

    }
}
