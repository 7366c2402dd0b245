using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace MMSCONFIG
{
    /// <summary>
    /// Helpers shared by the main window: background painting, the date and time of the
    /// parameter file, and the decoding of stored text fields.
    /// </summary>
    public static class MyselfClass
    {
        /// <summary>
        /// Fills the rectangle with a gradient from color1 to color2. An empty rectangle, as a
        /// minimized window gives, paints nothing.
        /// </summary>
        public static void DrawBackgroundColor(PaintEventArgs e, Rectangle rect, Color color1, Color color2,
                                               LinearGradientMode mode)
        {
            if (rect.Width <= 0 || rect.Height <= 0)
            {
                return;
            }
            using (LinearGradientBrush brush = new LinearGradientBrush(rect, color1, color2, mode))
            {
                e.Graphics.FillRectangle(brush, rect);
            }
        }

        /// <summary>
        /// Fills year, month, day, hour, minute and second of now. Every value of the parameter file
        /// is one byte, so the year goes in as two digits (year - 2000).
        /// </summary>
        public static bool GetSystemDateTime(ref int[] dateTime)
        {
            DateTime now = DateTime.Now;
            dateTime = new int[] { now.Year - 2000, now.Month, now.Day, now.Hour, now.Minute, now.Second };
            return true;
        }

        /// <summary>
        /// Narrows each value to a byte and ends at the first zero, so a zero-padded field, or the
        /// SMTP port field with its flags behind the padding, gives only its text.
        /// </summary>
        public static byte[] IntToByte(int[] data)
        {
            int n = Array.IndexOf(data, 0);
            if (n < 0)
            {
                n = data.Length;
            }
            byte[] buff = new byte[n];
            for (int i = 0; i < n; i++)
            {
                buff[i] = (byte)data[i];
            }
            return buff;
        }
    }
}
