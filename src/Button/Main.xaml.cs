using System;
using System.Windows;
using System.Windows.Controls;

namespace Zalvazo.Branding.MainstreamFirmwareUpdate
{
    public partial class Main : UserControl
    {
        #region Constructor
        /// <summary>
        /// Each button click raises the matching event with this control as sender and null event
        /// arguments. A click does nothing when no handler is attached, so subscribers must not
        /// read the arguments.
        /// </summary>
        public Main()
        {
            InitializeComponent();
        }
        #endregion

        #region Public Interface
        /// <summary> event declaration </summary>
        public event System.EventHandler Minimize;

        /// <summary> event declaration </summary>
        public event System.EventHandler Maximize;

        /// <summary> event declaration </summary>
        public event System.EventHandler Close;

        #endregion

        #region Button Clicks
        /// <summary>
        /// Activate the Minimize event.
        /// </summary>
        private void Event_Minimize_Click(object sender, RoutedEventArgs e)
        {
            // Act only if we have subscribers
            if (Minimize != null)
            {
                // Call any objects that are listening.
                Minimize(this, null);
            }
        }

        /// <summary>
        /// Activate the Maximize event.
        /// </summary>
        private void Event_Maximize_Click(object sender, RoutedEventArgs e)
        {
            // Act only if we have subscribers
            if (Maximize != null)
            {
                // Call any objects that are listening.
                Maximize(this, null);
            }
        }

        /// <summary>
        /// Activate the Close event.
        /// </summary>
        private void Event_Close_Click(object sender, RoutedEventArgs e)
        {
            // Act only if we have subscribers
            if (Close != null)
            {
                // Call any objects that are listening.
                Close(this, null);
            }
        }

        #endregion

    }
}
