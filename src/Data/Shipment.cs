/*
 * Maps a shipment row and its line items to LINQ to SQL entities. Shipment holds the columns of
 * dbo.Shipments plus foreign keys to a supplier and four user accounts, and each key has a
 * matching EntityRef property whose setter keeps the key, the reference and the other side's
 * collection in step. Every setter raises PropertyChanging before writing and PropertyChanged
 * after, which lets a DataContext track edits as they happen. ShipmentItems is an EntitySet whose
 * attach and detach callbacks set each item's Shipment reference, so linking from either end
 * updates both. ShipmentEditCheckResult is a separate holder for an editor ID and an edit time.
 */
namespace Valrilio.Business.Micro.Windows.Data
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Shipments")]
	public class Shipment : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with an empty property name is passed on every PropertyChanging
		/// raise, so announcing a change allocates nothing; listeners learn only that some property
		/// of this object is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private int _SupplierID;
		
		private int _CreateUserAccountID;
		
		private System.Nullable<int> _FinalizeUserAccountID;
		
		private System.Nullable<int> _CancelUserAccountID;
		
		private int _EditUserAccountID;
		
		private string _Code;
		
		private System.Nullable<decimal> _ShippingCost;
		
		private string _SupplierOrderCode;
		
		private string _TrackingNumbers;
		
		private string _Notes;
		
		private System.DateTime _DateCreated;
		
		private System.DateTime _DateEdited;
		
		private System.Nullable<System.DateTime> _DateFinalized;
		
		private System.Nullable<System.DateTime> _DateCancelled;
		
		private bool _Deleted;

		private System.Data.Linq.Binary _EditStamp;
		
		private EntitySet<ShipmentItem> _ShipmentItems;
		
		private EntityRef<Supplier> _Supplier;

		private EntityRef<UserAccount> _FinalizeUserAccount;
		
		private EntityRef<UserAccount> _CreateUserAccount;
		
		private EntityRef<UserAccount> _CancelUserAccount;
		
		private EntityRef<UserAccount> _EditUserAccount;
		
		public Shipment()
		{
			// The callbacks run whenever an item is added to or removed from ShipmentItems,
			// including through Assign, and set or clear that item's Shipment, which keeps the
			// item's ShipmentID and Shipment reference in step with the collection.
			this._ShipmentItems = new EntitySet<ShipmentItem>(new Action<ShipmentItem>(this.attach_ShipmentItems), new Action<ShipmentItem>(this.detach_ShipmentItems));
			// A default EntityRef holds no entity and reports HasLoadedOrAssignedValue as false,
			// which the key setters below rely on to allow writing a raw ID before any reference
			// is set.
			this._Supplier = default(EntityRef<Supplier>);
			this._FinalizeUserAccount = default(EntityRef<UserAccount>);
			this._CreateUserAccount = default(EntityRef<UserAccount>);
			this._CancelUserAccount = default(EntityRef<UserAccount>);
			this._EditUserAccount = default(EntityRef<UserAccount>);
		}
		
		/// <summary>
		/// The database assigns this identity on insert and AutoSync.OnInsert copies it back into
		/// _ID once the insert runs, so a new Shipment reads 0 until then.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		public int ID
		{
			get
			{
				return this._ID;
			}
			set
			{
				// The equality test keeps an unchanged write from raising events; every column
				// setter in this file uses the same guard.
				if ((this._ID != value))
				{
					this.SendPropertyChanging();
					this._ID = value;
					this.SendPropertyChanged("ID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SupplierID", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int SupplierID
		{
			get
			{
				return this._SupplierID;
			}
			set
			{
				if ((this._SupplierID != value))
				{
					// Once a Supplier entity has been loaded or assigned, writing the raw key
					// would leave the two pointing at different rows, so the change must go
					// through the Supplier property, which writes _SupplierID directly and skips
					// this check.
					if (this._Supplier.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._SupplierID = value;
					this.SendPropertyChanged("SupplierID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreateUserAccountID", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int CreateUserAccountID
		{
			get
			{
				return this._CreateUserAccountID;
			}
			set
			{
				if ((this._CreateUserAccountID != value))
				{
					if (this._CreateUserAccount.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._CreateUserAccountID = value;
					this.SendPropertyChanged("CreateUserAccountID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FinalizeUserAccountID", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> FinalizeUserAccountID
		{
			get
			{
				return this._FinalizeUserAccountID;
			}
			set
			{
				// Lifted inequality on Nullable<int> treats null and a number as different, so
				// clearing the key from 5 to null raises events, while writing null over null does
				// not.
				if ((this._FinalizeUserAccountID != value))
				{
					if (this._FinalizeUserAccount.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._FinalizeUserAccountID = value;
					this.SendPropertyChanged("FinalizeUserAccountID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CancelUserAccountID", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> CancelUserAccountID
		{
			get
			{
				return this._CancelUserAccountID;
			}
			set
			{
				if ((this._CancelUserAccountID != value))
				{
					if (this._CancelUserAccount.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._CancelUserAccountID = value;
					this.SendPropertyChanged("CancelUserAccountID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EditUserAccountID", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int EditUserAccountID
		{
			get
			{
				return this._EditUserAccountID;
			}
			set
			{
				if ((this._EditUserAccountID != value))
				{
					if (this._EditUserAccount.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._EditUserAccountID = value;
					this.SendPropertyChanged("EditUserAccountID");
				}
			}
		}
		
		/// <summary>
		/// Marked as database-generated with AutoSync.Always, so the column is read back after each
		/// insert and update, and a value set here is replaced by the stored one.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Code", AutoSync=AutoSync.Always, DbType="VarChar(21)", IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		public string Code
		{
			get
			{
				return this._Code;
			}
			set
			{
				if ((this._Code != value))
				{
					this.SendPropertyChanging();
					this._Code = value;
					this.SendPropertyChanged("Code");
				}
			}
		}
		
		/// <summary>
		/// Nullable Money column: null means no cost has been recorded, which is distinct from a
		/// cost of 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ShippingCost", DbType="Money", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> ShippingCost
		{
			get
			{
				return this._ShippingCost;
			}
			set
			{
				if ((this._ShippingCost != value))
				{
					this.SendPropertyChanging();
					this._ShippingCost = value;
					this.SendPropertyChanged("ShippingCost");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SupplierOrderCode", DbType="VarChar(256)", UpdateCheck=UpdateCheck.Never)]
		public string SupplierOrderCode
		{
			get
			{
				return this._SupplierOrderCode;
			}
			set
			{
				if ((this._SupplierOrderCode != value))
				{
					this.SendPropertyChanging();
					this._SupplierOrderCode = value;
					this.SendPropertyChanged("SupplierOrderCode");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrackingNumbers", DbType="VarChar(1024)", UpdateCheck=UpdateCheck.Never)]
		public string TrackingNumbers
		{
			get
			{
				return this._TrackingNumbers;
			}
			set
			{
				if ((this._TrackingNumbers != value))
				{
					this.SendPropertyChanging();
					this._TrackingNumbers = value;
					this.SendPropertyChanged("TrackingNumbers");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Notes", DbType="VarChar(1024)", UpdateCheck=UpdateCheck.Never)]
		public string Notes
		{
			get
			{
				return this._Notes;
			}
			set
			{
				if ((this._Notes != value))
				{
					this.SendPropertyChanging();
					this._Notes = value;
					this.SendPropertyChanged("Notes");
				}
			}
		}
		
		/// <summary>
		/// DateTime cannot be null, so an unset DateCreated or DateEdited holds DateTime.MinValue,
		/// which lies outside the SQL Server datetime range and fails when submitted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DateCreated", DbType="DateTime NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public System.DateTime DateCreated
		{
			get
			{
				return this._DateCreated;
			}
			set
			{
				if ((this._DateCreated != value))
				{
					this.SendPropertyChanging();
					this._DateCreated = value;
					this.SendPropertyChanged("DateCreated");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DateEdited", DbType="DateTime NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public System.DateTime DateEdited
		{
			get
			{
				return this._DateEdited;
			}
			set
			{
				if ((this._DateEdited != value))
				{
					this.SendPropertyChanging();
					this._DateEdited = value;
					this.SendPropertyChanged("DateEdited");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DateFinalized", DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<System.DateTime> DateFinalized
		{
			get
			{
				return this._DateFinalized;
			}
			set
			{
				if ((this._DateFinalized != value))
				{
					this.SendPropertyChanging();
					this._DateFinalized = value;
					this.SendPropertyChanged("DateFinalized");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DateCancelled", DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<System.DateTime> DateCancelled
		{
			get
			{
				return this._DateCancelled;
			}
			set
			{
				if ((this._DateCancelled != value))
				{
					this.SendPropertyChanging();
					this._DateCancelled = value;
					this.SendPropertyChanged("DateCancelled");
				}
			}
		}
		
		/// <summary>
		/// A stored flag only; setting it changes this column and does not remove the row or touch
		/// its items.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Deleted", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool Deleted
		{
			get
			{
				return this._Deleted;
			}
			set
			{
				if ((this._Deleted != value))
				{
					this.SendPropertyChanging();
					this._Deleted = value;
					this.SendPropertyChanged("Deleted");
				}
			}
		}
		
		/// <summary>
		/// IsVersion makes LINQ to SQL put the loaded rowversion in the WHERE clause of updates and
		/// deletes, so a row changed elsewhere since loading matches nothing and SubmitChanges
		/// reports a change conflict; with UpdateCheck.Never on every other column, this stamp is
		/// the only check, and AutoSync.Always reloads the new stamp after each write.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EditStamp", AutoSync=AutoSync.Always, DbType="rowversion NOT NULL", CanBeNull=false, IsDbGenerated=true, IsVersion=true, UpdateCheck=UpdateCheck.Never)]
		public System.Data.Linq.Binary EditStamp
		{
			get
			{
				return this._EditStamp;
			}
			set
			{
				if ((this._EditStamp != value))
				{
					this.SendPropertyChanging();
					this._EditStamp = value;
					this.SendPropertyChanged("EditStamp");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Shipment_ShipmentItem", Storage="_ShipmentItems", ThisKey="ID", OtherKey="ShipmentID")]
		public EntitySet<ShipmentItem> ShipmentItems
		{
			get
			{
				return this._ShipmentItems;
			}
			set
			{
				// Assign replaces the contents of the existing set rather than the set itself, so
				// the attach and detach callbacks still run for each item added or dropped.
				this._ShipmentItems.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Supplier_Shipment", Storage="_Supplier", ThisKey="SupplierID", OtherKey="ID", IsForeignKey=true)]
		public Supplier Supplier
		{
			get
			{
				return this._Supplier.Entity;
			}
			set
			{
				// The previous supplier is captured first so it can be unlinked after this
				// reference changes.
				Supplier previousValue = this._Supplier.Entity;
				// The second test lets the first assignment to an unloaded reference go through
				// even when the value equals what it holds, such as null, so the reference becomes
				// marked as assigned and the raw SupplierID setter then refuses writes.
				if (((previousValue != value) 
							|| (this._Supplier.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Clearing the reference before Remove means a callback from the
						// supplier's side that sets Supplier to null finds null already held on an
						// assigned reference, so this setter returns without running again.
						this._Supplier.Entity = null;
						previousValue.Shipments.Remove(this);
					}
					this._Supplier.Entity = value;
					if ((value != null))
					{
						value.Shipments.Add(this);
						// The key is copied from the supplier's current ID, which is 0 for a
						// supplier not yet inserted.
						this._SupplierID = value.ID;
					}
					else
					{
						// SupplierID is NOT NULL, so removing the supplier leaves the key at 0
						// rather than null.
						this._SupplierID = default(int);
					}
					this.SendPropertyChanged("Supplier");
				}
			}
		}
		
		/// <summary>
		/// FinalizeUserAccount, CreateUserAccount, CancelUserAccount and EditUserAccount follow the
		/// Supplier pattern, each tied to its own key and to its own collection on UserAccount, so
		/// one account can fill several roles on the same shipment.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="UserAccount_Shipment", Storage="_FinalizeUserAccount", ThisKey="FinalizeUserAccountID", OtherKey="ID", IsForeignKey=true)]
		public UserAccount FinalizeUserAccount
		{
			get
			{
				return this._FinalizeUserAccount.Entity;
			}
			set
			{
				UserAccount previousValue = this._FinalizeUserAccount.Entity;
				if (((previousValue != value) 
							|| (this._FinalizeUserAccount.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._FinalizeUserAccount.Entity = null;
						previousValue.FinalizedShipments.Remove(this);
					}
					this._FinalizeUserAccount.Entity = value;
					if ((value != null))
					{
						value.FinalizedShipments.Add(this);
						this._FinalizeUserAccountID = value.ID;
					}
					else
					{
						// The finalizing key is nullable, so clearing the account sets it to null,
						// unlike the create and edit keys, which fall back to 0.
						this._FinalizeUserAccountID = default(Nullable<int>);
					}
					this.SendPropertyChanged("FinalizeUserAccount");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="UserAccount_Shipment1", Storage="_CreateUserAccount", ThisKey="CreateUserAccountID", OtherKey="ID", IsForeignKey=true)]
		public UserAccount CreateUserAccount
		{
			get
			{
				return this._CreateUserAccount.Entity;
			}
			set
			{
				UserAccount previousValue = this._CreateUserAccount.Entity;
				if (((previousValue != value) 
							|| (this._CreateUserAccount.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._CreateUserAccount.Entity = null;
						previousValue.CreatedShipments.Remove(this);
					}
					this._CreateUserAccount.Entity = value;
					if ((value != null))
					{
						value.CreatedShipments.Add(this);
						this._CreateUserAccountID = value.ID;
					}
					else
					{
						this._CreateUserAccountID = default(int);
					}
					this.SendPropertyChanged("CreateUserAccount");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="UserAccount_Shipment2", Storage="_CancelUserAccount", ThisKey="CancelUserAccountID", OtherKey="ID", IsForeignKey=true)]
		public UserAccount CancelUserAccount
		{
			get
			{
				return this._CancelUserAccount.Entity;
			}
			set
			{
				UserAccount previousValue = this._CancelUserAccount.Entity;
				if (((previousValue != value) 
							|| (this._CancelUserAccount.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._CancelUserAccount.Entity = null;
						previousValue.CancelledShipments.Remove(this);
					}
					this._CancelUserAccount.Entity = value;
					if ((value != null))
					{
						value.CancelledShipments.Add(this);
						this._CancelUserAccountID = value.ID;
					}
					else
					{
						this._CancelUserAccountID = default(Nullable<int>);
					}
					this.SendPropertyChanged("CancelUserAccount");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="UserAccount_Shipment3", Storage="_EditUserAccount", ThisKey="EditUserAccountID", OtherKey="ID", IsForeignKey=true)]
		public UserAccount EditUserAccount
		{
			get
			{
				return this._EditUserAccount.Entity;
			}
			set
			{
				UserAccount previousValue = this._EditUserAccount.Entity;
				if (((previousValue != value) 
							|| (this._EditUserAccount.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._EditUserAccount.Entity = null;
						previousValue.EditedShipments.Remove(this);
					}
					this._EditUserAccount.Entity = value;
					if ((value != null))
					{
						value.EditedShipments.Add(this);
						this._EditUserAccountID = value.ID;
					}
					else
					{
						this._EditUserAccountID = default(int);
					}
					this.SendPropertyChanged("EditUserAccount");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Raised before a field is written so a change tracker can record the original values
		/// first; the shared empty-name arguments are sent each time.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Raised after the write with the property's name, allocating new arguments on each call.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// Runs when an item joins ShipmentItems; setting entity.Shipment runs the item's setter,
		/// which copies this ID into ShipmentID and removes the item from any earlier shipment's
		/// collection.
		/// </summary>
		private void attach_ShipmentItems(ShipmentItem entity)
		{
			this.SendPropertyChanging();
			entity.Shipment = this;
		}
		
		/// <summary>
		/// Runs when an item leaves ShipmentItems; clearing its Shipment sets the item's ShipmentID
		/// to 0.
		/// </summary>
		private void detach_ShipmentItems(ShipmentItem entity)
		{
			this.SendPropertyChanging();
			entity.Shipment = null;
		}

        /// <summary>
        /// Computed from the two dates and not mapped to a column, so it cannot be translated
        /// inside a LINQ to SQL query; a shipment with DateFinalized set and DateCancelled null
        /// gives false.
        /// </summary>
        public bool CanCancel { get { return !this.DateCancelled.HasValue && !this.DateFinalized.HasValue; } }

        /// <summary>
        /// Uses the same test as CanCancel, so the two are always equal, true only while the
        /// shipment is neither cancelled nor finalized.
        /// </summary>
        public bool CanFinalize { get { return !this.DateCancelled.HasValue && !this.DateFinalized.HasValue; } }
    }

	/// <summary>
	/// Holds an EditUserAccountID and DateEdited pair mapped by column name; it has no table
	/// mapping and raises no change events, so edits to it are reported to no listener.
	/// </summary>
	public class ShipmentEditCheckResult
	{
		
		private int _EditUserAccountID;
		
		private System.DateTime _DateEdited;

		public ShipmentEditCheckResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EditUserAccountID", DbType="Int NOT NULL")]
		public int EditUserAccountID
		{
			get
			{
				return this._EditUserAccountID;
			}
			set
			{
				if ((this._EditUserAccountID != value))
				{
					this._EditUserAccountID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DateEdited", DbType="DateTime NOT NULL")]
		public System.DateTime DateEdited
		{
			get
			{
				return this._DateEdited;
			}
			set
			{
				if ((this._DateEdited != value))
				{
					this._DateEdited = value;
				}
			}
		}
	}
}
