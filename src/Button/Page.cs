using System.Windows;
using System.Windows.Controls;

namespace Zalvazo.Branding.MainstreamFirmwareUpdate
{
    /// <summary>
    /// A page of a Tab: its body, the children given in XAML, with a Back and a Next button under it.
    /// </summary>
    public class Page : DockPanel
    {
        /// <summary>
        /// Both buttons start collapsed, so a page shows neither until its BackVisibility or
        /// NextVisibility is set.
        /// </summary>
        Button m_back = new Button() { Content = "Back", Visibility = Visibility.Collapsed };
        Button m_next = new Button() { Content = "Next", Visibility = Visibility.Collapsed };

        public Page()
        {
            // The buttons are docked at the bottom; the body, added last, fills the rest.
            StackPanel buttons = new StackPanel() { Orientation = Orientation.Horizontal, HorizontalAlignment = HorizontalAlignment.Right };
            buttons.Children.Add(m_back);
            buttons.Children.Add(m_next);
            DockPanel.SetDock(buttons, Dock.Bottom);
            Children.Add(buttons);

            // The page re-raises each click with itself as sender, so a listener sees which Page
            // was used; e is passed on unchanged.
            m_back.Click += new RoutedEventHandler(Event_Back_Click);
            m_next.Click += new RoutedEventHandler(Event_Next_Click);
        }

        /// <summary> event declaration </summary>
        public event RoutedEventHandler NextClick;

        /// <summary> event declaration </summary>
        public event RoutedEventHandler BackClick;

        /// <summary>
        /// These properties hold no state of their own; each reads and writes the inner button
        /// directly. The category groups them in a designer's property grid.
        /// </summary>
        [System.ComponentModel.Category("Page")]
        public object NextContent
        {
            get { return m_next.Content; }
            set { m_next.Content = value; }
        }

        [System.ComponentModel.Category("Page")]
        public object BackContent
        {
            get { return m_back.Content; }
            set { m_back.Content = value; }
        }

        [System.ComponentModel.Category("Page")]
        public Visibility NextVisibility
        {
            get { return m_next.Visibility; }
            set { m_next.Visibility = value; }
        }

        [System.ComponentModel.Category("Page")]
        public Visibility BackVisibility
        {
            get { return m_back.Visibility; }
            set { m_back.Visibility = value; }
        }

        /// <summary>
        /// A disabled Next button raises no Click, so NextClick is not raised while this is false;
        /// the same holds for Back below.
        /// </summary>
        [System.ComponentModel.Category("Page")]
        public bool IsNextEnabled
        {
            get { return m_next.IsEnabled; }
            set { m_next.IsEnabled = value; }
        }

        [System.ComponentModel.Category("Page")]
        public bool IsBackEnabled
        {
            get { return m_back.IsEnabled; }
            set { m_back.IsEnabled = value; }
        }

        /// <summary>
        /// Activate the NextClick event.
        /// </summary>
        private void Event_Next_Click(object sender, RoutedEventArgs e)
        {
            // Act only if we have subscribers
            if (NextClick != null)
            {
                // Call any objects that are listening.
                NextClick(this, e);
            }
        }

        /// <summary>
        /// Activate the BackClick event.
        /// </summary>
        private void Event_Back_Click(object sender, RoutedEventArgs e)
        {
            // Act only if we have subscribers
            if (BackClick != null)
            {
                // Call any objects that are listening.
                BackClick(this, e);
            }
        }
    }
}
