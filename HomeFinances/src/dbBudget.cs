/*
 * LINQ to SQL entity for a row of dbo.tblBudgets: a budget amount for a category in a given month
 * and year. Each setter skips equal values, raises PropertyChanging, stores the value, then raises
 * PropertyChanged with the property name, which lets a DataContext track edits. The Category key
 * and the dbCategory association are kept in step. Setting dbCategory updates both sides and
 * copies the key, and the key alone can't be changed once the association is loaded or assigned.
 */
#pragma warning disable 1591

namespace HomeFinances
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tblBudgets")]
	public class dbBudget : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with an empty name, reused by every changing notification.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private System.Guid _BudgItemID;
		
		private long _AutoNumber;
		
		private System.Guid _Category;
		
		private double _Budget;
		
		private short _Month;
		
		private short _Year;
		
		private System.DateTime _RegDate;
		
		/// <summary>
		/// Holds the related category; until one is loaded or assigned, HasLoadedOrAssignedValue is
		/// false.
		/// </summary>
		private EntityRef<dbCategory> _dbCategory;
		
		public dbBudget()
		{
			this._dbCategory = default(EntityRef<dbCategory>);
		}
		
		/// <summary>
		/// Database-generated primary key; AutoSync.OnInsert reads it back after an insert.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BudgItemID", AutoSync=AutoSync.OnInsert, DbType="UniqueIdentifier NOT NULL", IsPrimaryKey=true, IsDbGenerated=true)]
		public System.Guid BudgItemID
		{
			get
			{
				return this._BudgItemID;
			}
			set
			{
				if ((this._BudgItemID != value))
				{
					this.SendPropertyChanging();
					this._BudgItemID = value;
					this.SendPropertyChanged("BudgItemID");
				}
			}
		}
		
		/// <summary>
		/// Identity column; AutoSync.Always refreshes it after both inserts and updates.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AutoNumber", AutoSync=AutoSync.Always, DbType="BigInt NOT NULL IDENTITY", IsDbGenerated=true)]
		public long AutoNumber
		{
			get
			{
				return this._AutoNumber;
			}
			set
			{
				if ((this._AutoNumber != value))
				{
					this.SendPropertyChanging();
					this._AutoNumber = value;
					this.SendPropertyChanged("AutoNumber");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Category", DbType="UniqueIdentifier NOT NULL")]
		public System.Guid Category
		{
			get
			{
				return this._Category;
			}
			set
			{
				if ((this._Category != value))
				{
					// Once the category entity is loaded or assigned, change dbCategory instead,
					// or this throws.
					if (this._dbCategory.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Category = value;
					this.SendPropertyChanged("Category");
				}
			}
		}
		
		/// <summary>
		/// The Money column is held as a double.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Budget", DbType="Money NOT NULL")]
		public double Budget
		{
			get
			{
				return this._Budget;
			}
			set
			{
				if ((this._Budget != value))
				{
					this.SendPropertyChanging();
					this._Budget = value;
					this.SendPropertyChanged("Budget");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Month", DbType="SmallInt NOT NULL")]
		public short Month
		{
			get
			{
				return this._Month;
			}
			set
			{
				if ((this._Month != value))
				{
					this.SendPropertyChanging();
					this._Month = value;
					this.SendPropertyChanged("Month");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Year", DbType="SmallInt NOT NULL")]
		public short Year
		{
			get
			{
				return this._Year;
			}
			set
			{
				if ((this._Year != value))
				{
					this.SendPropertyChanging();
					this._Year = value;
					this.SendPropertyChanged("Year");
				}
			}
		}
		
		/// <summary>
		/// Set by the database on insert and read back then.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RegDate", AutoSync=AutoSync.OnInsert, DbType="SmallDateTime NOT NULL", IsDbGenerated=true)]
		public System.DateTime RegDate
		{
			get
			{
				return this._RegDate;
			}
			set
			{
				if ((this._RegDate != value))
				{
					this.SendPropertyChanging();
					this._RegDate = value;
					this.SendPropertyChanged("RegDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="dbCategory_dbBudget", Storage="_dbCategory", ThisKey="Category", OtherKey="CategID", IsForeignKey=true)]
		public dbCategory dbCategory
		{
			get
			{
				return this._dbCategory.Entity;
			}
			set
			{
				dbCategory previousValue = this._dbCategory.Entity;
				// Runs when the category differs, or when nothing is loaded yet, even if both
				// values are null.
				if (((previousValue != value) 
							|| (this._dbCategory.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The link is cleared before this budget leaves the old category's
						// dbBudgets, so both sides drop it.
						this._dbCategory.Entity = null;
						previousValue.dbBudgets.Remove(this);
					}
					this._dbCategory.Entity = value;
					if ((value != null))
					{
						value.dbBudgets.Add(this);
						// The key follows the new category; assigning null sets it to Guid.Empty.
						this._Category = value.CategID;
					}
					else
					{
						this._Category = default(System.Guid);
					}
					this.SendPropertyChanged("dbCategory");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
