/*
 * Gives LINQ to SQL access to the FinanceData database. The constructor opens the context on the
 * connection-string setting. Each table property returns the context's Table for one mapped entity
 * type, and queries, inserts and deletes on that type go through it.
 */
#pragma warning disable 1591

namespace HomeFinances
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;

	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="FinanceData")]
	public partial class FinDataClassesDataContext : System.Data.Linq.DataContext
	{
		
		/// <summary>
		/// One attribute-based mapping source is shared by every instance of this context, instead
		/// of one being made per instance.
		/// </summary>
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
		
		public FinDataClassesDataContext() : 
				base(global::HomeFinances.Properties.Settings.Default.FinanceDataConnectionString, mappingSource)
		{
		}
		
		public System.Data.Linq.Table<dbAccount> dbAccounts
		{
			get
			{
				return this.GetTable<dbAccount>();
			}
		}
		
		public System.Data.Linq.Table<dbTransaction> dbTransactions
		{
			get
			{
				return this.GetTable<dbTransaction>();
			}
		}
		
		public System.Data.Linq.Table<dbCategory> dbCategories
		{
			get
			{
				return this.GetTable<dbCategory>();
			}
		}
		
		public System.Data.Linq.Table<dbTransactee> dbTransactees
		{
			get
			{
				return this.GetTable<dbTransactee>();
			}
		}
		
		public System.Data.Linq.Table<dbPlannedTransaction> dbPlannedTransactions
		{
			get
			{
				return this.GetTable<dbPlannedTransaction>();
			}
		}
		
		public System.Data.Linq.Table<dbReceipt> dbReceipts
		{
			get
			{
				return this.GetTable<dbReceipt>();
			}
		}
		
		public System.Data.Linq.Table<dbDocument> dbDocuments
		{
			get
			{
				return this.GetTable<dbDocument>();
			}
		}
		
		public System.Data.Linq.Table<dbDocumentPage> dbDocumentPages
		{
			get
			{
				return this.GetTable<dbDocumentPage>();
			}
		}
		
		public System.Data.Linq.Table<dbBudget> dbBudgets
		{
			get
			{
				return this.GetTable<dbBudget>();
			}
		}
	}
}
