/*
 * Fills the category and manufacturer combo boxes of a WinForms page when it loads. Each list is
 * first reloaded from the database through the inherited DataContext, then bound as its
 * non-deleted rows ordered by title.
 */
using System.Data.Linq;
using System.Linq;
using System.Windows.Forms;
using Valrilio.Business.Micro.Windows.Model;

namespace Valrilio.Business.Micro.Windows.UI.Items
{
    public partial class ProductControl : BasePage
    {
        public ProductControl()
        {
            InitializeComponent();
            this.Title = "Product";
        }

        private void ProductControl_Load(object sender, System.EventArgs e)
        {
            PopulateCategories();
            PopulateManufacturers();
        }

        private void PopulateCategories()
        {
            // Overwrites the cached category values with database values, so rows deleted or
            // renamed elsewhere show correctly instead of stale in-memory copies.
            DataContext.Refresh(RefreshMode.OverwriteCurrentValues, DataContext.ItemCategories);
            // Only ID and Title are bound. The query is deferred and runs when the combo box
            // enumerates it.
            comboBoxCategory.DataSource = DataContext.ItemCategories.Where(a => a.Deleted == false).OrderBy(a => a.Title).Select(a => new {a.ID, a.Title});
        }

        private void PopulateManufacturers()
        {
            DataContext.Refresh(RefreshMode.OverwriteCurrentValues, DataContext.Manufacturers);
            comboBoxManufacturer.DataSource = DataContext.Manufacturers.Where(a => a.Deleted == false).OrderBy(a => a.Title).Select(a => new {a.ID, a.Title});
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components stays null unless the designer added components.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
