namespace Valrilio.Business.Micro.Windows.Data
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Items")]
	public class Item : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private EntitySet<ShipmentItem> _ShipmentItems;
		
		public Item()
		{
			this._ShipmentItems = new EntitySet<ShipmentItem>(new Action<ShipmentItem>(this.attach_ShipmentItems), new Action<ShipmentItem>(this.detach_ShipmentItems));
		}
		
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Item_ShipmentItem", Storage="_ShipmentItems", ThisKey="ID", OtherKey="ItemID")]
		public EntitySet<ShipmentItem> ShipmentItems
		{
			get
			{
				return this._ShipmentItems;
			}
			set
			{
				this._ShipmentItems.Assign(value);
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
		
		private void attach_ShipmentItems(ShipmentItem entity)
		{
			this.SendPropertyChanging();
			entity.Item = this;
		}
		
		private void detach_ShipmentItems(ShipmentItem entity)
		{
			this.SendPropertyChanging();
			entity.Item = null;
		}
	}
}
