/*
 * The tests check the category and manufacturer lists of a product page against rows written
 * directly into the database. They clear both tables and insert known rows, then open a
 * ProductControl in a PageForm and read the text each list shows. They open the page again after
 * changing a row.
 */
using System.Linq;
using System.Windows.Forms;
using Valrilio.Business.Micro.Windows.UI;
using Valrilio.Business.Micro.Windows.UI.Items;
using Xunit;

namespace Valrilio.Business.Micro.Windows.Tests
{
    public class ProductControlTests
    {
        /// <summary>The titles that each list of a product page shows, as a PageForm hosts it.</summary>
        static string[][] ListedTitles()
        {
            string[][] titles = null;
            Ui.WhenOpen<PageForm>(form =>
            {
                // The combo boxes are looked up by name through all nested controls, and
                // GetItemText yields the text each item displays.
                titles = new[] { "comboBoxCategory", "comboBoxManufacturer" }.Select(name => (ComboBox)form.Controls.Find(name, true).Single())
                    .Select(combo => combo.Items.Cast<object>().Select(combo.GetItemText).ToArray()).ToArray();
                form.Close();
            });
            Ui.Check(new PageForm(new ProductControl()).ShowDialog());
            return titles;
        }

        [Fact]
        public void TheListsShowTheCategoriesAndManufacturersNotDeletedByTitle()
        {
            // Each table gets three rows with one of them marked deleted, so the expected lists
            // leave that row out and sort the other two by title: Tools and Books become Books,
            // Tools.
            Sql.Run(@"DELETE FROM ItemCategories; DELETE FROM Manufacturers;
                INSERT INTO ItemCategories (Title, Deleted) VALUES (@p0, 0), (@p1, 1), (@p2, 0);
                INSERT INTO Manufacturers (Title, Deleted) VALUES (@p3, 0), (@p4, 1), (@p5, 0)", "Tools", "Old", "Books", "Zeta", "Gone", "Acme");
            string[][] titles = ListedTitles();
            Assert.Equal(new[] { "Books", "Tools" }, titles[0]);
            Assert.Equal(new[] { "Acme", "Zeta" }, titles[1]);

            // Renaming Tools to Albums and opening a fresh page shows that the lists are read
            // again from the database, giving Albums, Books.
            Sql.Run("UPDATE ItemCategories SET Title = @p0 WHERE Title = @p1", "Albums", "Tools");
            Assert.Equal(new[] { "Albums", "Books" }, ListedTitles()[0]);
        }
    }
}
