/*
 * Hosts a list of Tab items in w_navigation next to a device image, and moves the selection
 * forward when a tab reports that its last page is done. AddTab builds each Tab, places it in the
 * list, styles it from the TabItem_Style1 resource and subscribes to its NextTab event. The key
 * handlers then mark every key event as handled before base processing, so handlers further up the
 * tree that skip handled events never see them.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace Zalvazo.Branding.MainstreamFirmwareUpdate
{
    public partial class Navigation : UserControl
    {
        public Navigation()
        {
            InitializeComponent();
        }

        [System.ComponentModel.Category("Navigation")]
        public ImageSource DeviceImage
        {
            get { return w_deviceImage.Source; }
            set { w_deviceImage.Source = value; }
        }


        public Tab AddTab()
        {
            return AddTab(-1);
        }

        public Tab AddTab(int index)
        {
            Tab newTab = new Tab();
            // A negative or too-large index is clamped to the item count, which appends the tab;
            // for example, with 3 tabs an index of 7 becomes 3.
            if (index < 0)
            {
                index = w_navigation.Items.Count;
            }
            if (index > w_navigation.Items.Count)
            {
                index = w_navigation.Items.Count;
            }

             w_navigation.Items.Insert(index, newTab);
             newTab.Style = Resources["TabItem_Style1"] as Style;
             // This subscription lets the tab's last-page Next click move the selection here.
             newTab.NextTab += new EventHandler<RoutedEventArgs>(Event_NextTab_Click);
             return newTab;
        }

        /// <summary>
        /// A tab asks for the next one after its last page: select the tab after it, where there is one.
        /// </summary>
        private void Event_NextTab_Click(object sender, RoutedEventArgs e)
        {
            int index = w_navigation.Items.IndexOf(sender);
            // On the last tab there is nothing after it, so the selection stays put.
            if (index + 1 < w_navigation.Items.Count)
            {
                w_navigation.SelectedIndex = index + 1;
            }
        }

        protected override void OnKeyDown(System.Windows.Input.KeyEventArgs e)
        {
            e.Handled = true;
            base.OnKeyDown(e);
        }

        protected override void OnKeyUp(System.Windows.Input.KeyEventArgs e)
        {
            e.Handled = true;
            base.OnKeyUp(e);
        }
    }
}
