using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Text.RegularExpressions;

namespace Dorvenix.BaoJiaTong.CommonLib
{
    /// <summary>
    /// Renders the picture HTML of a quote (a run of &lt;img src="file:///…"&gt; tags) as one image:
    /// the pictures one under another, each scaled to the width. Files that can't be read are left
    /// out; with no pictures the result is a small blank image, never null.
    /// </summary>
    public class HtmlSnap
    {
        private string m_Html;

        public HtmlSnap(string html)
        {
            m_Html = html;
        }

        public Image GenImage(int width)
        {
            List<Bitmap> pictures = new List<Bitmap>();
            int height = 0;
            foreach (Match m in Regex.Matches(m_Html ?? string.Empty, "<img[^>]*?src=\"(?:file:///)?([^\"]+)\"", RegexOptions.IgnoreCase))
            {
                try
                {
                    // Read into memory, so the file is not kept locked: attachments may be deleted.
                    using (MemoryStream ms = new MemoryStream(File.ReadAllBytes(m.Groups[1].Value)))
                    using (Image img = Image.FromStream(ms))
                    {
                        Bitmap bmp = new Bitmap(width, Math.Max(1, img.Height * width / img.Width));
                        using (Graphics g = Graphics.FromImage(bmp))
                        {
                            g.InterpolationMode = InterpolationMode.HighQualityBicubic;
                            g.DrawImage(img, 0, 0, bmp.Width, bmp.Height);
                        }
                        pictures.Add(bmp);
                        height += bmp.Height;
                    }
                }
                catch (Exception)
                {
                    // A missing or unreadable picture is left out.
                }
            }

            Bitmap snap = new Bitmap(width, Math.Max(1, height));
            using (Graphics g = Graphics.FromImage(snap))
            {
                g.Clear(Color.White);
                int y = 0;
                foreach (Bitmap bmp in pictures)
                {
                    g.DrawImage(bmp, 0, y, bmp.Width, bmp.Height);
                    y += bmp.Height;
                    bmp.Dispose();
                }
            }
            return snap;
        }
    }
}
