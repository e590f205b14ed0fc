/*
 * Shows the licence agreement. When the template is applied, the RTF resource is loaded into the
 * rich text control with black text. The page's Next and Back buttons are given tick and cross
 * images, converted from GDI+ bitmaps to WPF BitmapSources. Navigation exposes the inner page to
 * the code that hosts this control.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Windows.Interop;
using System.Drawing;

namespace Zalvazo.Branding.MainstreamFirmwareUpdate
{
    public partial class Eula : UserControl
    {
        public Eula()
        {
            InitializeComponent();
        }

        public Page Navigation
        {
            get { return w_page; }
        }

        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();

            w_rtf.LoadRtf(Properties.Resources.Eula);
            w_rtf.Foreground = new SolidColorBrush(Colors.Black);

            // Both images get a 5-unit margin on every side inside their buttons.
            w_page.NextContent = new System.Windows.Controls.Image() { Source = ConvertToBitmapSource(Properties.Resources.Tick), Margin = new Thickness(5) };
            w_page.BackContent = new System.Windows.Controls.Image() { Source = ConvertToBitmapSource(Properties.Resources.Cross), Margin = new Thickness(5) };
        }
        
        // A method to convert PNG resources into useful BitmapSources.
        private BitmapSource ConvertToBitmapSource(Bitmap gdiPlusBitmap)
        {
            // A missing bitmap yields null, so the image is left without a source.
            if (gdiPlusBitmap == null)
            {
                return null;
            }    

            BitmapSource result;

            IntPtr handle = gdiPlusBitmap.GetHbitmap();
            result = Imaging.CreateBitmapSourceFromHBitmap(handle, IntPtr.Zero, Int32Rect.Empty, BitmapSizeOptions.FromEmptyOptions());
            // The input bitmap is disposed here, so callers must not use it after the call.
            gdiPlusBitmap.Dispose();
            return result;
        }
    }
}
