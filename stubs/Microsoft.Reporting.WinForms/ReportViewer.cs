// Stand-in for Microsoft's ReportViewer (Microsoft.Reporting.WinForms), which no registry here serves.
// It holds only the members that KontrolaDic calls. LocalReport.Render("PDF", ...) reads the embedded
// RDLC report from the assembly that named it, refuses parameters the report does not declare, and
// writes each paragraph of the report's text boxes, with =Parameters!<name>.Value replaced by the
// value given, as one line of a PDF page made with PdfSharpCore. No other format or report item.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using System.Xml.Linq;
using PdfSharpCore.Drawing;
using PdfSharpCore.Pdf;

namespace Microsoft.Reporting.WinForms
{
    public class ReportViewer : IDisposable
    {
        public LocalReport LocalReport { get; } = new LocalReport();

        /// <summary>
        /// Does nothing in this stub, unlike ReportViewer, where RefreshReport processes the report
        /// and shows it in the control.
        /// </summary>
        public void RefreshReport() { }

        public void Dispose() { }
    }

    public class ReportParameter
    {
        internal readonly string Name, Value;

        public ReportParameter(string name, string value)
        {
            Name = name;
            Value = value;
        }
    }

    public class Warning { }

    public class LocalReport
    {
        string resource;
        Assembly assembly;
        readonly Dictionary<string, string> values = new Dictionary<string, string>();

        public string ReportEmbeddedResource
        {
            get { return resource; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { resource = value; assembly = Assembly.GetCallingAssembly(); }
        }

        XDocument Definition()
        {
            using (Stream s = assembly?.GetManifestResourceStream(resource ?? ""))
            {
                if (s == null) throw new InvalidOperationException("The report definition '" + resource + "' has not been specified");
                return XDocument.Load(s);
            }
        }

        static IEnumerable<XElement> Elements(XContainer d, string name)
        {
            return d.Descendants().Where(e => e.Name.LocalName == name);
        }

        public void SetParameters(IEnumerable<ReportParameter> parameters)
        {
            var declared = Elements(Definition(), "ReportParameter").Select(p => (string)p.Attribute("Name")).ToList();
            foreach (var p in parameters)
            {
                if (!declared.Contains(p.Name))
                    throw new ArgumentException("An attempt was made to set a report parameter '" + p.Name + "' that is not defined in this report.");
                values[p.Name] = p.Value;
            }
        }

        public byte[] Render(string format, string deviceInfo, out string mimeType, out string encoding,
            out string fileNameExtension, out string[] streams, out Warning[] warnings)
        {
            // Only PDF is accepted here, while the real LocalReport also renders formats such as
            // Excel, Word and Image. Report layout is also ignored: each paragraph becomes one
            // line, 20 points below the last.
            if (format != "PDF") throw new NotSupportedException("The stand-in renders PDF only.");
            var lines = Elements(Definition(), "Paragraph").Select(p => string.Concat(
                Elements(p, "Value").Select(v => Evaluate(v.Value))));

            var document = new PdfDocument();
            var page = document.AddPage();
            using (var graphics = XGraphics.FromPdfPage(page))
            {
                var font = new XFont("Arial", 11);
                double y = 40;
                foreach (var line in lines)
                {
                    graphics.DrawString(line, font, XBrushes.Black, 40, y);
                    y += 20;
                }
            }
            var output = new MemoryStream();
            document.Save(output);

            mimeType = "application/pdf";
            encoding = null;
            fileNameExtension = "pdf";
            streams = new string[0];
            warnings = new Warning[0];
            return output.ToArray();
        }

        string Evaluate(string value)
        {
            if (!value.StartsWith("=")) return value;
            return Regex.Replace(value.Substring(1), @"Parameters!(\w+)\.Value",
                m => values.TryGetValue(m.Groups[1].Value, out var v) ? v : "");
        }
    }
}
