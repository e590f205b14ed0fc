/*
 * A fixed-size tab item that holds a sequence of Page controls, with only the current one visible.
 * AddPage takes a UserControl whose Content is a Page, puts it in LayoutRoot and in m_pages at the
 * same index, wires its Next and Back clicks, and resets to the first page. Next on the last page
 * raises NextTab so the container can select the following tab; otherwise Next and Back step one
 * page through the Page setter.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;

namespace Zalvazo.Branding.MainstreamFirmwareUpdate
{
    public partial class Tab : TabItem
    {
        /// <summary>
        /// m_pageNo indexes m_pages and stays 0 while the list is empty.
        /// </summary>
        List<Page> m_pages = new List<Page>();
        int m_pageNo = 0;

        public Tab()
        {
            InitializeComponent();
            // go fixed size!
            Width = 171;
            Height = 40;
            // Hit testing is off, so a mouse click cannot select the tab; selection comes only
            // from code.
            IsHitTestVisible = false;
        }

        /// <summary> event declaration </summary>
        public event System.EventHandler<RoutedEventArgs> NextTab;

        public int Page
        {
            set
            {
                // With no pages, setting Page is silently ignored.
                if (m_pages.Count == 0)
                {
                    return;
                }

                if (value < 0)
                {
                    throw new IndexOutOfRangeException();
                }

                if (value >= m_pages.Count)
                {
                    throw new IndexOutOfRangeException();
                }

                // The old page is hidden before the new one is shown; setting the current index
                // again leaves that page visible.
                m_pages[m_pageNo].Visibility = Visibility.Collapsed;
                m_pageNo = value;
                m_pages[m_pageNo].Visibility = Visibility.Visible;
            }

            get { return m_pageNo; }
        }

        public void AddPage(UserControl userPage)
        {
            AddPage(userPage, -1);  
        }

        public void AddPage( UserControl userPage, int index )
        {
            // Insert the pages, and add the even handlers.

            Page newPage = userPage.Content as Page;
            // A control whose Content is not a Page is ignored without error.
            if (newPage == null)
            {
                return;
            }

            // If we are not inserting the first page, hide the new and the current page.
            if (m_pages.Count > 0)
            {
                newPage.Visibility = Visibility.Collapsed;
                m_pages[Page].Visibility = Visibility.Collapsed;
            }

            // A negative index appends; a non-negative index must not exceed the page count, or
            // Insert throws.
            if (index < 0)
            {
                LayoutRoot.Children.Add(userPage);
                m_pages.Add(newPage);
            }
            else
            {
                LayoutRoot.Children.Insert(index,userPage);
                m_pages.Insert(index,newPage);
            }

            newPage.NextClick += new RoutedEventHandler(Event_Next_Click);
            newPage.BackClick += new RoutedEventHandler(Event_Back_Click);

            // Button visibility is refreshed for all pages after each insert, because the first
            // page may have changed.
            UpdatePageNavigation();

            // Every add resets to the first page; for example, on page 2 of 3, adding a fourth
            // page shows page 0.
            Page = 0;
        }

        protected override void OnSelected(RoutedEventArgs e)
        {
            Focus();
            base.OnSelected(e);
        }
        
        /// <summary>
        /// Buttons are only ever made visible here, for pages that enable them; the first page's
        /// Back button is always collapsed.
        /// </summary>
        private void UpdatePageNavigation()
        {
            // Go through all pages toggling to visibility
            foreach( Page cur in m_pages )
            {
                if( cur.IsBackEnabled )
                {
                    cur.BackVisibility = Visibility.Visible;
                }

                if( cur.IsNextEnabled )
                {
                    cur.NextVisibility = Visibility.Visible;
                }
            }

            if (m_pages.Count > 0)
            {
                m_pages[0].BackVisibility = Visibility.Collapsed;
            }
        }

        private void Event_Next_Click(object sender, RoutedEventArgs e)
        {
            // If the last page, start the request for the next tab in the tabs container
            if (m_pages.Count == m_pageNo + 1)
            {
                // NextTab is raised only when something is subscribed, so a tab outside Navigation
                // just stays on its last page.
                if (NextTab != null)
                {
                    NextTab(this, null);
                }
            }
            else
            {
                // The setter does the hide and show, so stepping needs no extra work.
                Page++;
            }
        }

        private void Event_Back_Click(object sender, RoutedEventArgs e)
        {
            // Move back a page.
            if (m_pageNo != 0)
            {
                Page--;
            }
        }
    }
}
