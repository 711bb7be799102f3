/*
 * Strongly typed Crystal report class bound to the embedded rptReceipts.rpt layout. The name
 * properties point the engine at that resource, and the Section properties expose the layout's
 * first six sections by position. Every setter here is a no-op, so these values cannot be changed
 * at run time.
 */
using System.ComponentModel;
using CrystalDecisions.ReportSource;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
namespace HomeFinances.Reports
{
    /// <summary>
    /// Summary description for rptReceipts.
    /// </summary>
    public class rptReceipts : ReportClass
    {
        public rptReceipts()
        {
        }

        #region Overridden Class Methods
        /// <summary>
        /// Short file name of the layout. FullResourceName below gives the namespace-qualified
        /// name, and the two must name the same .rpt file.
        /// </summary>
        public override string ResourceName
        {
            get
            {
                return @"rptReceipts.rpt";
            }
            set 
            {
                // do nothing
            }
        }
        /// <summary>
        /// Fixed at true, and the setter ignores assignments.
        /// </summary>
        public override bool NewGenerator
        {
            get {return true;}
            set 
            {
                // do nothing 
            }
        }
        /// <summary>
        /// Must match the namespace and file name under which rptReceipts.rpt is embedded in the
        /// assembly, or the layout cannot be found.
        /// </summary>
        public override string FullResourceName
        {
			get
			{
				return @"HomeFinances.Reports.rptReceipts.rpt";
			}
            set 
            {
                // do nothing
            }
        } 
        #endregion

        #region Overridden Class Properties

		/// <summary>
		/// Section1 to Section5 and PageFooterSection2 map to indexes 0 to 5 of
		/// ReportDefinition.Sections. Reordering or removing sections in the .rpt shifts what each
		/// property returns.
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
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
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
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section PageFooterSection2
		{
			get
			{
				return ReportDefinition.Sections[5];
			}
		}
		#endregion

    }
}
