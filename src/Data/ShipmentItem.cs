/*
 * Maps a dbo.ShipmentItems row, holding a cost and a quantity and linked to one Shipment and one
 * Item through raw keys and matching EntityRef properties. As in Shipment, each setter raises
 * PropertyChanging before writing and PropertyChanged after, and the reference setters keep the
 * key, the reference and the other side's ShipmentItems collection in step. Unlike Shipment, no
 * column sets UpdateCheck and there is no version column, so LINQ to SQL checks updates and
 * deletes against the original values of the columns.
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ShipmentItems")]
	public class ShipmentItem : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private int _ShipmentID;
		
		private int _ItemID;
		
		private decimal _Cost;
		
		private double _QTY;
		
		private bool _Deleted;
		
		private EntityRef<Item> _Item;
		
		private EntityRef<Shipment> _Shipment;
		
		public ShipmentItem()
		{
			this._Item = default(EntityRef<Item>);
			this._Shipment = default(EntityRef<Shipment>);
		}
		
		/// <summary>
		/// Identity assigned by the database and copied back after insert by AutoSync.OnInsert;
		/// until then it reads 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ID
		{
			get
			{
				return this._ID;
			}
			set
			{
				if ((this._ID != value))
				{
					this.SendPropertyChanging();
					this._ID = value;
					this.SendPropertyChanged("ID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ShipmentID", DbType="Int NOT NULL")]
		public int ShipmentID
		{
			get
			{
				return this._ShipmentID;
			}
			set
			{
				if ((this._ShipmentID != value))
				{
					// Refuses a raw key change once the Shipment reference is loaded or assigned;
					// linking through Shipment, or adding to Shipment.ShipmentItems, writes
					// _ShipmentID directly instead.
					if (this._Shipment.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._ShipmentID = value;
					this.SendPropertyChanged("ShipmentID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ItemID", DbType="Int NOT NULL")]
		public int ItemID
		{
			get
			{
				return this._ItemID;
			}
			set
			{
				if ((this._ItemID != value))
				{
					if (this._Item.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._ItemID = value;
					this.SendPropertyChanged("ItemID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cost", DbType="Money NOT NULL")]
		public decimal Cost
		{
			get
			{
				return this._Cost;
			}
			set
			{
				if ((this._Cost != value))
				{
					this.SendPropertyChanging();
					this._Cost = value;
					this.SendPropertyChanged("Cost");
				}
			}
		}
		
		/// <summary>
		/// Stored as a SQL Float, so fractional amounts such as 2.5 are allowed, and the equality
		/// guard compares exact double values.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_QTY", DbType="Float NOT NULL")]
		public double QTY
		{
			get
			{
				return this._QTY;
			}
			set
			{
				if ((this._QTY != value))
				{
					this.SendPropertyChanging();
					this._QTY = value;
					this.SendPropertyChanged("QTY");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Deleted", DbType="Bit NOT NULL")]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Item_ShipmentItem", Storage="_Item", ThisKey="ItemID", OtherKey="ID", IsForeignKey=true)]
		public Item Item
		{
			get
			{
				return this._Item.Entity;
			}
			set
			{
				Item previousValue = this._Item.Entity;
				// A different item, or a first assignment to an unloaded reference, proceeds;
				// either marks the reference as assigned and locks the raw ItemID setter.
				if (((previousValue != value) 
							|| (this._Item.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Item.Entity = null;
						previousValue.ShipmentItems.Remove(this);
					}
					this._Item.Entity = value;
					if ((value != null))
					{
						value.ShipmentItems.Add(this);
						this._ItemID = value.ID;
					}
					else
					{
						this._ItemID = default(int);
					}
					this.SendPropertyChanged("Item");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Shipment_ShipmentItem", Storage="_Shipment", ThisKey="ShipmentID", OtherKey="ID", IsForeignKey=true)]
		public Shipment Shipment
		{
			get
			{
				return this._Shipment.Entity;
			}
			set
			{
				Shipment previousValue = this._Shipment.Entity;
				// Trace of Shipment.ShipmentItems.Add(item): attach_ShipmentItems sets
				// item.Shipment, this setter stores the shipment in _Shipment and calls
				// ShipmentItems.Add, and any reentrant set that follows finds the same shipment
				// already assigned and skips, ending the loop.
				if (((previousValue != value) 
							|| (this._Shipment.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Clearing the old reference before Remove lets the old shipment's detach
						// callback, which sets Shipment to null, find null already assigned and
						// return at once.
						this._Shipment.Entity = null;
						previousValue.ShipmentItems.Remove(this);
					}
					this._Shipment.Entity = value;
					if ((value != null))
					{
						value.ShipmentItems.Add(this);
						// ShipmentID takes the shipment's current ID, which is 0 for a shipment
						// not yet inserted.
						this._ShipmentID = value.ID;
					}
					else
					{
						// ShipmentID is NOT NULL, so an item with no shipment carries 0.
						this._ShipmentID = default(int);
					}
					this.SendPropertyChanged("Shipment");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Sends the shared empty-name arguments before each field write so a tracker can capture
		/// original values first.
		/// </summary>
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
