/*
 * Maps rows of dbo.tblDocumentPages for LINQ to SQL, where each row holds one page's bytes, its
 * position, and the key of its parent document. The Document key column and the dbDocument
 * reference describe the same link. Setting dbDocument keeps the key and the parent's
 * dbDocumentPages set in step, while setting Document directly is blocked once the reference is
 * loaded. Setters raise change events only when the value differs.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace HomeFinances
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tblDocumentPages")]
	public class dbDocumentPage : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new System.ComponentModel.PropertyChangingEventArgs(String.Empty);
		
		private System.Guid _DocPageID;
		
		private long _AutoNumber;
		
		private System.Guid _Document;
		
		private short _PageOrder;
		
		private byte[] _Contents;
		
		private System.DateTime _RegDate;
		
		private EntityRef<dbDocument> _tblDocument;
				
		public dbDocumentPage()
		{
			// The reference starts with no value loaded or assigned, so Document can be set
			// directly until dbDocument is loaded or set.
			this._tblDocument = default(EntityRef<dbDocument>);
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DocPageID", AutoSync=AutoSync.OnInsert, DbType="UniqueIdentifier NOT NULL", IsPrimaryKey=true, IsDbGenerated=true)]
		public System.Guid DocPageID
		{
			get
			{
				return this._DocPageID;
			}
			set
			{
				if ((this._DocPageID != value))
				{
					this.SendPropertyChanging();
					this._DocPageID = value;
					this.SendPropertyChanged("DocPageID");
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Document", DbType="UniqueIdentifier NOT NULL")]
		public System.Guid Document
		{
			get
			{
				return this._Document;
			}
			set
			{
				if ((this._Document != value))
				{
					// Once the parent reference is loaded or assigned, changing the key alone
					// would make it disagree with the reference, so the key can then only change
					// through the dbDocument property.
					if (this._tblDocument.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Document = value;
					this.SendPropertyChanged("Document");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PageOrder", DbType="SmallInt NOT NULL")]
		public short PageOrder
		{
			get
			{
				return this._PageOrder;
			}
			set
			{
				if ((this._PageOrder != value))
				{
					this.SendPropertyChanging();
					this._PageOrder = value;
					this.SendPropertyChanged("PageOrder");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Contents", DbType="Image NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public byte[] Contents
		{
			get
			{
				return this._Contents;
			}
			set
			{
				// Arrays are compared by reference, so a new array with the same bytes still
				// raises the events, while editing the current array in place raises none and is
				// not seen as a change.
				if ((this._Contents != value))
				{
					this.SendPropertyChanging();
					this._Contents = value;
					this.SendPropertyChanged("Contents");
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
					this.SendPropertyChanging();
					this._RegDate = value;
					this.SendPropertyChanged("RegDate");
				}
			}
		}
		
		/// <summary>
		/// With DeleteOnNull, a page whose parent is set to null is deleted when changes are
		/// submitted, rather than left without a parent.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tblDocument_tblDocumentPage", Storage="_tblDocument", ThisKey="Document", OtherKey="DocumentID", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public dbDocument dbDocument
		{
			get
			{
				return this._tblDocument.Entity;
			}
			set
			{
				dbDocument previousValue = this._tblDocument.Entity;
				// The second test makes the first assignment run even when the value is null and
				// nothing has been loaded yet.
				if (((previousValue != value) 
							|| (this._tblDocument.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before Remove. Remove calls the parent's detach
						// callback, which sets this property to null again; at that moment the
						// previous and new values are both null and a value counts as assigned, so
						// that nested call does nothing instead of looping.
						this._tblDocument.Entity = null;
						previousValue.dbDocumentPages.Remove(this);
					}
					this._tblDocument.Entity = value;
					if ((value != null))
					{
						// Add runs the parent's attach callback, which sets this property back to
						// value; the reference already holds value, so that nested call also does
						// nothing.
						value.dbDocumentPages.Add(this);
						// The key is written to the field directly, which skips the Document
						// setter's check that would throw now that the reference is assigned.
						this._Document = value.DocumentID;
					}
					else
					{
						// Clearing the parent sets the key to the empty Guid.
						this._Document = default(System.Guid);
					}
					this.SendPropertyChanged("dbDocument");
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
