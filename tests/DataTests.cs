using System;
using System.Data.Linq;
using System.Linq;
using Valrilio.Business.Micro.Windows.Data;
using Xunit;

namespace Valrilio.Business.Micro.Windows.Tests
{
    public class DataTests
    {
        static int Insert(string sql, params object[] values)
        {
            return Convert.ToInt32(Sql.Run(sql + "; SELECT LAST_INSERT_ID()", values));
        }

        /// <summary>Inserts a shipment with two items, a supplier and four user accounts; returns its ID.</summary>
        static int InsertShipment()
        {
            int supplier = Insert("INSERT INTO Suppliers () VALUES ()"), item = Insert("INSERT INTO Items () VALUES ()");
            int user = Insert("INSERT INTO UserAccounts () VALUES (), (), (), ()");
            int id = Insert(@"INSERT INTO Shipments (SupplierID, CreateUserAccountID, FinalizeUserAccountID, CancelUserAccountID, EditUserAccountID, DateCreated, DateEdited, Notes)
                VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p5, @p6)", supplier, user, user + 1, user + 2, user + 3, new DateTime(2026, 12, 1), "two boxes");
            Sql.Run("INSERT INTO ShipmentItems (ShipmentID, ItemID, Cost, QTY) VALUES (@p0, @p1, @p2, @p3), (@p0, @p1, @p2, @p3)", id, item, 2.5m, 3.0);
            return id;
        }

        [Fact]
        public void AShipmentLoadsWithItsItemsSupplierAndUserAccounts()
        {
            int id = InsertShipment();
            Shipment shipment = TestPage.Context.GetTable<Shipment>().Single(s => s.ID == id);
            Assert.Equal("two boxes", shipment.Notes);
            Assert.Equal(new DateTime(2026, 12, 1), shipment.DateCreated);
            Assert.Equal(2, shipment.ShipmentItems.Count);
            Assert.All(shipment.ShipmentItems, item => { Assert.Equal(2.5m, item.Cost); Assert.Same(shipment, item.Shipment); });
            Assert.Equal(shipment.SupplierID, shipment.Supplier.ID);
            Assert.Contains(shipment, shipment.Supplier.Shipments);
            Assert.Equal(new[] { 0, 1, 2, 3 }, new[] { shipment.CreateUserAccount, shipment.FinalizeUserAccount, shipment.CancelUserAccount, shipment.EditUserAccount }.Select(user => user.ID - shipment.CreateUserAccountID).ToArray());
        }

        [Fact]
        public void SupplierIDCannotBeSetOnceTheSupplierIsLoaded()
        {
            int id = InsertShipment();
            Shipment shipment = TestPage.Context.GetTable<Shipment>().Single(s => s.ID == id);
            Assert.NotNull(shipment.Supplier);
            Assert.Throws<ForeignKeyReferenceAlreadyHasValueException>(() => shipment.SupplierID = shipment.SupplierID + 1);
        }

        [Fact]
        public void AShipmentCanBeCancelledOrFinalizedOnlyWhileNeitherDateIsSet()
        {
            Shipment open = new Shipment(), cancelled = new Shipment { DateCancelled = DateTime.Now }, finalized = new Shipment { DateFinalized = DateTime.Now };
            Assert.True(open.CanCancel && open.CanFinalize);
            Assert.False(cancelled.CanCancel || cancelled.CanFinalize);
            Assert.False(finalized.CanCancel || finalized.CanFinalize);
        }

        [Fact]
        public void SettingAnAssociationKeepsBothSidesInStep()
        {
            Supplier first = new Supplier { ID = 1 }, second = new Supplier { ID = 2 };
            Shipment shipment = new Shipment { Supplier = first };
            shipment.Supplier = second;
            Assert.Empty(first.Shipments);
            Assert.Equal(new[] { shipment }, second.Shipments.ToArray());
            Assert.Equal(2, shipment.SupplierID);
            first.Shipments.Add(shipment);
            Assert.Same(first, shipment.Supplier);
            Assert.Empty(second.Shipments);

            ShipmentItem item = new ShipmentItem { Shipment = shipment };
            Assert.Equal(new[] { item }, shipment.ShipmentItems.ToArray());
            shipment.ShipmentItems.Remove(item);
            Assert.Null(item.Shipment);
        }
    }
}
