using System;
using System.ComponentModel;
using System.Drawing;
using CrystalDecisions.ReportSource;
using CrystalDecisions.Shared;
using CrystalDecisions.CrystalReports.Engine;

namespace HomeFinances.Reports
{
	/// <summary>
	/// Summary description for rptExpensesByMonth.
	/// </summary>
	public class rptExpensesByMonth : CrystalDecisions.CrystalReports.Engine.ReportClass
	{
		public rptExpensesByMonth()
		{
		}

		/// <summary>
		/// Name of the embedded report file; the setter ignores assignments so the resource cannot
		/// be redirected.
		/// </summary>
		public override string ResourceName
		{
			get
			{
				return "rptExpensesByMonth.rpt";
			} 
			set
			{
                // Do nothing
			}
		}

		public override bool NewGenerator
		{
			get
			{
			    return true;
			} 
			set
			{
			    // Do nothing
			}
		}

		/// <summary>
		/// Must match the default namespace plus file name of the embedded .rpt resource, or the
		/// report fails to load.
		/// </summary>
		public override string FullResourceName
		{
			get
			{
				return "HomeFinances.Reports.rptExpensesByMonth.rpt";
			} 
			set
			{
			    // Do nothing
			}
		}

		/// <summary>
		/// Section1 to Section5 index ReportDefinition.Sections by position, so adding, removing or
		/// reordering sections in the report file shifts what each property returns.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section Section1 
		{
			get 
			{
				return ReportDefinition.Sections[0];
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public CrystalDecisions.CrystalReports.Engine.Section Section2 
		{
			get 
			{
				return ReportDefinition.Sections[1];
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public CrystalDecisions.CrystalReports.Engine.Section Section3 
		{
			get 
			{
				return ReportDefinition.Sections[2];
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section Section4 
		{
			get 
			{
				return ReportDefinition.Sections[3];
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section Section5 
		{
			get 
			{
				return ReportDefinition.Sections[4];
			}
		}
	}

	/// <summary>
	/// Summary description for CachedrptExpensesByMonth.
	/// </summary>
	[ToolboxBitmapAttribute(typeof(CrystalDecisions.Shared.ExportOptions), "report.bmp")]
	public class CachedrptExpensesByMonth : Component, ICachedReport
	{
		public CachedrptExpensesByMonth()
		{
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool IsCacheable
		{
			get
			{
				return true;
			} 
			set
			{
				// Do nothing
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool ShareDBLogonInfo
		{
			get
			{
				// Database logon information is not shared between cached report instances.
				return false;
			} 
			set
			{
				// Do nothing
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual TimeSpan CacheTimeOut
		{
			get
			{
				return CachedReportConstants.DEFAULT_TIMEOUT;
			} 
			set
			{
				// Do nothing
			}
		}
		
		public virtual ReportDocument CreateReport()
		{    
			rptExpensesByMonth rptDoc = new rptExpensesByMonth();
			// Passes this component's site on so the report document shares its design-time
			// container.
			rptDoc.Site = this.Site;
			return rptDoc;
		}
		
		public virtual string GetCustomizedCacheKey(RequestContext request)
		{
			// A null key leaves cache-key generation to the request-based default.
			string key = null;
			// The logic for key generation is based on the user's request, if you need any customized cache key, you can generate your own key here.
			// For example, if you are going to use this report to serve many tenants, and each tenant have his owned table with exactly the same schema,
			// you may use this report for all the tenants on the condition that the database and table name are set up dynamically. To ensure the correctness
			// of caching, you have to access TableLogOnInfo.ConnectionInfo and get the database name together with table name to form the cache key.
			return key;
		}
	}
}
