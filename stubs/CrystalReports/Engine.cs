// Stand-in for the Crystal Reports engine (CrystalDecisions.CrystalReports.Engine): a report document that
// reads its definition from an embedded resource of the report class's assembly and holds the data set it
// is given. The definition is a plain XML file: <Report Title=".." Table=".." Label=".." Value="..">
// with <Section Name=".."> elements (text in <Text>, the detail columns in <Field Name=".." Header=".."/>).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Xml;

namespace CrystalDecisions.CrystalReports.Engine
{
    public class Section
    {
        public string Name { get; internal set; }
        public List<string> Texts { get; } = new List<string>();
        public List<KeyValuePair<string, string>> Fields { get; } = new List<KeyValuePair<string, string>>();
    }

    public class Sections : List<Section> { }

    public class ReportDefinition
    {
        public Sections Sections { get; } = new Sections();
        public string Title { get; internal set; } = "";
        public string Table { get; internal set; } = "";
        /// <summary>Column whose values label the chart bars, and the column the bars show.</summary>
        public string LabelField { get; internal set; } = "";
        public string ValueField { get; internal set; } = "";

        internal static ReportDefinition Load(Stream stream)
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(stream);
            XmlElement root = doc.DocumentElement;
            ReportDefinition def = new ReportDefinition
            {
                Title = root.GetAttribute("Title"),
                Table = root.GetAttribute("Table"),
                LabelField = root.GetAttribute("Label"),
                ValueField = root.GetAttribute("Value")
            };
            foreach (XmlElement se in root.SelectNodes("Section"))
            {
                Section section = new Section { Name = se.GetAttribute("Name") };
                foreach (XmlElement t in se.SelectNodes("Text"))
                    section.Texts.Add(t.InnerText);
                foreach (XmlElement f in se.SelectNodes("Field"))
                    section.Fields.Add(new KeyValuePair<string, string>(f.GetAttribute("Name"), f.GetAttribute("Header")));
                def.Sections.Add(section);
            }
            return def;
        }
    }

    public class ReportDocument : Component
    {
        private ReportDefinition definition;

        public DataSet DataSource { get; private set; }

        public ReportDefinition ReportDefinition
        {
            get
            {
                if (definition == null)
                    definition = LoadDefinition();
                return definition;
            }
        }

        protected virtual ReportDefinition LoadDefinition()
        {
            return new ReportDefinition();
        }

        public void SetDataSource(DataSet dataSet)
        {
            DataSource = dataSet;
        }

        /// <summary>Rows of the definition's table in the data set given, or null before SetDataSource.</summary>
        public DataTable GetTable()
        {
            if (DataSource == null)
                return null;
            string name = ReportDefinition.Table;
            return !string.IsNullOrEmpty(name) && DataSource.Tables.Contains(name) ? DataSource.Tables[name]
                : (DataSource.Tables.Count > 0 ? DataSource.Tables[0] : null);
        }
    }

    /// <summary>Base of the generated report classes: the definition is the embedded resource FullResourceName.</summary>
    public class ReportClass : ReportDocument
    {
        public virtual string ResourceName { get; set; }
        public virtual bool NewGenerator { get; set; }
        public virtual string FullResourceName { get; set; }

        protected override ReportDefinition LoadDefinition()
        {
            using (Stream stream = GetType().Assembly.GetManifestResourceStream(FullResourceName))
            {
                if (stream == null)
                    throw new FileNotFoundException("Report resource not found: " + FullResourceName);
                return ReportDefinition.Load(stream);
            }
        }
    }
}

namespace CrystalDecisions.Shared
{
    public class ExportOptions { }

    public class RequestContext { }
}

namespace CrystalDecisions.ReportSource
{
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.Shared;

    public interface ICachedReport
    {
        bool IsCacheable { get; set; }
        bool ShareDBLogonInfo { get; set; }
        TimeSpan CacheTimeOut { get; set; }
        ReportDocument CreateReport();
        string GetCustomizedCacheKey(RequestContext request);
    }

    public static class CachedReportConstants
    {
        public static readonly TimeSpan DEFAULT_TIMEOUT = TimeSpan.FromMinutes(360);
    }
}
