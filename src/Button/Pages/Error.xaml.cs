/*
 * A page that shows an error message; Text reads and writes the w_errorMessage element directly,
 * with no state of its own.
 */
using System.Windows;
using System.Windows.Controls;

namespace Zalvazo.Branding.MainstreamFirmwareUpdate
{
    public partial class Error : UserControl
    {
        public Error()
        {
            InitializeComponent();
        }

        [System.ComponentModel.Category("Error")]
        public string Text
        {
            get { return w_errorMessage.Text; }
            set { w_errorMessage.Text = value; }
        }
    }
}
