// Stand-in for the Grid++Report COM renderer (grproLib), which can't run here: it keeps the template
// path and text, the printer settings, the bands and controls, and the fields and records the program fills in; it renders nothing.
using System;
using System.Collections.Generic;
using System.IO;

namespace grproLib
{
    public enum GRPaperOrientation
    {
        grpoPortrait = 1,
        grpoLandscape = 2
    }

    public enum GRNewPageStyle
    {
        grnpNone = 0,
        grnpBefore = 1,
        grnpAfter = 2
    }

    /// <summary>Raised when the report asks for its records (before printing or previewing).</summary>
    public delegate void _IGridppReportEvents_FetchRecordEventHandler();

    public interface IGRFont
    {
        float Point { get; set; }
    }

    public interface IGRPrinter
    {
        string PrinterName { get; set; }
        int PaperSize { get; set; }
        GRPaperOrientation PaperOrientation { get; set; }
    }

    public interface IGRStaticBox
    {
        string Text { get; set; }
    }

    public interface IGRControl
    {
        string Name { get; }
        bool Visible { get; set; }
        IGRFont Font { get; }
        IGRStaticBox AsStaticBox { get; }
    }

    public interface IGRFieldBox : IGRControl
    {
        string DataField { get; }
    }

    public interface IGRHeaderBand
    {
        IList<IGRControl> Controls { get; }
        GRNewPageStyle NewPage { get; set; }
    }

    public interface IGRFooterBand
    {
        IList<IGRControl> Controls { get; }
    }

    public interface IGRGroup
    {
        IGRHeaderBand Header { get; }
        IGRFooterBand Footer { get; }
    }

    public interface IGRField
    {
        string Name { get; }
        object Value { get; set; }
    }

    public interface IGRRecordset
    {
        IList<IGRField> Fields { get; }
        /// <summary>Adds a field, or returns the one of that name.</summary>
        IGRField AddField(string name);
        /// <summary>Starts a new record: all field values are cleared.</summary>
        void Append();
        /// <summary>Stores the current field values as a record.</summary>
        void Post();
        /// <summary>Removes all records.</summary>
        void Empty();
        /// <summary>The stored records, values in field order.</summary>
        IList<object[]> Records { get; }
    }

    public interface IGRDetailGrid
    {
        IList<IGRGroup> Groups { get; }
        IGRRecordset Recordset { get; }
    }

    public interface GridppReport
    {
        IGRPrinter Printer { get; }
        IGRFont Font { get; }
        IGRDetailGrid DetailGrid { get; }
        /// <summary>The template file last loaded or saved.</summary>
        string TemplateFile { get; }
        void LoadFromFile(string fileName);
        void SaveToFile(string fileName);
        /// <summary>Empties the records and raises FetchRecord so that the program fills them in.</summary>
        void PrepareRecordset();
        void Print(bool showPrintDialog);
        event _IGridppReportEvents_FetchRecordEventHandler FetchRecord;
    }

    public class GridppReportClass : GridppReport
    {
        private readonly GRPrinter printer = new GRPrinter();
        private readonly GRFont font = new GRFont();
        private readonly GRDetailGrid detailGrid = new GRDetailGrid();
        private string templateFile = string.Empty;
        private string templateText = string.Empty;

        public event _IGridppReportEvents_FetchRecordEventHandler FetchRecord;

        public IGRPrinter Printer { get { return this.printer; } }

        public IGRFont Font { get { return this.font; } }

        public IGRDetailGrid DetailGrid { get { return this.detailGrid; } }

        public string TemplateFile { get { return this.templateFile; } }

        /// <summary>Keeps the path and the text of the template; a missing file leaves an empty template.</summary>
        public void LoadFromFile(string fileName)
        {
            this.templateFile = fileName;
            this.templateText = File.Exists(fileName) ? File.ReadAllText(fileName) : string.Empty;
        }

        /// <summary>Writes back the template text that was loaded.</summary>
        public void SaveToFile(string fileName)
        {
            File.WriteAllText(fileName, this.templateText);
            this.templateFile = fileName;
        }

        public void PrepareRecordset()
        {
            this.detailGrid.Recordset.Empty();
            if (this.FetchRecord != null)
            {
                this.FetchRecord();
            }
        }

        /// <summary>Nothing can be rendered here: the records are prepared and kept.</summary>
        public void Print(bool showPrintDialog)
        {
            this.PrepareRecordset();
        }
    }

    internal class GRFont : IGRFont
    {
        private float point = 9F;
        public float Point { get { return this.point; } set { this.point = value; } }
    }

    internal class GRPrinter : IGRPrinter
    {
        private GRPaperOrientation paperOrientation = GRPaperOrientation.grpoPortrait;
        public string PrinterName { get; set; }
        public int PaperSize { get; set; }
        public GRPaperOrientation PaperOrientation { get { return this.paperOrientation; } set { this.paperOrientation = value; } }
    }

    internal class GRDetailGrid : IGRDetailGrid
    {
        private readonly List<IGRGroup> groups = new List<IGRGroup>();
        private readonly GRRecordset recordset = new GRRecordset();
        public IList<IGRGroup> Groups { get { return this.groups; } }
        public IGRRecordset Recordset { get { return this.recordset; } }
    }

    internal class GRField : IGRField
    {
        public GRField(string name) { this.Name = name; }
        public string Name { get; private set; }
        public object Value { get; set; }
    }

    internal class GRRecordset : IGRRecordset
    {
        private readonly List<IGRField> fields = new List<IGRField>();
        private readonly List<object[]> records = new List<object[]>();

        public IList<IGRField> Fields { get { return this.fields; } }

        public IList<object[]> Records { get { return this.records; } }

        public IGRField AddField(string name)
        {
            foreach (IGRField field in this.fields)
            {
                if (string.Equals(field.Name, name, StringComparison.OrdinalIgnoreCase))
                {
                    return field;
                }
            }
            GRField newField = new GRField(name);
            this.fields.Add(newField);
            return newField;
        }

        public void Append()
        {
            foreach (IGRField field in this.fields)
            {
                field.Value = null;
            }
        }

        public void Post()
        {
            object[] values = new object[this.fields.Count];
            for (int i = 0; i < values.Length; i++)
            {
                values[i] = this.fields[i].Value;
            }
            this.records.Add(values);
        }

        public void Empty()
        {
            this.records.Clear();
        }
    }
}
