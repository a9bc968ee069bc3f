/*
 * Shows FormGDI, clicks its menu items through their private fields, and reads pixels back from
 * the screen to check what was painted. Tests that load the picture first switch the working
 * directory to the folder the program is started from, so its relative path resolves.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using GDITest;
using Xunit;

namespace Tests
{
    public class GDITests
    {
        /// <summary>Clicks a menu item and reads back from the screen the pixel at a point of the form.</summary>
        static Color DrawAndRead(string item, Point point, Color expected)
        {
            using (FormGDI form = new FormGDI())
            using (Bitmap pixel = new Bitmap(1, 1))
            using (Graphics g = Graphics.FromImage(pixel))
            {
                form.Show();
                Run.Field<ToolStripMenuItem>(form, item).PerformClick();
                // Paint comes through the message loop: wait for it, a few seconds at most.
                Stopwatch watch = Stopwatch.StartNew();
                // The loop ends on the expected colour or after five seconds; either way the last
                // pixel read is returned, so a failing assert shows the actual colour.
                do
                {
                    Application.DoEvents();
                    // PointToScreen turns the form's client coordinates into screen coordinates
                    // for CopyFromScreen.
                    g.CopyFromScreen(form.PointToScreen(point), Point.Empty, pixel.Size);
                }
                while (pixel.GetPixel(0, 0).ToArgb() != expected.ToArgb() && watch.ElapsedMilliseconds < 5000);
                return pixel.GetPixel(0, 0);
            }
        }

        [Fact]
        public void FillRectangleDrawsRed()
        {
            Assert.Equal(Color.Red.ToArgb(), DrawAndRead("tsmiFillRectangle", new Point(250, 100), Color.Red).ToArgb());
        }

        /// <summary>Runs a test from 002_GDITest/bin/Debug, where the README starts the program.</summary>
        static void FromStartFolder(Action test)
        {
            string start = Environment.CurrentDirectory;
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            // Walks up from the test binaries one folder at a time until a parent holds the
            // 002_GDITest folder.
            while (!Directory.Exists(Path.Combine(dir, "002_GDITest")))
                dir = Path.GetDirectoryName(dir.TrimEnd(Path.DirectorySeparatorChar));
            Environment.CurrentDirectory = Path.Combine(dir, "002_GDITest", "bin", "Debug");
            try
            {
                test();
            }
            finally
            {
                Environment.CurrentDirectory = start;
            }
        }

        [Fact]
        public void TextureBrushFillsBothRectanglesFromThePicture()
        {
            FromStartFolder(() =>
            {
                Color picture;
                // From bin/Debug, "../../pic.jpg" is the picture in the 002_GDITest folder; its
                // top-left pixel is the expected colour.
                using (Bitmap pic = new Bitmap("../../pic.jpg"))
                    picture = pic.GetPixel(0, 0);

                Assert.Equal(picture.ToArgb(), DrawAndRead("tsmiTextureBrush", new Point(250, 100), picture).ToArgb());
                Assert.Equal(picture.ToArgb(), DrawAndRead("tsmiTextureBrush", new Point(250, 210), picture).ToArgb());
            });
        }

        [Fact]
        public void TextureBrushRepaintsFreeThePictureAndBrushes()
        {
            FromStartFolder(() =>
            {
                using (FormGDI form = new FormGDI())
                {
                    form.Show();
                    Run.Field<ToolStripMenuItem>(form, "tsmiTextureBrush").PerformClick();
                    // One paint before measuring keeps one-time allocations out of the difference.
                    form.Refresh();
                    Process self = Process.GetCurrentProcess();
                    long before = self.WorkingSet64;
                    for (int i = 0; i < 100; i++)
                        form.Refresh();
                    // Refresh updates the cached process values, otherwise WorkingSet64 would
                    // still show the earlier reading.
                    self.Refresh();
                    // Each paint loads the picture and makes two brushes; kept, they grow by megabytes.
                    Assert.InRange(self.WorkingSet64 - before, long.MinValue, 8 << 20);
                }
            });
        }
    }
}
