namespace Valrilio.Business.Micro.Windows.DataContext
{
	using System.Data;
	using System.Data.Linq;
	using Valrilio.Business.Micro.Windows.Data;

	public class MicroDataContext : System.Data.Linq.DataContext
	{
		public MicroDataContext(IDbConnection connection) :
				base(connection)
		{
		}
		
		public Table<ItemCategory> ItemCategories
		{
			get
			{
				return this.GetTable<ItemCategory>();
			}
		}
		
		public Table<Manufacturer> Manufacturers
		{
			get
			{
				return this.GetTable<Manufacturer>();
			}
		}
	}
}
