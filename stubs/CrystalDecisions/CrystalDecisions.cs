// Stand-in for the Crystal Reports renderer, which this machine lacks. It holds only the types and
// members that the report classes and the report window use. A report loads its embedded .rpt
// (a blank placeholder: the layouts are the renderer's art) by FullResourceName, and the viewer
// shows the report's data source as a plain grid titled with the report's name.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace CrystalDecisions.Shared
{
    public class ExportOptions
    {
    }

    public class RequestContext
    {
    }
}

namespace CrystalDecisions.ReportSource
{
    public interface ICachedReport
    {
        bool IsCacheable { get; set; }
        bool ShareDBLogonInfo { get; set; }
        TimeSpan CacheTimeOut { get; set; }
        CrystalDecisions.CrystalReports.Engine.ReportDocument CreateReport();
        string GetCustomizedCacheKey(CrystalDecisions.Shared.RequestContext request);
    }

    public static class CachedReportConstants
    {
        public static readonly TimeSpan DEFAULT_TIMEOUT = TimeSpan.FromHours(48);
    }
}

namespace CrystalDecisions.CrystalReports.Engine
{
    public class Section
    {
        public string Name { get; internal set; }
    }

    public class Sections : List<Section>
    {
    }

    public class ReportDefinition
    {
        public Sections Sections { get; } = new Sections();
    }

    public class ReportDocument : Component
    {
        private ReportDefinition definition;

        public virtual string ResourceName { get; set; }
        public virtual string FullResourceName { get; set; }
        public virtual bool NewGenerator { get; set; }
        public object DataSource { get; private set; }

        /// <summary>The report's layout, read from its embedded .rpt; throws when it is missing.</summary>
        public ReportDefinition ReportDefinition
        {
            get
            {
                if (definition == null)
                {
                    if (GetType().Assembly.GetManifestResourceInfo(FullResourceName) == null)
                        throw new InvalidOperationException("Report resource " + FullResourceName + " not found.");
                    definition = new ReportDefinition();
                    // The placeholder holds no layout; the report classes name six sections.
                    for (int i = 1; i <= 6; i++)
                        definition.Sections.Add(new Section { Name = "Section" + i });
                }
                return definition;
            }
        }

        public void SetDataSource(object dataSource)
        {
            if (ReportDefinition != null)
                DataSource = dataSource;
        }
    }

    public class ReportClass : ReportDocument
    {
    }
}

namespace CrystalDecisions.Windows.Forms
{
    public class CrystalReportViewer : UserControl
    {
        private readonly DataGridView grid = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false };
        private readonly Label title = new Label { Dock = DockStyle.Top, Height = 24 };
        private object reportSource;

        public CrystalReportViewer()
        {
            Controls.Add(grid);
            Controls.Add(title);
        }

        public object ReportSource
        {
            get { return reportSource; }
            set
            {
                reportSource = value;
                var report = value as CrystalDecisions.CrystalReports.Engine.ReportDocument;
                title.Text = report == null ? "" : report.GetType().Name;
                grid.DataSource = report == null ? null : report.DataSource;
            }
        }
    }
}
