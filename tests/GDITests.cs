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
                do
                {
                    Application.DoEvents();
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

        [Fact]
        public void TextureBrushFillsBothRectanglesFromThePicture()
        {
            string start = Environment.CurrentDirectory;
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            while (!Directory.Exists(Path.Combine(dir, "002_GDITest")))
                dir = Path.GetDirectoryName(dir.TrimEnd(Path.DirectorySeparatorChar));
            // Started as the README says, from 002_GDITest/bin/Debug.
            Environment.CurrentDirectory = Path.Combine(dir, "002_GDITest", "bin", "Debug");
            try
            {
                Color picture;
                using (Bitmap pic = new Bitmap("../../pic.jpg"))
                    picture = pic.GetPixel(0, 0);

                Assert.Equal(picture.ToArgb(), DrawAndRead("tsmiTextureBrush", new Point(250, 100), picture).ToArgb());
                Assert.Equal(picture.ToArgb(), DrawAndRead("tsmiTextureBrush", new Point(250, 210), picture).ToArgb());
            }
            finally
            {
                Environment.CurrentDirectory = start;
            }
        }
    }
}
