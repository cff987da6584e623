/*
 * Disposes the device manager stored as the "DeviceManager" application resource when the app
 * exits. Unhandled exceptions on the UI thread are shown in a message box, but are left unhandled
 * while a debugger is attached.
 */
using System.Windows;
using static RALVAVEL.Driver;
using RALVAVEL.Project.Common;

namespace RenmeNo
{
    using System;

    /// <summary>
    /// Interaction logic for App.xaml
    /// </summary>
    public partial class App : Application
    {
        /// <summary>
        /// The device manager is disposed before the base exit handler runs.
        /// </summary>
        protected override void OnExit(ExitEventArgs e)
        {
            ((GTTDeviceManager)Current.Resources["DeviceManager"]).Dispose();
            base.OnExit(e);
        }

        private void Application_DispatcherUnhandledException(object sender, System.Windows.Threading.DispatcherUnhandledExceptionEventArgs e)
        {
            if (System.Diagnostics.Debugger.IsAttached)
            {
                // Leaving the exception unhandled lets an attached debugger break on it.
                e.Handled = false;
            }
            else
            {
                MessageBox.Show(e.Exception.ToString());
                // Marking it handled after the message box keeps the application running.
                e.Handled = true;
            }
        }
    }
}
