// Stand-in for SAP Crystal Reports (CrystalDecisions.CrystalReports.Engine, .Shared and
// .Windows.Forms), a report renderer that no registry serves. A plain stand-in that lets the
// program's code run: a ReportDocument keeps the file it loads, the data it is given and its
// subreports by name or index, and prints nothing. It cannot read a .rpt file, so a loaded report
// has no sections or objects. Only the members the program uses.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace CrystalDecisions.Shared
{
    public enum ReportObjectKind
    {
        FieldObject,
        TextObject,
        SubreportObject
    }
}

namespace CrystalDecisions.CrystalReports.Engine
{
    using CrystalDecisions.Shared;

    public class ReportDocument
    {
        public string FileName { get; private set; }
        public DataTable DataSource { get; private set; }
        public ReportDefinition ReportDefinition { get; } = new ReportDefinition();
        public Subreports Subreports { get; } = new Subreports();

        public void Load(string filename)
        {
            FileName = filename;
        }

        public void SetDataSource(DataTable dataTable)
        {
            DataSource = dataTable;
        }

        /// <summary>Nothing is printed here.</summary>
        public void PrintToPrinter(int nCopies, bool collated, int startPageN, int endPageN)
        {
        }
    }

    /// <summary>Subreports by name or position; one asked for that is not there yet is added, so what is set on it is kept.</summary>
    public class Subreports
    {
        private readonly List<KeyValuePair<string, ReportDocument>> items = new List<KeyValuePair<string, ReportDocument>>();

        public ReportDocument this[int index]
        {
            get
            {
                while (items.Count <= index) items.Add(new KeyValuePair<string, ReportDocument>(null, new ReportDocument()));
                return items[index].Value;
            }
        }

        public ReportDocument this[string subreportName]
        {
            get
            {
                foreach (KeyValuePair<string, ReportDocument> item in items)
                    if (string.Equals(item.Key, subreportName, StringComparison.OrdinalIgnoreCase)) return item.Value;
                ReportDocument subreport = new ReportDocument();
                items.Add(new KeyValuePair<string, ReportDocument>(subreportName, subreport));
                return subreport;
            }
        }
    }

    public class ReportDefinition
    {
        public Sections Sections { get; } = new Sections();
    }

    public class Sections : IEnumerable
    {
        private readonly List<Section> items = new List<Section>();

        public Section this[string sectionName]
        {
            get { return items.Find(s => s.Name == sectionName); }
        }

        public IEnumerator GetEnumerator()
        {
            return items.GetEnumerator();
        }
    }

    public class Section
    {
        public string Name { get; internal set; }
        public ReportObjects ReportObjects { get; } = new ReportObjects();
    }

    public class ReportObjects : IEnumerable
    {
        private readonly List<ReportObject> items = new List<ReportObject>();

        public ReportObject this[string objectName]
        {
            get { return items.Find(o => o.Name == objectName); }
        }

        public IEnumerator GetEnumerator()
        {
            return items.GetEnumerator();
        }
    }

    public abstract class ReportObject
    {
        public string Name { get; internal set; }
        public abstract ReportObjectKind Kind { get; }
    }

    public class TextObject : ReportObject
    {
        public override ReportObjectKind Kind
        {
            get { return ReportObjectKind.TextObject; }
        }

        public string Text { get; set; }
        public Color Color { get; set; }
        public Font Font { get; private set; }

        public void ApplyFont(Font font)
        {
            Font = font;
        }
    }

    public class FieldObject : ReportObject
    {
        public override ReportObjectKind Kind
        {
            get { return ReportObjectKind.FieldObject; }
        }

        public Color Color { get; set; }
        public Font Font { get; private set; }

        public void ApplyFont(Font font)
        {
            Font = font;
        }
    }

    public class SubreportObject : ReportObject
    {
        private readonly ReportDocument owner;

        internal SubreportObject(ReportDocument owner)
        {
            this.owner = owner;
        }

        public override ReportObjectKind Kind
        {
            get { return ReportObjectKind.SubreportObject; }
        }

        public string SubreportName { get; internal set; }

        public ReportDocument OpenSubreport(string subreportName)
        {
            return owner.Subreports[subreportName];
        }
    }
}

namespace CrystalDecisions.Windows.Forms
{
    using CrystalDecisions.CrystalReports.Engine;

    /// <summary>The report viewer: it keeps the report it is given and shows only which file that is.</summary>
    public class CrystalReportViewer : Control
    {
        private object reportSource;

        public object ReportSource
        {
            get { return reportSource; }
            set
            {
                reportSource = value;
                Invalidate();
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            ReportDocument report = reportSource as ReportDocument;
            string text = "No report preview here" + (report != null && report.FileName != null ? ": " + report.FileName : ".");
            TextRenderer.DrawText(e.Graphics, text, Font, ClientRectangle, ForeColor, TextFormatFlags.WordBreak);
        }
    }
}
