/*
 * Loads an RTF string into the rich text box. It encodes the string as Latin-1 into a memory
 * stream, then loads that stream through a TextRange that spans the whole document.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.IO;

namespace Zalvazo.Branding.MainstreamFirmwareUpdate
{
    public partial class RtfControl : UserControl
    {
        public RtfControl()
        {
            InitializeComponent();
        }

        public void LoadRtf(string rtfDocument )
        {
            FlowDocument rtfDoc = w_rtf.Document;

            // The range covers the document from start to end, so loading replaces all existing
            // content.
            TextRange textRange = new TextRange(rtfDoc.ContentStart, rtfDoc.ContentEnd);
            using (MemoryStream ms = new MemoryStream())
            {
                // Latin-1 writes one byte per character; any character outside it is written as a
                // question mark.
                using (StreamWriter sw = new StreamWriter(ms, System.Text.Encoding.Latin1))
                {
                    sw.Write(rtfDocument);
                    // RTF is single-byte text: hand it to the stream without a byte-order mark, and read it from its start.
                    sw.Flush();
                    ms.Position = 0;

                    textRange.Load(ms, DataFormats.Rtf);
                    sw.Close();
                    ms.Close();
                }
            }
        }
    }
}
