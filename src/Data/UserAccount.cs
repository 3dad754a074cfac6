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
		
		private EntitySet<Shipment> _Shipments;
		
		private EntitySet<Shipment> _Shipments1;
		
		private EntitySet<Shipment> _Shipments2;
		
		private EntitySet<Shipment> _Shipments3;
		
		public UserAccount()
		{
			this._Shipments = new EntitySet<Shipment>(new Action<Shipment>(this.attach_Shipments), new Action<Shipment>(this.detach_Shipments));
			this._Shipments1 = new EntitySet<Shipment>(new Action<Shipment>(this.attach_Shipments1), new Action<Shipment>(this.detach_Shipments1));
			this._Shipments2 = new EntitySet<Shipment>(new Action<Shipment>(this.attach_Shipments2), new Action<Shipment>(this.detach_Shipments2));
			this._Shipments3 = new EntitySet<Shipment>(new Action<Shipment>(this.attach_Shipments3), new Action<Shipment>(this.detach_Shipments3));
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="UserAccount_Shipment", Storage="_Shipments", ThisKey="ID", OtherKey="FinalizeUserAccountID")]
		public EntitySet<Shipment> Shipments
		{
			get
			{
				return this._Shipments;
			}
			set
			{
				this._Shipments.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="UserAccount_Shipment1", Storage="_Shipments1", ThisKey="ID", OtherKey="CreateUserAccountID")]
		public EntitySet<Shipment> Shipments1
		{
			get
			{
				return this._Shipments1;
			}
			set
			{
				this._Shipments1.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="UserAccount_Shipment2", Storage="_Shipments2", ThisKey="ID", OtherKey="CancelUserAccountID")]
		public EntitySet<Shipment> Shipments2
		{
			get
			{
				return this._Shipments2;
			}
			set
			{
				this._Shipments2.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="UserAccount_Shipment3", Storage="_Shipments3", ThisKey="ID", OtherKey="EditUserAccountID")]
		public EntitySet<Shipment> Shipments3
		{
			get
			{
				return this._Shipments3;
			}
			set
			{
				this._Shipments3.Assign(value);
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
		
		private void attach_Shipments(Shipment entity)
		{
			this.SendPropertyChanging();
			entity.UserAccount = this;
		}
		
		private void detach_Shipments(Shipment entity)
		{
			this.SendPropertyChanging();
			entity.UserAccount = null;
		}
		
		private void attach_Shipments1(Shipment entity)
		{
			this.SendPropertyChanging();
			entity.UserAccount1 = this;
		}
		
		private void detach_Shipments1(Shipment entity)
		{
			this.SendPropertyChanging();
			entity.UserAccount1 = null;
		}
		
		private void attach_Shipments2(Shipment entity)
		{
			this.SendPropertyChanging();
			entity.UserAccount2 = this;
		}
		
		private void detach_Shipments2(Shipment entity)
		{
			this.SendPropertyChanging();
			entity.UserAccount2 = null;
		}
		
		private void attach_Shipments3(Shipment entity)
		{
			this.SendPropertyChanging();
			entity.UserAccount3 = this;
		}
		
		private void detach_Shipments3(Shipment entity)
		{
			this.SendPropertyChanging();
			entity.UserAccount3 = null;
		}
	}
}
