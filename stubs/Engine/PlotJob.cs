/*
 * Stand-in for the host's plot engine. A plot draws the entities of a layout's block (lines, arcs,
 * circles and polylines, as straight strokes) on the media of the validated device: the plot area
 * is the extents of those strokes, scaled to fit the printable area (media less margins) and
 * centred when the settings say so. A plot to a file writes, at the end of the document, a PDF of
 * one page per plotted page when the device's extension is pdf, else a text listing of the
 * strokes in mm on the paper; a plot to a device or a preview says on the command line what it
 * would have plotted.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;

namespace Engine
{
    /// <summary>A device and media checked against the configurations, with its plot-to-file flag.</summary>
    public sealed class ValidatedPlotConfig
    {
        public PlotDevice Device;
        public PlotMedia Media;
        public bool PlotToFile;
        public DbObject Settings;
        public DbObject Layout;
    }

    public sealed class PlotPage
    {
        public string LayoutName;
        public ValidatedPlotConfig Config;
        public List<double[]> Strokes = new List<double[]>();
        public Dictionary<string, int> Counts = new Dictionary<string, int>();
        public double Scale;
    }

    public sealed class PlotJob
    {
        public PlotJob(bool preview, int sheets)
        {
            Preview = preview;
            Sheets = sheets;
        }

        public bool Preview { get; }
        public bool Destroyed { get; set; }
        public int Sheets { get; }
        public string DocumentName { get; private set; }
        public bool PlotToFile { get; private set; }
        public string FileName { get; private set; }
        public List<PlotPage> Pages { get; } = new List<PlotPage>();
        private PlotPage m_page;

        /// <summary>Checks a layout's settings (or the ones that override them) against the host's configurations.</summary>
        public static ValidatedPlotConfig Validate(DbObject layout, DbObject overrides)
        {
            DbObject settings = overrides ?? layout;
            if (settings == null)
            {
                throw new InvalidOperationException("The plot info has neither a layout nor settings.");
            }
            PlotDevice device = PlotConfigs.Find(settings.Get<string>("PlotConfigurationName"));
            if (device == null)
            {
                return null;
            }
            PlotMedia media = device.FindMedia(settings.Get<string>("CanonicalMediaName")) ?? device.Media.FirstOrDefault();
            return new ValidatedPlotConfig { Device = device, Media = media, PlotToFile = device.PlotsToFile, Settings = settings, Layout = layout };
        }

        public void BeginDocument(string documentName, bool plotToFile, string fileName)
        {
            DocumentName = documentName;
            PlotToFile = plotToFile;
            FileName = fileName;
        }

        /// <summary>Draws the entities of the layout's block on the page.</summary>
        public void BeginPage(ValidatedPlotConfig config)
        {
            m_page = new PlotPage { Config = config, LayoutName = config.Layout?.Get<string>("LayoutName") ?? "Model" };
            Drawing drawing = config.Layout?.Drawing ?? Session.WorkingDatabase;
            DbObject block = config.Layout == null ? drawing.ModelSpace : drawing[config.Layout.Get<long>("BlockTableRecord")];
            foreach (DbObject o in drawing.Owned(block))
            {
                int before = m_page.Strokes.Count;
                Strokes(o, m_page.Strokes);
                string key = m_page.Strokes.Count > before ? o.Class : o.Class + " (not drawn)";
                m_page.Counts[key] = m_page.Counts.TryGetValue(key, out int n) ? n + 1 : 1;
            }
            Place(m_page);
        }

        public void EndPage()
        {
            if (m_page != null)
            {
                Pages.Add(m_page);
                m_page = null;
            }
        }

        /// <summary>Writes the file, or says what the device or the preview would have shown.</summary>
        public void EndDocument()
        {
            foreach (PlotPage page in Pages)
            {
                ValidatedPlotConfig c = page.Config;
                string what = string.Format(CultureInfo.InvariantCulture, "layout {0} on {1}, {2} ({3} x {4} mm), {5}, {6}{7}",
                    page.LayoutName, c.Device.Name, c.Media.LocalName, c.Media.Width, c.Media.Height,
                    page.Counts.Count == 0 ? "no entities" : string.Join(", ", page.Counts.Select(p => p.Value + " " + p.Key)),
                    page.Strokes.Count == 0 ? "nothing to draw" : "scaled to fit, " + page.Scale.ToString("0.###", CultureInfo.InvariantCulture) + " mm = 1 unit",
                    string.IsNullOrEmpty(c.Settings.Get<string>("StyleSheet")) ? "" : ", style sheet " + c.Settings.Get<string>("StyleSheet"));
                if (Preview)
                {
                    Session.WriteLine("Plot preview of " + DocumentName + ": " + what + ".");
                }
                else if (!PlotToFile)
                {
                    Session.WriteLine("Plot " + DocumentName + " sent to " + c.Device.Name + ": " + what + ".");
                }
            }
            if (!Preview && PlotToFile && Pages.Count > 0)
            {
                string ext = Pages[0].Config.Device.FileExtension;
                string path = string.IsNullOrEmpty(FileName) ? DocumentName + "." + ext : FileName;
                if (string.Equals(ext, "pdf", StringComparison.OrdinalIgnoreCase))
                {
                    File.WriteAllBytes(path, Pdf(Pages));
                }
                else
                {
                    File.WriteAllText(path, Listing(Pages));
                }
                Session.WriteLine("Plotted " + string.Join(", ", Pages.Select(p => p.LayoutName)) + " to " + path + ".");
            }
        }

        /// <summary>An entity as straight strokes (x1, y1, x2, y2) in drawing units; circles and arcs as 72 strokes a turn.</summary>
        private static void Strokes(DbObject o, List<double[]> strokes)
        {
            switch (o.Class)
            {
                case "LINE":
                    double[] s = o.Get<double[]>("StartPoint"), e = o.Get<double[]>("EndPoint");
                    if (s != null && e != null)
                    {
                        strokes.Add(new[] { s[0], s[1], e[0], e[1] });
                    }
                    break;
                case "CIRCLE":
                case "ARC":
                    double[] c = o.Get<double[]>("Center");
                    double r = o.Get<double>("Radius");
                    if (c == null || r <= 0)
                    {
                        break;
                    }
                    double a0 = o.Class == "ARC" ? o.Get<double>("StartAngle") : 0;
                    double a1 = o.Class == "ARC" ? o.Get<double>("EndAngle") : 2 * Math.PI;
                    if (a1 <= a0)
                    {
                        a1 += 2 * Math.PI;
                    }
                    int n = Math.Max(1, (int)Math.Ceiling((a1 - a0) / (2 * Math.PI) * 72));
                    for (int i = 0; i < n; i++)
                    {
                        double t0 = a0 + (a1 - a0) * i / n, t1 = a0 + (a1 - a0) * (i + 1) / n;
                        strokes.Add(new[] { c[0] + r * Math.Cos(t0), c[1] + r * Math.Sin(t0), c[0] + r * Math.Cos(t1), c[1] + r * Math.Sin(t1) });
                    }
                    break;
                case "LWPOLYLINE":
                    double[] v = o.Get<double[]>("Vertices") ?? new double[0];
                    int count = v.Length / 2;
                    for (int i = 0; i + 1 < count || (o.Get<bool>("Closed") && i < count && count > 2); i++)
                    {
                        int j = (i + 1) % count;
                        strokes.Add(new[] { v[2 * i], v[2 * i + 1], v[2 * j], v[2 * j + 1] });
                    }
                    break;
            }
        }

        /// <summary>Maps the strokes from drawing units to mm on the paper: the extents scaled to fit the printable area.</summary>
        private static void Place(PlotPage page)
        {
            PlotMedia m = page.Config.Media;
            if (page.Strokes.Count == 0)
            {
                return;
            }
            double minX = page.Strokes.Min(p => Math.Min(p[0], p[2])), maxX = page.Strokes.Max(p => Math.Max(p[0], p[2]));
            double minY = page.Strokes.Min(p => Math.Min(p[1], p[3])), maxY = page.Strokes.Max(p => Math.Max(p[1], p[3]));
            double width = m.Width - m.Left - m.Right, height = m.Height - m.Bottom - m.Top;
            double scale = Math.Min(maxX > minX ? width / (maxX - minX) : double.MaxValue, maxY > minY ? height / (maxY - minY) : double.MaxValue);
            if (scale == double.MaxValue)
            {
                scale = 1;
            }
            bool centred = page.Config.Settings.Get<bool>("PlotCentered");
            double x0 = m.Left + (centred ? (width - (maxX - minX) * scale) / 2 : 0);
            double y0 = m.Bottom + (centred ? (height - (maxY - minY) * scale) / 2 : 0);
            page.Scale = scale;
            foreach (double[] p in page.Strokes)
            {
                p[0] = x0 + (p[0] - minX) * scale;
                p[1] = y0 + (p[1] - minY) * scale;
                p[2] = x0 + (p[2] - minX) * scale;
                p[3] = y0 + (p[3] - minY) * scale;
            }
        }

        private static string F(double v) => v.ToString("0.###", CultureInfo.InvariantCulture);

        /// <summary>A PDF with one page a plotted page, each stroke a line of 0.25 mm, in points.</summary>
        private static byte[] Pdf(List<PlotPage> pages)
        {
            const double pt = 72 / 25.4;
            List<string> objects = new List<string>();
            objects.Add("<< /Type /Catalog /Pages 2 0 R >>");
            objects.Add("<< /Type /Pages /Kids [" + string.Join(" ", pages.Select((p, i) => (3 + 2 * i) + " 0 R")) + "] /Count " + pages.Count + " >>");
            foreach (PlotPage page in pages)
            {
                StringBuilder content = new StringBuilder("0.709 w 1 J\n");
                foreach (double[] s in page.Strokes)
                {
                    content.Append(F(s[0] * pt) + " " + F(s[1] * pt) + " m " + F(s[2] * pt) + " " + F(s[3] * pt) + " l S\n");
                }
                objects.Add("<< /Type /Page /Parent 2 0 R /MediaBox [0 0 " + F(page.Config.Media.Width * pt) + " " + F(page.Config.Media.Height * pt) + "] /Contents " + (objects.Count + 2) + " 0 R >>");
                objects.Add("<< /Length " + Encoding.ASCII.GetByteCount(content.ToString()) + " >>\nstream\n" + content + "endstream");
            }
            StringBuilder pdf = new StringBuilder("%PDF-1.4\n");
            List<int> offsets = new List<int>();
            for (int i = 0; i < objects.Count; i++)
            {
                offsets.Add(pdf.Length);
                pdf.Append((i + 1) + " 0 obj\n" + objects[i] + "\nendobj\n");
            }
            int xref = pdf.Length;
            pdf.Append("xref\n0 " + (objects.Count + 1) + "\n0000000000 65535 f \n");
            foreach (int offset in offsets)
            {
                pdf.Append(offset.ToString("D10") + " 00000 n \n");
            }
            pdf.Append("trailer\n<< /Size " + (objects.Count + 1) + " /Root 1 0 R >>\nstartxref\n" + xref + "\n%%EOF\n");
            return Encoding.ASCII.GetBytes(pdf.ToString());
        }

        /// <summary>The strokes of each page in mm on the paper, one line each.</summary>
        private static string Listing(List<PlotPage> pages)
        {
            StringBuilder text = new StringBuilder();
            foreach (PlotPage page in pages)
            {
                text.Append("PAGE " + page.LayoutName + " " + page.Config.Device.Name + " " + page.Config.Media.CanonicalName + " " + F(page.Config.Media.Width) + " x " + F(page.Config.Media.Height) + " mm\n");
                foreach (double[] s in page.Strokes)
                {
                    text.Append("LINE " + F(s[0]) + " " + F(s[1]) + " " + F(s[2]) + " " + F(s[3]) + "\n");
                }
            }
            return text.ToString();
        }
    }
}
