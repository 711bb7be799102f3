using CrystalDecisions.CrystalReports.Engine;

namespace HomeFinances.Reports
{
    public class rptExpensesByCategory : ReportClass
    {
    }
}
