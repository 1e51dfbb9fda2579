using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Reflection;
using System.Windows.Forms;

namespace Suite.Tests
{
    internal static class Views
    {
        /// <summary>
        /// The trial's watermark, which the program hands every module window.
        /// </summary>
        internal static Image Watermark => EntryPage.Properties.Resources.Trial_version;

        /// <summary>
        /// Prints a window's report as its Print Preview does, through its own BeginPrint and
        /// PrintPage handlers, onto letter-size bitmaps (no printer is installed here), and
        /// counts the pages.
        /// </summary>
        internal static int PreviewPages(Form view)
        {
            const BindingFlags flags = BindingFlags.NonPublic | BindingFlags.Instance;
            view.GetType().GetMethod("printDocument_BeginPrint", flags).Invoke(view, new object[] { null, new PrintEventArgs() });
            var pageBounds = new Rectangle(0, 0, 850, 1100);
            int pages = 0;
            PrintPageEventArgs e;
            do
            {
                using (var bitmap = new Bitmap(850, 1100))
                using (var graphics = Graphics.FromImage(bitmap))
                {
                    e = new PrintPageEventArgs(graphics, new Rectangle(100, 100, 650, 900), pageBounds, new PageSettings());
                    view.GetType().GetMethod("printDocument_PrintPage", flags).Invoke(view, new object[] { null, e });
                }
                pages++;
            } while (e.HasMorePages && pages < 10);
            return pages;
        }
    }
}
