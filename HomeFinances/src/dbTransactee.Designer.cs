#pragma warning disable 1591

namespace HomeFinances {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tblTransactees")]
	public class dbTransactee : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private System.Guid _PersID;
		
		private long _AutoNumber;
		
		private string _PersonName;
		
		private string _AFM;
		
		private System.Nullable<System.Guid> _Category;
		
		private System.Nullable<System.DateTime> _RegDate;
		
		private EntitySet<dbTransaction> _dbTransactions;
		
		private EntitySet<dbPlannedTransaction> _dbPlannedTransactions;
		
		private EntitySet<dbReceipt> _dbReceipts;
		
		private EntityRef<dbCategory> _dbCategory;

    public dbTransactee()
		{
			this._dbTransactions = new EntitySet<dbTransaction>(new Action<dbTransaction>(this.attach_dbTransactions), new Action<dbTransaction>(this.detach_dbTransactions));
			this._dbPlannedTransactions = new EntitySet<dbPlannedTransaction>(new Action<dbPlannedTransaction>(this.attach_dbPlannedTransactions), new Action<dbPlannedTransaction>(this.detach_dbPlannedTransactions));
			this._dbReceipts = new EntitySet<dbReceipt>(new Action<dbReceipt>(this.attach_dbReceipts), new Action<dbReceipt>(this.detach_dbReceipts));
			this._dbCategory = default(EntityRef<dbCategory>);
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PersID", AutoSync=AutoSync.OnInsert, DbType="UniqueIdentifier NOT NULL", IsPrimaryKey=true, IsDbGenerated=true)]
		public System.Guid PersID
		{
			get
			{
				return this._PersID;
			}
			set
			{
				if ((this._PersID != value))
				{
					this.SendPropertyChanging();
					this._PersID = value;
					this.SendPropertyChanged("PersID");
				}
			}
		}
		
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PersonName", DbType="NVarChar(MAX)")]
		public string PersonName
		{
			get
			{
				return this._PersonName;
			}
			set
			{
				if ((this._PersonName != value))
				{
					this.SendPropertyChanging();
					this._PersonName = value;
					this.SendPropertyChanged("PersonName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AFM", DbType="Char(10)")]
		public string AFM
		{
			get
			{
				return this._AFM;
			}
			set
			{
				if ((this._AFM != value))
				{
					this.SendPropertyChanging();
					this._AFM = value;
					this.SendPropertyChanged("AFM");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Category", DbType="UniqueIdentifier")]
		public System.Nullable<System.Guid> Category
		{
			get
			{
				return this._Category;
			}
			set
			{
				if ((this._Category != value))
				{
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RegDate", AutoSync=AutoSync.OnInsert, DbType="SmallDateTime", IsDbGenerated=true)]
		public System.Nullable<System.DateTime> RegDate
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="dbTransactee_dbTransaction", Storage="_dbTransactions", ThisKey="PersID", OtherKey="Transactee")]
		public EntitySet<dbTransaction> dbTransactions
		{
			get
			{
				return this._dbTransactions;
			}
			set
			{
				this._dbTransactions.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="dbTransactee_dbPlannedTransaction", Storage="_dbPlannedTransactions", ThisKey="PersID", OtherKey="Transactee")]
		public EntitySet<dbPlannedTransaction> dbPlannedTransactions
		{
			get
			{
				return this._dbPlannedTransactions;
			}
			set
			{
				this._dbPlannedTransactions.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="dbTransactee_dbReceipt", Storage="_dbReceipts", ThisKey="PersID", OtherKey="Transactee")]
		public EntitySet<dbReceipt> dbReceipts
		{
			get
			{
				return this._dbReceipts;
			}
			set
			{
				this._dbReceipts.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="dbCategory_dbTransactee", Storage="_dbCategory", ThisKey="Category", OtherKey="CategID", IsForeignKey=true)]
		public dbCategory dbCategory
		{
			get
			{
				return this._dbCategory.Entity;
			}
			set
			{
				dbCategory previousValue = this._dbCategory.Entity;
				if (((previousValue != value) 
							|| (this._dbCategory.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._dbCategory.Entity = null;
						previousValue.dbTransactees.Remove(this);
					}
					this._dbCategory.Entity = value;
					if ((value != null))
					{
						value.dbTransactees.Add(this);
						this._Category = value.CategID;
					}
					else
					{
						this._Category = default(Nullable<System.Guid>);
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
		
		private void attach_dbTransactions(dbTransaction entity)
		{
			this.SendPropertyChanging();
			entity.dbTransactee = this;
		}
		
		private void detach_dbTransactions(dbTransaction entity)
		{
			this.SendPropertyChanging();
			entity.dbTransactee = null;
		}
		
		private void attach_dbPlannedTransactions(dbPlannedTransaction entity)
		{
			this.SendPropertyChanging();
			entity.dbTransactee = this;
		}
		
		private void detach_dbPlannedTransactions(dbPlannedTransaction entity)
		{
			this.SendPropertyChanging();
			entity.dbTransactee = null;
		}
		
		private void attach_dbReceipts(dbReceipt entity)
		{
			this.SendPropertyChanging();
			entity.dbTransactee = this;
		}
		
		private void detach_dbReceipts(dbReceipt entity)
		{
			this.SendPropertyChanging();
			entity.dbTransactee = null;
		}
	}
}
#pragma warning restore 1591
