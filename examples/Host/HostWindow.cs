using System;
using System.Windows;
using System.Windows.Controls;

namespace Zalvazo.Branding.MainstreamFirmwareUpdate.Host
{
    /// <summary>
    /// The host's part, as the firmware update program does it: one window holding Main and Navigation,
    /// with a licence tab and an update tab.
    /// </summary>
    public class HostWindow : Window
    {
        public HostWindow()
        {
            Width = 800;
            Height = 600;
            // With no system title bar, the only minimize, maximize and close controls are Main's
            // events wired below.
            WindowStyle = WindowStyle.None;
            // Main is the window's chrome, docked at the top; Navigation fills the rest.
            Main main = new Main();
            Navigation navigation = new Navigation();
            DockPanel root = new DockPanel();
            DockPanel.SetDock(main, Dock.Top);
            root.Children.Add(main);
            root.Children.Add(navigation);
            Content = root;

            main.Minimize += new EventHandler(Event_Minimize_Click);
            main.Maximize += new EventHandler(Event_Maximize_Click);
            main.Close += new EventHandler(Event_Close_Click);

            Tab licence = navigation.AddTab();
            licence.Header = "Licence";
            licence.AddPage(new Eula());

            Tab update = navigation.AddTab();
            update.Header = "Update";
            // The footer text is not derived from Value: with Minimum 0, Maximum 100 and Value 40
            // it reads "40 %", so it must be changed along with Value.
            update.AddPage(new Progress() { Description = "Updating the device's firmware.", ProgressHeader = "Writing the firmware", ProgressFooter = "40 %", Minimum = 0, Maximum = 100, Value = 40 });
            update.AddPage(new Error() { Text = "The device stopped answering." });
            // After the last page of the last tab, the update is over.
            update.NextTab += new EventHandler<RoutedEventArgs>(Event_Close_Click);

            // Navigation holds a template tab at index 0: start on the licence.
            licence.IsSelected = true;
        }

        private void Event_Minimize_Click(object sender, EventArgs e)
        {
            WindowState = WindowState.Minimized;
        }

        private void Event_Maximize_Click(object sender, EventArgs e)
        {
            // Toggles between Maximized and Normal; from Minimized it goes to Maximized.
            WindowState = (WindowState == WindowState.Maximized) ? WindowState.Normal : WindowState.Maximized;
        }

        /// <summary>
        /// Takes EventArgs so one method can serve both Main's EventHandler events and NextTab's
        /// EventHandler&lt;RoutedEventArgs&gt;.
        /// </summary>
        private void Event_Close_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// WPF requires the UI thread to be a single-threaded apartment.
        /// </summary>
        [STAThread]
        public static void Main()
        {
            new Application().Run(new HostWindow());
        }
    }
}
