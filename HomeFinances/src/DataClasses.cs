#pragma warning disable 1591

namespace HomeFinances
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// One instance of this class is one row of dbo.tblTransactions; it is the child side of its
	/// account, category, planned-transaction and transactee links and the parent side of its
	/// receipts.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tblTransactions")]
	public class dbTransaction : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared args object with an empty property name is reused for every PropertyChanging
		/// event, so listeners learn only that some property is about to change, not which one.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private System.Guid _TransID;
		
		private long _AutoNumber;
		
		private System.DateTime _TransDate;
		
		private double _Amount;
		
		private System.Nullable<System.Guid> _Transactee;
		
		private bool _Receipt;
		
		private System.Guid _Category;
		
		private System.Guid _Account;
		
		private string _TransactionNotes;
		
		private System.Nullable<System.Guid> _FromPlanned;
		
		private short _Type;
		
		private System.DateTime _RegDate;
		
		/// <summary>
		/// Receipts whose LinkedTransaction equals this TransID; membership changes run
		/// attach_dbReceipts or detach_dbReceipts.
		/// </summary>
		private EntitySet<dbReceipt> _dbReceipts;
		
		/// <summary>
		/// A default EntityRef holds no entity and reports HasLoadedOrAssignedValue as false, which
		/// is what lets the scalar foreign-key setters below accept writes on a fresh object.
		/// </summary>
		private EntityRef<dbAccount> _dbAccount;
		
		private EntityRef<dbCategory> _dbCategory;
		
		private EntityRef<dbPlannedTransaction> _dbPlannedTransaction;
		
		private EntityRef<dbTransactee> _dbTransactee;
		
		public dbTransaction()
		{
			// The callbacks run whenever a receipt is added to or removed from the set, and they
			// set the receipt's back-reference so both ends agree.
			this._dbReceipts = new EntitySet<dbReceipt>(new Action<dbReceipt>(this.attach_dbReceipts), new Action<dbReceipt>(this.detach_dbReceipts));
			this._dbAccount = default(EntityRef<dbAccount>);
			this._dbCategory = default(EntityRef<dbCategory>);
			this._dbPlannedTransaction = default(EntityRef<dbPlannedTransaction>);
			this._dbTransactee = default(EntityRef<dbTransactee>);
		}

		/// <summary>
		/// Primary key filled in by the database; AutoSync.OnInsert reads the generated value back
		/// into this field after the row is inserted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TransID", AutoSync=AutoSync.OnInsert, DbType="UniqueIdentifier NOT NULL", IsPrimaryKey=true, IsDbGenerated=true)]
		public System.Guid TransID
		{
			get
			{
				return this._TransID;
			}
			set
			{
				// The equality guard stops no-op assignments from raising events and being
				// reported as edits.
				if ((this._TransID != value))
				{
					this.SendPropertyChanging();
					this._TransID = value;
					this.SendPropertyChanged("TransID");
				}
			}
		}
		
		/// <summary>
		/// IDENTITY column; AutoSync.Always refreshes it from the database after both inserts and
		/// updates.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TransDate", DbType="DateTime NOT NULL")]
		public System.DateTime TransDate
		{
			get
			{
				return this._TransDate;
			}
			set
			{
				if ((this._TransDate != value))
				{
					this.SendPropertyChanging();
					this._TransDate = value;
					this.SendPropertyChanged("TransDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Amount", DbType="Money NOT NULL")]
		public double Amount
		{
			get
			{
				return this._Amount;
			}
			set
			{
				if ((this._Amount != value))
				{
					this.SendPropertyChanging();
					this._Amount = value;
					this.SendPropertyChanged("Amount");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Transactee", DbType="UniqueIdentifier")]
		public System.Nullable<System.Guid> Transactee
		{
			get
			{
				return this._Transactee;
			}
			set
			{
				if ((this._Transactee != value))
				{
					// Once dbTransactee has been loaded or assigned, changing the raw key here
					// throws ForeignKeyReferenceAlreadyHasValueException; from then on the link
					// must be changed through the dbTransactee property, which updates this key
					// itself.
					if (this._dbTransactee.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Transactee = value;
					this.SendPropertyChanged("Transactee");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Receipt", DbType="Bit NOT NULL")]
		public bool Receipt
		{
			get
			{
				return this._Receipt;
			}
			set
			{
				if ((this._Receipt != value))
				{
					this.SendPropertyChanging();
					this._Receipt = value;
					this.SendPropertyChanged("Receipt");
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
					// Same rule as Transactee: after dbCategory is loaded or assigned, change the
					// category through dbCategory instead.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Account", DbType="UniqueIdentifier NOT NULL")]
		public System.Guid Account
		{
			get
			{
				return this._Account;
			}
			set
			{
				if ((this._Account != value))
				{
					// Same rule for the account key: after dbAccount is loaded or assigned,
					// reassign through dbAccount.
					if (this._dbAccount.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Account = value;
					this.SendPropertyChanged("Account");
				}
			}
		}
		
		/// <summary>
		/// UpdateCheck.Never leaves this NText column out of the optimistic concurrency WHERE
		/// clause, since SQL Server cannot compare ntext values with equality.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TransactionNotes", DbType="NText", UpdateCheck=UpdateCheck.Never)]
		public string TransactionNotes
		{
			get
			{
				return this._TransactionNotes;
			}
			set
			{
				if ((this._TransactionNotes != value))
				{
					this.SendPropertyChanging();
					this._TransactionNotes = value;
					this.SendPropertyChanged("TransactionNotes");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FromPlanned", DbType="UniqueIdentifier")]
		public System.Nullable<System.Guid> FromPlanned
		{
			get
			{
				return this._FromPlanned;
			}
			set
			{
				if ((this._FromPlanned != value))
				{
					// Same rule for the planned-transaction key: after dbPlannedTransaction is
					// loaded or assigned, reassign through that property.
					if (this._dbPlannedTransaction.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._FromPlanned = value;
					this.SendPropertyChanged("FromPlanned");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Type", DbType="SmallInt NOT NULL")]
		public short Type
		{
			get
			{
				return this._Type;
			}
			set
			{
				if ((this._Type != value))
				{
					this.SendPropertyChanging();
					this._Type = value;
					this.SendPropertyChanged("Type");
				}
			}
		}
		
		/// <summary>
		/// Set by the database on insert and copied back afterwards; NOT NULL here, unlike the
		/// nullable RegDate on dbAccount.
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="dbTransaction_dbReceipt", Storage="_dbReceipts", ThisKey="TransID", OtherKey="LinkedTransaction")]
		public EntitySet<dbReceipt> dbReceipts
		{
			get
			{
				return this._dbReceipts;
			}
			set
			{
				// Assign swaps the contents of the existing EntitySet instead of replacing the
				// instance, so the callbacks wired in the constructor stay attached.
				this._dbReceipts.Assign(value);
			}
		}
		
		/// <summary>
		/// DeleteOnNull means that setting dbAccount to null marks this transaction for deletion on
		/// submit instead of leaving it without an account; the DeleteRule text is used only when
		/// the schema is created from these mappings.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="dbAccount_dbTransaction", Storage="_dbAccount", ThisKey="Account", OtherKey="AccountID", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public dbAccount dbAccount
		{
			get
			{
				return this._dbAccount.Entity;
			}
			set
			{
				dbAccount previousValue = this._dbAccount.Entity;
				// The second test lets the assignment proceed even when the values match if
				// nothing was loaded or assigned yet, so assigning null to a new object still
				// marks the reference as assigned.
				if (((previousValue != value) 
							|| (this._dbAccount.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					// The reference is cleared before Remove because Remove runs the account's
					// detach callback, which sets dbAccount to null again; with Entity already
					// null and marked assigned, that nested call finds nothing to change and
					// returns at once.
					if ((previousValue != null))
					{
						this._dbAccount.Entity = null;
						previousValue.dbTransactions.Remove(this);
					}
					this._dbAccount.Entity = value;
					if ((value != null))
					{
						// Add runs the account's attach callback, which sets dbAccount to this
						// same value; since Entity already equals it, the nested setter does
						// nothing, and then the key is copied from the new parent.
						value.dbTransactions.Add(this);
						this._Account = value.AccountID;
					}
					else
					{
						// With no account the key falls back to Guid.Empty, which cannot match a
						// real account row, and DeleteOnNull takes effect.
						this._Account = default(System.Guid);
					}
					this.SendPropertyChanged("dbAccount");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="dbCategory_dbTransaction", Storage="_dbCategory", ThisKey="Category", OtherKey="CategID", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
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
						previousValue.dbTransactions.Remove(this);
					}
					this._dbCategory.Entity = value;
					if ((value != null))
					{
						value.dbTransactions.Add(this);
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
		
		/// <summary>
		/// No DeleteOnNull here, so clearing this link only resets FromPlanned to null and keeps
		/// the transaction.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="dbPlannedTransaction_dbTransaction", Storage="_dbPlannedTransaction", ThisKey="FromPlanned", OtherKey="PlanTransID", IsForeignKey=true)]
		public dbPlannedTransaction dbPlannedTransaction
		{
			get
			{
				return this._dbPlannedTransaction.Entity;
			}
			set
			{
				dbPlannedTransaction previousValue = this._dbPlannedTransaction.Entity;
				if (((previousValue != value) 
							|| (this._dbPlannedTransaction.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._dbPlannedTransaction.Entity = null;
						previousValue.dbTransactions.Remove(this);
					}
					this._dbPlannedTransaction.Entity = value;
					if ((value != null))
					{
						value.dbTransactions.Add(this);
						this._FromPlanned = value.PlanTransID;
					}
					else
					{
						this._FromPlanned = default(Nullable<System.Guid>);
					}
					this.SendPropertyChanged("dbPlannedTransaction");
				}
			}
		}
		
		/// <summary>
		/// Nullable link with DeleteRule SET NULL: clearing it sets Transactee to null and the
		/// transaction stays.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="dbTransactee_dbTransaction", Storage="_dbTransactee", ThisKey="Transactee", OtherKey="PersID", IsForeignKey=true, DeleteRule="SET NULL")]
		public dbTransactee dbTransactee
		{
			get
			{
				return this._dbTransactee.Entity;
			}
			set
			{
				dbTransactee previousValue = this._dbTransactee.Entity;
				if (((previousValue != value) 
							|| (this._dbTransactee.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._dbTransactee.Entity = null;
						previousValue.dbTransactions.Remove(this);
					}
					this._dbTransactee.Entity = value;
					if ((value != null))
					{
						value.dbTransactions.Add(this);
						this._Transactee = value.PersID;
					}
					else
					{
						this._Transactee = default(Nullable<System.Guid>);
					}
					this.SendPropertyChanged("dbTransactee");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Called by every setter just before a field is written; the null check skips the call
		/// when nobody listens.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Unlike SendPropertyChanging, this builds a new args object each time because it carries
		/// the property name.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// Runs when a receipt joins dbReceipts: raises this transaction's changing event, then
		/// points the receipt's dbTransaction at this object through its own association setter.
		/// </summary>
		private void attach_dbReceipts(dbReceipt entity)
		{
			this.SendPropertyChanging();
			entity.dbTransaction = this;
		}
		
		/// <summary>
		/// Runs when a receipt leaves dbReceipts and clears the receipt's back-reference the same
		/// way.
		/// </summary>
		private void detach_dbReceipts(dbReceipt entity)
		{
			this.SendPropertyChanging();
			entity.dbTransaction = null;
		}
	}

    /// <summary>
    /// A class containing Account data.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tblAccounts")]
	public class dbAccount : INotifyPropertyChanging, INotifyPropertyChanged
    {
		
		/// <summary>
		/// Same empty-name args pattern as dbTransaction, kept per class because the field is
		/// private.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private System.Guid _AccountID;
		
		private long _AutoNumber;
		
		private string _AccName;
		
		private string _AccNumber;
		
		private bool _IsCreditCard;
		
		private double _OverdraftLimit;
		
		private bool _IsActive;
		
		private System.Nullable<System.DateTime> _RegDate;
		
		private EntitySet<dbTransaction> _dbTransactions;
		
		/// <summary>
		/// Planned transactions whose FromAccount is this account; its callbacks set the planned
		/// transaction's tblAccount.
		/// </summary>
		private EntitySet<dbPlannedTransaction> _tblPlannedTransactions;
		
		/// <summary>
		/// Planned transactions whose ToAccount is this account; its callbacks set the planned
		/// transaction's dbAccount, so the names do not show which direction each set covers.
		/// </summary>
		private EntitySet<dbPlannedTransaction> _dbPlannedTransactions;
		
		public dbAccount()
		{
			// Every set gets its own attach/detach pair, and each pair sets a different
			// back-reference on the child, so the pairings must stay as written.
			this._dbTransactions = new EntitySet<dbTransaction>(new Action<dbTransaction>(this.attach_dbTransactions), new Action<dbTransaction>(this.detach_dbTransactions));
			this._tblPlannedTransactions = new EntitySet<dbPlannedTransaction>(new Action<dbPlannedTransaction>(this.attach_tblPlannedTransactions), new Action<dbPlannedTransaction>(this.detach_tblPlannedTransactions));
			this._dbPlannedTransactions = new EntitySet<dbPlannedTransaction>(new Action<dbPlannedTransaction>(this.attach_dbPlannedTransactions), new Action<dbPlannedTransaction>(this.detach_dbPlannedTransactions));
		}
		
		/// <summary>
		/// Key generated by the database and read back after insert; dbTransaction.dbAccount copies
		/// this value into its Account column when linked.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccountID", AutoSync=AutoSync.OnInsert, DbType="UniqueIdentifier NOT NULL", IsPrimaryKey=true, IsDbGenerated=true)]
		public System.Guid AccountID
		{
			get
			{
				return this._AccountID;
			}
			set
			{
				if ((this._AccountID != value))
				{
					this.SendPropertyChanging();
					this._AccountID = value;
					this.SendPropertyChanged("AccountID");
				}
			}
		}
		
		/// <summary>
		/// IDENTITY column refreshed after every insert and update, as on dbTransaction.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccName", DbType="NVarChar(MAX)")]
		public string AccName
		{
			get
			{
				return this._AccName;
			}
			set
			{
				if ((this._AccName != value))
				{
					this.SendPropertyChanging();
					this._AccName = value;
					this.SendPropertyChanged("AccName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccNumber", DbType="NVarChar(MAX)")]
		public string AccNumber
		{
			get
			{
				return this._AccNumber;
			}
			set
			{
				if ((this._AccNumber != value))
				{
					this.SendPropertyChanging();
					this._AccNumber = value;
					this.SendPropertyChanged("AccNumber");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsCreditCard", DbType="Bit NOT NULL")]
		public bool IsCreditCard
		{
			get
			{
				return this._IsCreditCard;
			}
			set
			{
				if ((this._IsCreditCard != value))
				{
					this.SendPropertyChanging();
					this._IsCreditCard = value;
					this.SendPropertyChanged("IsCreditCard");
				}
			}
		}
		
		/// <summary>
		/// Stored as SQL Money but held as a double in memory.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OverdraftLimit", DbType="Money NOT NULL")]
		public double OverdraftLimit
		{
			get
			{
				return this._OverdraftLimit;
			}
			set
			{
				if ((this._OverdraftLimit != value))
				{
					this.SendPropertyChanging();
					this._OverdraftLimit = value;
					this.SendPropertyChanged("OverdraftLimit");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsActive", DbType="Bit NOT NULL")]
		public bool IsActive
		{
			get
			{
				return this._IsActive;
			}
			set
			{
				if ((this._IsActive != value))
				{
					this.SendPropertyChanging();
					this._IsActive = value;
					this.SendPropertyChanged("IsActive");
				}
			}
		}
		
		/// <summary>
		/// Nullable and database-generated; the value is read back only after insert.
		/// </summary>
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
		
		/// <summary>
		/// Transactions whose Account equals AccountID; this is the set that
		/// dbTransaction.dbAccount adds to and removes from.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="dbAccount_dbTransaction", Storage="_dbTransactions", ThisKey="AccountID", OtherKey="Account")]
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
		
		/// <summary>
		/// Keyed on FromAccount and named tbl..., unlike its sibling below.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="dbAccount_dbPlannedTransaction", Storage="_tblPlannedTransactions", ThisKey="AccountID", OtherKey="FromAccount")]
		public EntitySet<dbPlannedTransaction> tblPlannedTransactions
		{
			get
			{
				return this._tblPlannedTransactions;
			}
			set
			{
				this._tblPlannedTransactions.Assign(value);
			}
		}
		
		/// <summary>
		/// Keyed on ToAccount under association name dbAccount_dbPlannedTransaction1, which keeps
		/// it distinct from the FromAccount link.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="dbAccount_dbPlannedTransaction1", Storage="_dbPlannedTransactions", ThisKey="AccountID", OtherKey="ToAccount")]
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
		
		/// <summary>
		/// Adding a transaction here routes through its dbAccount setter, which re-enters this
		/// set's Add but finds the reference already equal and stops.
		/// </summary>
		private void attach_dbTransactions(dbTransaction entity)
		{
			this.SendPropertyChanging();
			entity.dbAccount = this;
		}
		
		/// <summary>
		/// Removing a transaction clears its dbAccount, which resets its key to Guid.Empty and,
		/// through DeleteOnNull, marks it for deletion on submit.
		/// </summary>
		private void detach_dbTransactions(dbTransaction entity)
		{
			this.SendPropertyChanging();
			entity.dbAccount = null;
		}
		
		private void attach_tblPlannedTransactions(dbPlannedTransaction entity)
		{
			this.SendPropertyChanging();
			// The FromAccount link is written through tblAccount, not dbAccount.
			entity.tblAccount = this;
		}
		
		private void detach_tblPlannedTransactions(dbPlannedTransaction entity)
		{
			this.SendPropertyChanging();
			entity.tblAccount = null;
		}
		
		private void attach_dbPlannedTransactions(dbPlannedTransaction entity)
		{
			this.SendPropertyChanging();
			// The ToAccount link is written through dbAccount, the same property name
			// dbTransaction uses for its own account.
			entity.dbAccount = this;
		}
		
		private void detach_dbPlannedTransactions(dbPlannedTransaction entity)
		{
			this.SendPropertyChanging();
			entity.dbAccount = null;
		}
	}
}
#pragma warning restore 1591
