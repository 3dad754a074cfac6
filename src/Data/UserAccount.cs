namespace Valrilio.Business.Micro.Windows.Data
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.UserAccounts")]
	public class UserAccount : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private EntitySet<Shipment> _FinalizedShipments;
		
		private EntitySet<Shipment> _CreatedShipments;
		
		private EntitySet<Shipment> _CancelledShipments;
		
		private EntitySet<Shipment> _EditedShipments;
		
		public UserAccount()
		{
			this._FinalizedShipments = new EntitySet<Shipment>(new Action<Shipment>(this.attach_FinalizedShipments), new Action<Shipment>(this.detach_FinalizedShipments));
			this._CreatedShipments = new EntitySet<Shipment>(new Action<Shipment>(this.attach_CreatedShipments), new Action<Shipment>(this.detach_CreatedShipments));
			this._CancelledShipments = new EntitySet<Shipment>(new Action<Shipment>(this.attach_CancelledShipments), new Action<Shipment>(this.detach_CancelledShipments));
			this._EditedShipments = new EntitySet<Shipment>(new Action<Shipment>(this.attach_EditedShipments), new Action<Shipment>(this.detach_EditedShipments));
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="UserAccount_Shipment", Storage="_FinalizedShipments", ThisKey="ID", OtherKey="FinalizeUserAccountID")]
		public EntitySet<Shipment> FinalizedShipments
		{
			get
			{
				return this._FinalizedShipments;
			}
			set
			{
				this._FinalizedShipments.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="UserAccount_Shipment1", Storage="_CreatedShipments", ThisKey="ID", OtherKey="CreateUserAccountID")]
		public EntitySet<Shipment> CreatedShipments
		{
			get
			{
				return this._CreatedShipments;
			}
			set
			{
				this._CreatedShipments.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="UserAccount_Shipment2", Storage="_CancelledShipments", ThisKey="ID", OtherKey="CancelUserAccountID")]
		public EntitySet<Shipment> CancelledShipments
		{
			get
			{
				return this._CancelledShipments;
			}
			set
			{
				this._CancelledShipments.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="UserAccount_Shipment3", Storage="_EditedShipments", ThisKey="ID", OtherKey="EditUserAccountID")]
		public EntitySet<Shipment> EditedShipments
		{
			get
			{
				return this._EditedShipments;
			}
			set
			{
				this._EditedShipments.Assign(value);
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
		
		private void attach_FinalizedShipments(Shipment entity)
		{
			this.SendPropertyChanging();
			entity.FinalizeUserAccount = this;
		}
		
		private void detach_FinalizedShipments(Shipment entity)
		{
			this.SendPropertyChanging();
			entity.FinalizeUserAccount = null;
		}
		
		private void attach_CreatedShipments(Shipment entity)
		{
			this.SendPropertyChanging();
			entity.CreateUserAccount = this;
		}
		
		private void detach_CreatedShipments(Shipment entity)
		{
			this.SendPropertyChanging();
			entity.CreateUserAccount = null;
		}
		
		private void attach_CancelledShipments(Shipment entity)
		{
			this.SendPropertyChanging();
			entity.CancelUserAccount = this;
		}
		
		private void detach_CancelledShipments(Shipment entity)
		{
			this.SendPropertyChanging();
			entity.CancelUserAccount = null;
		}
		
		private void attach_EditedShipments(Shipment entity)
		{
			this.SendPropertyChanging();
			entity.EditUserAccount = this;
		}
		
		private void detach_EditedShipments(Shipment entity)
		{
			this.SendPropertyChanging();
			entity.EditUserAccount = null;
		}
	}
}
