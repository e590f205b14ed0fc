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
             return newTab;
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
