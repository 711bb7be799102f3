/*
 * Maps a category row of the dbo.tblCategories table for LINQ to SQL, holding each column in a
 * private field behind a property. Every column setter ignores a value equal to the current one;
 * otherwise it raises PropertyChanging before the write and PropertyChanged after, so a tracking
 * context can record the edit. Child collections are EntitySets built with attach and detach
 * callbacks that set or clear the child's back-reference, which keeps both sides of each
 * association in step. Categories form a tree through ParentCategory: dbCategories holds the
 * children and tblCategory1 the parent, and the two cooperate without recursing endlessly.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Windows.Forms;
using System.ComponentModel;

namespace HomeFinances
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tblCategories")]
	public class dbCategory : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// One shared instance with an empty property name serves every PropertyChanging notice, so
		/// setters do not allocate event arguments on each change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		/// <summary>
		/// Primary key filled by the database; AutoSync.OnInsert reads the generated value back
		/// into this field after an insert.
		/// </summary>
		private System.Guid _CategID;
		
		private long _AutoNumber;
		
		private string _CatName;

		private System.Nullable<System.Guid> _ParentCategory;
		
		private bool _IsSystem;

		private bool _IsActive;
		
		private System.DateTime _RegDate;
		
		private EntitySet<dbTransaction> _dbTransactions;
		
		private EntitySet<dbBudget> _dbBudgets;
		
		private EntitySet<dbCategory> _dbCategories;

		private EntitySet<dbPlannedTransaction> _dbPlannedTransactions;

		private EntitySet<dbTransactee> _dbTransactees;
		
		/// <summary>
		/// Starts empty and unloaded, which lets the first assignment through tblCategory1 pass its
		/// change check even when the value is null.
		/// </summary>
		private EntityRef<dbCategory> _tblCategory1;
		
		public dbCategory()
		{
			// Adding an entity to a set runs its attach callback and removing one runs its detach
			// callback; each callback rewrites the child's reference to this category.
			this._dbTransactions = new EntitySet<dbTransaction>(new Action<dbTransaction>(this.attach_dbTransactions), new Action<dbTransaction>(this.detach_dbTransactions));
			this._dbBudgets = new EntitySet<dbBudget>(new Action<dbBudget>(this.attach_dbBudgets), new Action<dbBudget>(this.detach_dbBudgets));
			this._dbCategories = new EntitySet<dbCategory>(new Action<dbCategory>(this.attach_dbCategories), new Action<dbCategory>(this.detach_dbCategories));
			this._dbPlannedTransactions = new EntitySet<dbPlannedTransaction>(new Action<dbPlannedTransaction>(this.attach_dbPlannedTransactions), new Action<dbPlannedTransaction>(this.detach_dbPlannedTransactions));
			this._dbTransactees = new EntitySet<dbTransactee>(new Action<dbTransactee>(this.attach_dbTransactees), new Action<dbTransactee>(this.detach_dbTransactees));
			this._tblCategory1 = default(EntityRef<dbCategory>);
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CategID", AutoSync=AutoSync.OnInsert, DbType="UniqueIdentifier NOT NULL", IsPrimaryKey=true, IsDbGenerated=true)]
		public System.Guid CategID
		{
			get
			{
				return this._CategID;
			}
			set
			{
				// An equal value raises no events, so the entity is not marked changed.
				if ((this._CategID != value))
				{
					this.SendPropertyChanging();
					this._CategID = value;
					this.SendPropertyChanged("CategID");
				}
			}
		}
		
		/// <summary>
		/// AutoSync.Always refreshes this identity value from the database after both inserts and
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CatName", DbType="NVarChar(100)")]
		public string CatName
		{
			get
			{
				return this._CatName;
			}
			set
			{
				if ((this._CatName != value))
				{
					this.SendPropertyChanging();
					this._CatName = value;
					this.SendPropertyChanged("CatName");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ParentCategory", DbType="UniqueIdentifier")]
		public System.Nullable<System.Guid> ParentCategory
		{
			get
			{
				return this._ParentCategory;
			}
			set
			{
				if ((this._ParentCategory != value))
				{
					// Once the parent entity is loaded or assigned, the key may change only
					// through tblCategory1, so key and reference cannot disagree; a direct write
					// then throws.
					if (this._tblCategory1.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._ParentCategory = value;
					this.SendPropertyChanged("ParentCategory");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsSystem", DbType="Bit NOT NULL")]
		public bool IsSystem
		{
			get
			{
				return this._IsSystem;
			}
			set
			{
				if ((this._IsSystem != value)) 
				{
					this.SendPropertyChanging();
					this._IsSystem = value;
					this.SendPropertyChanged("IsSystem");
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
		/// Set by the database on insert and read back afterwards.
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="dbCategory_dbTransaction", Storage="_dbTransactions", ThisKey="CategID", OtherKey="Category")]
		public EntitySet<dbTransaction> dbTransactions
		{
			get
			{
				return this._dbTransactions;
			}
			set
			{
				// Assign replaces the contents of the existing set rather than the set object, so
				// the callbacks wired in the constructor stay in place.
				this._dbTransactions.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="dbCategory_dbBudget", Storage="_dbBudgets", ThisKey="CategID", OtherKey="Category")]
		public EntitySet<dbBudget> dbBudgets
		{
			get
			{
				return this._dbBudgets;
			}
			set
			{
				this._dbBudgets.Assign(value);
			}
		}
		
		/// <summary>
		/// Children of this category: rows whose ParentCategory equals this CategID.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="dbCategory_dbCategory", Storage="_dbCategories", ThisKey="CategID", OtherKey="ParentCategory")]
		public EntitySet<dbCategory> dbCategories
		{
			get
			{
				return this._dbCategories;
			}
			set
			{
				this._dbCategories.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="dbCategory_dbPlannedTransaction", Storage="_dbPlannedTransactions", ThisKey="CategID", OtherKey="Category")]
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

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="dbCategory_dbTransactee", Storage="_dbTransactees", ThisKey="CategID", OtherKey="Category")]
		public EntitySet<dbTransactee> dbTransactees
		{
			get
			{
				return this._dbTransactees;
			}
			set
			{
				this._dbTransactees.Assign(value);
			}
		}

		/// <summary>
		/// This is the child side of the self-referencing association whose parent side is
		/// dbCategories. A top-level category has its own CategID as ParentCategory.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="dbCategory_dbCategory", Storage="_tblCategory1", ThisKey="ParentCategory", OtherKey="CategID", IsForeignKey=true)]
		public dbCategory tblCategory1
		{
			get
			{
				return this._tblCategory1.Entity;
			}
			set
			{
				dbCategory previousValue = this._tblCategory1.Entity;
				// The second test lets a first assignment of null still run, marking the reference
				// assigned and setting the key to null.
				if (((previousValue != value) 
							|| (this._tblCategory1.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Clearing the reference before Remove matters: Remove calls the old
						// parent's detach_dbCategories, which sets this property to null; because
						// the previous value is already null and assigned, that nested call
						// changes nothing instead of recursing.
						this._tblCategory1.Entity = null;
						previousValue.dbCategories.Remove(this);
					}
					this._tblCategory1.Entity = value;
					if ((value != null))
					{
						// Add calls the new parent's attach_dbCategories, which assigns this
						// property again; the reference already equals value, so the nested call
						// is a no-op. The key is then written to the field directly, because the
						// ParentCategory setter would throw now that a reference is assigned.
						value.dbCategories.Add(this);
						this._ParentCategory = value.CategID;
					}
					else
					{
						// Removing the parent also clears the foreign key to null.
						this._ParentCategory = default(System.Nullable<System.Guid>);
					}
					this.SendPropertyChanged("tblCategory1");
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
		
		/// <summary>
		/// Unlike SendPropertyChanging, each call allocates arguments carrying the changed
		/// property's name.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// Runs when a transaction joins dbTransactions; the changing notice marks this category as
		/// modified before the child's reference is pointed here.
		/// </summary>
		private void attach_dbTransactions(dbTransaction entity)
		{
			this.SendPropertyChanging();
			entity.dbCategory = this;
		}
		
		/// <summary>
		/// Runs on removal from the set and clears the child's reference to this category.
		/// </summary>
		private void detach_dbTransactions(dbTransaction entity)
		{
			this.SendPropertyChanging();
			entity.dbCategory = null;
		}
		
		private void attach_dbBudgets(dbBudget entity)
		{
			this.SendPropertyChanging();
			entity.dbCategory = this;
		}
		
		private void detach_dbBudgets(dbBudget entity)
		{
			this.SendPropertyChanging();
			entity.dbCategory = null;
		}
		
		/// <summary>
		/// Setting the child's tblCategory1 also copies this CategID into the child's
		/// ParentCategory, as the setter above shows.
		/// </summary>
		private void attach_dbCategories(dbCategory entity)
		{
			this.SendPropertyChanging();
			entity.tblCategory1 = this;
		}
		
		/// <summary>
		/// Clearing the child's parent through tblCategory1 also sets its ParentCategory key to
		/// null.
		/// </summary>
		private void detach_dbCategories(dbCategory entity)
		{
			this.SendPropertyChanging();
			entity.tblCategory1 = null;
		}

		private void attach_dbPlannedTransactions(dbPlannedTransaction entity)
		{
			this.SendPropertyChanging();
			entity.dbCategory = this;
		}

		private void detach_dbPlannedTransactions(dbPlannedTransaction entity)
		{
			this.SendPropertyChanging();
			entity.dbCategory = null;
		}

		private void attach_dbTransactees(dbTransactee entity)
		{
			this.SendPropertyChanging();
			entity.dbCategory = this;
		}

		private void detach_dbTransactees(dbTransactee entity)
		{
			this.SendPropertyChanging();
			entity.dbCategory = null;
		}

		/// <summary>
		/// Returns the category name, which is null until CatName is set.
		/// </summary>
		public override string ToString()
		{
			return this.CatName;
		}
	}
}
