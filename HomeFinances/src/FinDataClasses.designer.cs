#pragma warning disable 1591

namespace HomeFinances
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tblPlannedTransactions")]
	public partial class dbPlannedTransaction : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private System.Guid _PlanTransID;
		
		private long _AutoNumber;
		
		private string _TransName;
		
		private short _RepeatInterval;
		
		private short _IntervalType;
		
		private System.Nullable<System.DateTime> _NextDate;
		
		private System.Nullable<System.Guid> _FromAccount;
		
		private System.Nullable<System.Guid> _ToAccount;
		
		private System.Guid _Category;
		
		private System.Nullable<System.Guid> _Transactee;
		
		private double _Amount;
		
		private System.Nullable<int> _LoopsRemaining;
		
		private System.Nullable<System.DateTime> _UntilDate;
		
		private System.DateTime _RegDate;
		
		private EntitySet<dbTransaction> _dbTransactions;
		
		private EntityRef<dbAccount> _tblAccount;

		private EntityRef<dbAccount> _dbAccount;

		private EntityRef<dbCategory> _dbCategory;

		private EntityRef<dbTransactee> _dbTransactee;
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnPlanTransIDChanging(System.Guid value);
    partial void OnPlanTransIDChanged();
    partial void OnAutoNumberChanging(long value);
    partial void OnAutoNumberChanged();
    partial void OnTransNameChanging(string value);
    partial void OnTransNameChanged();
    partial void OnRepeatIntervalChanging(short value);
    partial void OnRepeatIntervalChanged();
    partial void OnIntervalTypeChanging(short value);
    partial void OnIntervalTypeChanged();
    partial void OnNextDateChanging(System.Nullable<System.DateTime> value);
    partial void OnNextDateChanged();
    partial void OnFromAccountChanging(System.Nullable<System.Guid> value);
    partial void OnFromAccountChanged();
    partial void OnToAccountChanging(System.Nullable<System.Guid> value);
    partial void OnToAccountChanged();
    partial void OnCategoryChanging(System.Guid value);
    partial void OnCategoryChanged();
    partial void OnTransacteeChanging(System.Nullable<System.Guid> value);
    partial void OnTransacteeChanged();
    partial void OnAmountChanging(double value);
    partial void OnAmountChanged();
    partial void OnLoopsRemainingChanging(System.Nullable<int> value);
    partial void OnLoopsRemainingChanged();
    partial void OnUntilDateChanging(System.Nullable<System.DateTime> value);
    partial void OnUntilDateChanged();
    partial void OnRegDateChanging(System.DateTime value);
    partial void OnRegDateChanged();
    #endregion
		
		public dbPlannedTransaction()
		{
			this._dbTransactions = new EntitySet<dbTransaction>(new Action<dbTransaction>(this.attach_dbTransactions), new Action<dbTransaction>(this.detach_dbTransactions));
			this._tblAccount = default(EntityRef<dbAccount>);
			this._dbAccount = default(EntityRef<dbAccount>);
			this._dbCategory = default(EntityRef<dbCategory>);
			this._dbTransactee = default(EntityRef<dbTransactee>);
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PlanTransID", AutoSync=AutoSync.OnInsert, DbType="UniqueIdentifier NOT NULL", IsPrimaryKey=true, IsDbGenerated=true)]
		public System.Guid PlanTransID
		{
			get
			{
				return this._PlanTransID;
			}
			set
			{
				if ((this._PlanTransID != value))
				{
					this.OnPlanTransIDChanging(value);
					this.SendPropertyChanging();
					this._PlanTransID = value;
					this.SendPropertyChanged("PlanTransID");
					this.OnPlanTransIDChanged();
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
					this.OnAutoNumberChanging(value);
					this.SendPropertyChanging();
					this._AutoNumber = value;
					this.SendPropertyChanged("AutoNumber");
					this.OnAutoNumberChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TransName", DbType="NVarChar(MAX)")]
		public string TransName
		{
			get
			{
				return this._TransName;
			}
			set
			{
				if ((this._TransName != value))
				{
					this.OnTransNameChanging(value);
					this.SendPropertyChanging();
					this._TransName = value;
					this.SendPropertyChanged("TransName");
					this.OnTransNameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RepeatInterval", DbType="SmallInt NOT NULL")]
		public short RepeatInterval
		{
			get
			{
				return this._RepeatInterval;
			}
			set
			{
				if ((this._RepeatInterval != value))
				{
					this.OnRepeatIntervalChanging(value);
					this.SendPropertyChanging();
					this._RepeatInterval = value;
					this.SendPropertyChanged("RepeatInterval");
					this.OnRepeatIntervalChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IntervalType", DbType="SmallInt NOT NULL")]
		public short IntervalType
		{
			get
			{
				return this._IntervalType;
			}
			set
			{
				if ((this._IntervalType != value))
				{
					this.OnIntervalTypeChanging(value);
					this.SendPropertyChanging();
					this._IntervalType = value;
					this.SendPropertyChanged("IntervalType");
					this.OnIntervalTypeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NextDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> NextDate
		{
			get
			{
				return this._NextDate;
			}
			set
			{
				if ((this._NextDate != value))
				{
					this.OnNextDateChanging(value);
					this.SendPropertyChanging();
					this._NextDate = value;
					this.SendPropertyChanged("NextDate");
					this.OnNextDateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FromAccount", DbType="UniqueIdentifier")]
		public System.Nullable<System.Guid> FromAccount
		{
			get
			{
				return this._FromAccount;
			}
			set
			{
				if ((this._FromAccount != value))
				{
					if (this._tblAccount.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnFromAccountChanging(value);
					this.SendPropertyChanging();
					this._FromAccount = value;
					this.SendPropertyChanged("FromAccount");
					this.OnFromAccountChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ToAccount", DbType="UniqueIdentifier")]
		public System.Nullable<System.Guid> ToAccount
		{
			get
			{
				return this._ToAccount;
			}
			set
			{
				if ((this._ToAccount != value))
				{
					if (this._dbAccount.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnToAccountChanging(value);
					this.SendPropertyChanging();
					this._ToAccount = value;
					this.SendPropertyChanged("ToAccount");
					this.OnToAccountChanged();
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
					if (this._dbCategory.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnCategoryChanging(value);
					this.SendPropertyChanging();
					this._Category = value;
					this.SendPropertyChanged("Category");
					this.OnCategoryChanged();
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
					if (this._dbTransactee.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnTransacteeChanging(value);
					this.SendPropertyChanging();
					this._Transactee = value;
					this.SendPropertyChanged("Transactee");
					this.OnTransacteeChanged();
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
					this.OnAmountChanging(value);
					this.SendPropertyChanging();
					this._Amount = value;
					this.SendPropertyChanged("Amount");
					this.OnAmountChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LoopsRemaining", DbType="Int")]
		public System.Nullable<int> LoopsRemaining
		{
			get
			{
				return this._LoopsRemaining;
			}
			set
			{
				if ((this._LoopsRemaining != value))
				{
					this.OnLoopsRemainingChanging(value);
					this.SendPropertyChanging();
					this._LoopsRemaining = value;
					this.SendPropertyChanged("LoopsRemaining");
					this.OnLoopsRemainingChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UntilDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> UntilDate
		{
			get
			{
				return this._UntilDate;
			}
			set
			{
				if ((this._UntilDate != value))
				{
					this.OnUntilDateChanging(value);
					this.SendPropertyChanging();
					this._UntilDate = value;
					this.SendPropertyChanged("UntilDate");
					this.OnUntilDateChanged();
				}
			}
		}
		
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
					this.OnRegDateChanging(value);
					this.SendPropertyChanging();
					this._RegDate = value;
					this.SendPropertyChanged("RegDate");
					this.OnRegDateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="dbPlannedTransaction_dbTransaction", Storage="_dbTransactions", ThisKey="PlanTransID", OtherKey="FromPlanned")]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="dbAccount_dbPlannedTransaction", Storage="_tblAccount", ThisKey="FromAccount", OtherKey="AccountID", IsForeignKey=true)]
		public dbAccount tblAccount
		{
			get
			{
				return this._tblAccount.Entity;
			}
			set
			{
				dbAccount previousValue = this._tblAccount.Entity;
				if (((previousValue != value) 
							|| (this._tblAccount.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._tblAccount.Entity = null;
						previousValue.tblPlannedTransactions.Remove(this);
					}
					this._tblAccount.Entity = value;
					if ((value != null))
					{
						value.tblPlannedTransactions.Add(this);
						this._FromAccount = value.AccountID;
					}
					else
					{
						this._FromAccount = default(Nullable<System.Guid>);
					}
					this.SendPropertyChanged("tblAccount");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="dbAccount_dbPlannedTransaction1", Storage="_dbAccount", ThisKey="ToAccount", OtherKey="AccountID", IsForeignKey=true)]
		public dbAccount dbAccount
		{
			get
			{
				return this._dbAccount.Entity;
			}
			set
			{
				dbAccount previousValue = this._dbAccount.Entity;
				if (((previousValue != value) 
							|| (this._dbAccount.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._dbAccount.Entity = null;
						previousValue.dbPlannedTransactions.Remove(this);
					}
					this._dbAccount.Entity = value;
					if ((value != null))
					{
						value.dbPlannedTransactions.Add(this);
						this._ToAccount = value.AccountID;
					}
					else
					{
						this._ToAccount = default(Nullable<System.Guid>);
					}
					this.SendPropertyChanged("dbAccount");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="dbCategory_dbPlannedTransaction", Storage="_dbCategory", ThisKey="Category", OtherKey="CategID", IsForeignKey=true)]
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
						previousValue.dbPlannedTransactions.Remove(this);
					}
					this._dbCategory.Entity = value;
					if ((value != null))
					{
						value.dbPlannedTransactions.Add(this);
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="dbTransactee_dbPlannedTransaction", Storage="_dbTransactee", ThisKey="Transactee", OtherKey="PersID", IsForeignKey=true)]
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
						previousValue.dbPlannedTransactions.Remove(this);
					}
					this._dbTransactee.Entity = value;
					if ((value != null))
					{
						value.dbPlannedTransactions.Add(this);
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
			entity.dbPlannedTransaction = this;
		}
		
		private void detach_dbTransactions(dbTransaction entity)
		{
			this.SendPropertyChanging();
			entity.dbPlannedTransaction = null;
		}
		
		public List<dbTransaction> TransformToTransaction()
        {
            FinDataClassesDataContext fdContext = new FinDataClassesDataContext();
            List<dbTransaction> NewTrans = new List<dbTransaction>();
            if (this.FromAccount != null)
            {
                dbTransaction Outgoing = new dbTransaction();
                Outgoing.Account = (Guid)this.FromAccount;
                Outgoing.Amount = this.Amount;
                Outgoing.Category = this.Category;
                Outgoing.FromPlanned = this.PlanTransID;
                if (this.Transactee != null)
                    Outgoing.Transactee = this.Transactee;
                Outgoing.TransDate = DateTime.Now;
                Outgoing.Type = -1;
                fdContext.dbTransactions.InsertOnSubmit(Outgoing);
                fdContext.SubmitChanges();
                NewTrans.Add(Outgoing);
            }
            if (this.ToAccount != null)
            {
                dbTransaction Incoming = new dbTransaction();
                Incoming.Account = (Guid)this.ToAccount;
                Incoming.Amount = this.Amount;
                Incoming.Category = this.Category;
                Incoming.FromPlanned = this.PlanTransID;
                if (this.Transactee != null)
                    Incoming.Transactee = this.Transactee;
                Incoming.TransDate = DateTime.Now;
                Incoming.Type = 1;
                fdContext.dbTransactions.InsertOnSubmit(Incoming);
                fdContext.SubmitChanges();
                NewTrans.Add(Incoming);
            }

            dbPlannedTransaction pl = fdContext.dbPlannedTransactions.Where(plan => plan.PlanTransID == this.PlanTransID).First();
            pl.NextDate = HFUtilities.AddDateInterval((DateTime)pl.NextDate, pl.RepeatInterval, (HFUtilities.DateInterval)(pl.IntervalType));
            pl.LoopsRemaining = (pl.LoopsRemaining == null) ? null : pl.LoopsRemaining - 1;
            if (pl.LoopsRemaining <= 0 && pl.LoopsRemaining != null || pl.NextDate > pl.UntilDate)
            {
                // this transaction will not repeat, record has been de-activated.
                pl.LoopsRemaining = -1;
                pl.NextDate = DateTime.Today.AddDays(-1);
            }
            fdContext.SubmitChanges();
            fdContext.Dispose();
            return NewTrans;
        }
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tblReceipts")]
	public partial class dbReceipt : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private System.Guid _ReceiptID;
		
		private long _AutoNumber;

		private System.DateTime _ReceiptDate;
		
		private double _Amount;
		
		private System.Guid _Transactee;
		
		private System.Nullable<System.Guid> _LinkedTransaction;
		
		private System.DateTime _RegDate;
		
		private EntityRef<dbTransaction> _dbTransaction;
		
		private EntityRef<dbTransactee> _dbTransactee;

    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnReceiptIDChanging(System.Guid value);
    partial void OnReceiptIDChanged();
    partial void OnAutoNumberChanging(long value);
    partial void OnAutoNumberChanged();
    partial void OnReceiptDateChanging(System.DateTime value);
    partial void OnReceiptDateChanged();
    partial void OnAmountChanging(double value);
    partial void OnAmountChanged();
    partial void OnTransacteeChanging(System.Guid value);
    partial void OnTransacteeChanged();
    partial void OnLinkedTransactionChanging(System.Nullable<System.Guid> value);
    partial void OnLinkedTransactionChanged();
    partial void OnRegDateChanging(System.DateTime value);
    partial void OnRegDateChanged();
    #endregion

		public dbReceipt()
		{
			this._dbTransaction = default(EntityRef<dbTransaction>);
			this._dbTransactee = default(EntityRef<dbTransactee>);
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReceiptID", AutoSync=AutoSync.OnInsert, DbType="UniqueIdentifier NOT NULL", IsPrimaryKey=true, IsDbGenerated=true)]
		public System.Guid ReceiptID
		{
			get
			{
				return this._ReceiptID;
			}
			set
			{
				if ((this._ReceiptID != value))
				{
					this.OnReceiptIDChanging(value);
					this.SendPropertyChanging();
					this._ReceiptID = value;
					this.SendPropertyChanged("ReceiptID");
					this.OnReceiptIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AutoNumber", AutoSync=AutoSync.Always,  DbType="BigInt NOT NULL IDENTITY", IsDbGenerated=true)]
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
					this.OnAutoNumberChanging(value);
					this.SendPropertyChanging();
					this._AutoNumber = value;
					this.SendPropertyChanged("AutoNumber");
					this.OnAutoNumberChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReceiptDate", DbType="SmallDateTime NOT NULL")]
		public System.DateTime ReceiptDate
		{
			get
			{
				return this._ReceiptDate;
			}
			set
			{
				if ((this._ReceiptDate != value))
				{
					this.OnReceiptDateChanging(value);
					this.SendPropertyChanging();
					this._ReceiptDate = value;
					this.SendPropertyChanged("ReceiptDate");
					this.OnReceiptDateChanged();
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
					this.OnAmountChanging(value);
					this.SendPropertyChanging();
					this._Amount = value;
					this.SendPropertyChanged("Amount");
					this.OnAmountChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Transactee", DbType="UniqueIdentifier NOT NULL")]
		public System.Guid Transactee
		{
			get
			{
				return this._Transactee;
			}
			set
			{
				if ((this._Transactee != value))
				{
					if (this._dbTransactee.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnTransacteeChanging(value);
					this.SendPropertyChanging();
					this._Transactee = value;
					this.SendPropertyChanged("Transactee");
					this.OnTransacteeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LinkedTransaction", DbType="UniqueIdentifier")]
		public System.Nullable<System.Guid> LinkedTransaction
		{
			get
			{
				return this._LinkedTransaction;
			}
			set
			{
				if ((this._LinkedTransaction != value))
				{
					if (this._dbTransaction.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnLinkedTransactionChanging(value);
					this.SendPropertyChanging();
					this._LinkedTransaction = value;
					this.SendPropertyChanged("LinkedTransaction");
					this.OnLinkedTransactionChanged();
				}
			}
		}
		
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
					this.OnRegDateChanging(value);
					this.SendPropertyChanging();
					this._RegDate = value;
					this.SendPropertyChanged("RegDate");
					this.OnRegDateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="dbTransaction_dbReceipt", Storage="_dbTransaction", ThisKey="LinkedTransaction", OtherKey="TransID", IsForeignKey=true)]
		public dbTransaction dbTransaction
		{
			get
			{
				return this._dbTransaction.Entity;
			}
			set
			{
				dbTransaction previousValue = this._dbTransaction.Entity;
				if (((previousValue != value) 
							|| (this._dbTransaction.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._dbTransaction.Entity = null;
						previousValue.dbReceipts.Remove(this);
					}
					this._dbTransaction.Entity = value;
					if ((value != null))
					{
						value.dbReceipts.Add(this);
						this._LinkedTransaction = value.TransID;
					}
					else
					{
						this._LinkedTransaction = default(Nullable<System.Guid>);
					}
					this.SendPropertyChanged("dbTransaction");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="dbTransactee_dbReceipt", Storage="_dbTransactee", ThisKey="Transactee", OtherKey="PersID", IsForeignKey=true, DeleteRule="CASCADE", DeleteOnNull=true)]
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
						previousValue.dbReceipts.Remove(this);
					}
					this._dbTransactee.Entity = value;
					if ((value != null))
					{
						value.dbReceipts.Add(this);
						this._Transactee = value.PersID;
					}
					else
					{
						this._Transactee = default(System.Guid);
					}
					this.SendPropertyChanged("dbTransactee");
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
#pragma warning restore 1591
