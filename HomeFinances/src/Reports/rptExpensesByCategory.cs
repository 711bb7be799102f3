/*
 * Typed Crystal report class that points the engine at the embedded rptExpensesByCategory.rpt
 * resource. Its setters ignore what they are given, so the names always stay fixed.
 */
using CrystalDecisions.CrystalReports.Engine;

namespace HomeFinances.Reports
{
	/// <summary>
	/// Summary description for rptExpensesByCategory.
	/// </summary>
	public class rptExpensesByCategory : ReportClass
	{
		public rptExpensesByCategory()
		{
		}

		public override string ResourceName
		{
			get
			{
				return "rptExpensesByCategory.rpt";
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

		public override string FullResourceName
		{
			get
			{
				return "HomeFinances.Reports.rptExpensesByCategory.rpt";
			}
			set
			{
				// Do nothing
			}
		}
	}
}
