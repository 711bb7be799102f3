/*
 * Maps rows of dbo.tblDocuments for LINQ to SQL. Each setter raises PropertyChanging and
 * PropertyChanged only when the new value differs, and this lets the data context track edits. The
 * page collection is an EntitySet whose attach and detach callbacks set or clear each page's back
 * reference, so both sides of the link stay in step. GetPages runs its own query in a new data
 * context and returns this document's pages sorted by PageOrder.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq;

namespace HomeFinances
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tblDocuments")]
	public class dbDocument : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with an empty property name is used for every PropertyChanging call,
		/// so listeners learn only that some property is about to change, not which one.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new System.ComponentModel.PropertyChangingEventArgs(String.Empty);
		
		private System.Guid _DocumentID;
		
		private long _AutoNumber;
		
		private string _DocumentNotes;
		
		private System.DateTime _RegDate;
		
		private EntitySet<dbDocumentPage> _tblDocumentPages;
				
		public dbDocument()
		{
			// Adding a page to this set runs attach_tblDocumentPages, and removing one runs
			// detach_tblDocumentPages, which sets the page's dbDocument reference to this document
			// or to null.
			this._tblDocumentPages = new EntitySet<dbDocumentPage>(new Action<dbDocumentPage>(this.attach_tblDocumentPages), new Action<dbDocumentPage>(this.detach_tblDocumentPages));
		}
		
		/// <summary>
		/// The key is created by the database, and AutoSync.OnInsert reads the new value back into
		/// this object after the insert.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DocumentID", AutoSync=AutoSync.OnInsert, DbType="UniqueIdentifier NOT NULL", IsPrimaryKey=true, IsDbGenerated=true)]
		public System.Guid DocumentID
		{
			get
			{
				return this._DocumentID;
			}
			set
			{
				if ((this._DocumentID != value))
				{
					this.SendPropertyChanging();
					this._DocumentID = value;
					this.SendPropertyChanged("DocumentID");
				}
			}
		}
		
		/// <summary>
		/// AutoSync.Always refreshes this identity value from the database after every insert and
		/// update.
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
		
		/// <summary>
		/// UpdateCheck.Never leaves the notes out of the optimistic concurrency check that runs
		/// when changes are submitted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DocumentNotes", DbType="NText NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public string DocumentNotes
		{
			get
			{
				return this._DocumentNotes;
			}
			set
			{
				if ((this._DocumentNotes != value))
				{
					this.SendPropertyChanging();
					this._DocumentNotes = value;
					this.SendPropertyChanged("DocumentNotes");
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tblDocument_tblDocumentPage", Storage="_tblDocumentPages", ThisKey="DocumentID", OtherKey="Document")]
		public EntitySet<dbDocumentPage> dbDocumentPages
		{
			get
			{
				return this._tblDocumentPages;
			}
			set
			{
				// Assign replaces the set's contents, and the callbacks run for each page that is
				// added or removed.
				this._tblDocumentPages.Assign(value);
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
		
		private void attach_tblDocumentPages(dbDocumentPage entity)
		{
			// The change tracker is notified before the page's back reference is updated.
			this.SendPropertyChanging();
			entity.dbDocument = this;
		}
		
		private void detach_tblDocumentPages(dbDocumentPage entity)
		{
			this.SendPropertyChanging();
			entity.dbDocument = null;
		}
		
		/// <summary>
		/// The query runs against the database in a fresh context, so pages added to
		/// dbDocumentPages but not yet submitted are not included.
		/// </summary>
		public List<dbDocumentPage> GetPages() {
			FinDataClassesDataContext dc =  new FinDataClassesDataContext();
			List<dbDocumentPage> pOut = new List<dbDocumentPage>();
			// Keys are PageOrder values, so enumerating Values gives ascending order: pages stored
			// as 3, 1, 2 come back as 1, 2, 3. Two pages with the same PageOrder make Add throw an
			// ArgumentException.
			SortedDictionary<int, dbDocumentPage> pages = new SortedDictionary<int,dbDocumentPage>();
				
			var docPages = from pgs in dc.dbDocumentPages where pgs.Document == DocumentID select pgs;
			foreach (var pg in docPages) {	
				pages.Add(pg.PageOrder, pg);			
			}

			foreach (var pg in pages.Values) {
				pOut.Add(pg);
			}
			
			// A document with no stored pages returns an empty list.
			return pOut;
		}
	}
}
