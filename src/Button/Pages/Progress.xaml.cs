/*
 * Wraps a progress bar and several labels. Each property reads and writes a child control
 * directly, and the control keeps no state of its own. The property names do not match the element
 * names, so check the mapping before changing the XAML. Page exposes the inner page to whatever
 * hosts this control.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace Zalvazo.Branding.MainstreamFirmwareUpdate
{
    public partial class Progress : UserControl
    {
        public Progress()
        {
            InitializeComponent();
        }

        // Properties

        [System.ComponentModel.Category("Progress")]
        public double Maximum
        {
            get { return w_updateProgress.Maximum; }
            set { w_updateProgress.Maximum = value; }
        }

        [System.ComponentModel.Category("Progress")]
        public double Minimum
        {
            get { return w_updateProgress.Minimum; }
            set { w_updateProgress.Minimum = value; }
        }

        [System.ComponentModel.Category("Progress")]
        public double Value
        {
            get { return w_updateProgress.Value; }
            set { w_updateProgress.Value = value; }
        }

        [System.ComponentModel.Category("Progress")]
        public string Description
        {
            // The getter casts Content to string: null gives null, but non-string content throws
            // InvalidCastException.
            get { return (string)w_description.Content; }
            set { w_description.Content = value; }
        }

        [System.ComponentModel.Category("Progress")]
        public string ProgressMessage
        {
            // ProgressMessage is backed by w_progressHeader, not by a message element.
            get { return (string)w_progressHeader.Content; }
            set { w_progressHeader.Content = value; }
        }

        [System.ComponentModel.Category("Progress")]
        public string ProgressHeader
        {
            // ProgressHeader is backed by w_progressBytes.
            get { return (string)w_progressBytes.Content; }
            set { w_progressBytes.Content = value; }
        }

        [System.ComponentModel.Category("Progress")]
        public string ProgressFooter
        {
            // ProgressFooter is backed by w_progressPercentage.
            get { return (string)w_progressPercentage.Content; }
            set { w_progressPercentage.Content = value; }
        }

        public Page Page
        {
            get { return w_page; }
        }
    }
}
