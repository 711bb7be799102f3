/*
 * Wraps rptReceipts for the Crystal Reports cached-report interface. CreateReport builds a fresh
 * rptReceipts that shares this component's Site. The caching properties return fixed values and
 * ignore any assignment.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.ReportSource;
using CrystalDecisions.Shared;
namespace HomeFinances.Reports
{
	/// <summary>
	/// Summary description for CachedrptReceipts.
	/// </summary>
    [ToolboxBitmap(typeof (ExportOptions), "report.bmp")]
    public class CachedrptReceipts : Component, ICachedReport
	{
		public CachedrptReceipts()
		{
		}
        #region ICachedReport Members
        
        /// <summary>
        /// Always reports the report as cacheable. The empty setter discards assigned values, so
        /// neither the designer nor code can turn caching off here.
        /// </summary>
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
            }
        }
        /// <summary>
        /// Logon info is never shared, and assignments are dropped like the other settings.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public virtual bool ShareDBLogonInfo
        {
            get
            {
                return false;
            }
            set
            {
            }
        }
        /// <summary>
        /// Every read returns CachedReportConstants.DEFAULT_TIMEOUT, whatever was assigned.
        /// </summary>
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
            }
        }
        
        public virtual ReportDocument CreateReport()
        {
            rptReceipts rpt = new rptReceipts();
            // Copies this component's Site onto each new report instance.
            rpt.Site = Site;
            return rpt;
        }
        
        /// <summary>
        /// Returns null for every request; the request argument is never read.
        /// </summary>
        public virtual string GetCustomizedCacheKey(RequestContext request)
        {
            string key = null;
            return key;
        }
        #endregion
    }
}
