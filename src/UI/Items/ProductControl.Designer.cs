namespace Valrilio.Business.Micro.Windows.UI.Items
{
    partial class ProductControl
    {
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.labelCategory = new System.Windows.Forms.Label();
            this.comboBoxCategory = new System.Windows.Forms.ComboBox();
            this.labelManufacturer = new System.Windows.Forms.Label();
            this.comboBoxManufacturer = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();
            // 
            // labelCategory
            // 
            this.labelCategory.AutoSize = true;
            this.labelCategory.Location = new System.Drawing.Point(12, 15);
            this.labelCategory.Name = "labelCategory";
            this.labelCategory.Text = "Category:";
            // 
            // comboBoxCategory
            // 
            this.comboBoxCategory.DisplayMember = "Title";
            this.comboBoxCategory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxCategory.Location = new System.Drawing.Point(100, 12);
            this.comboBoxCategory.Name = "comboBoxCategory";
            this.comboBoxCategory.Size = new System.Drawing.Size(220, 21);
            this.comboBoxCategory.TabIndex = 0;
            this.comboBoxCategory.ValueMember = "ID";
            // 
            // labelManufacturer
            // 
            this.labelManufacturer.AutoSize = true;
            this.labelManufacturer.Location = new System.Drawing.Point(12, 42);
            this.labelManufacturer.Name = "labelManufacturer";
            this.labelManufacturer.Text = "Manufacturer:";
            // 
            // comboBoxManufacturer
            // 
            this.comboBoxManufacturer.DisplayMember = "Title";
            this.comboBoxManufacturer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxManufacturer.Location = new System.Drawing.Point(100, 39);
            this.comboBoxManufacturer.Name = "comboBoxManufacturer";
            this.comboBoxManufacturer.Size = new System.Drawing.Size(220, 21);
            this.comboBoxManufacturer.TabIndex = 1;
            this.comboBoxManufacturer.ValueMember = "ID";
            // 
            // ProductControl
            // 
            this.Controls.Add(this.labelCategory);
            this.Controls.Add(this.comboBoxCategory);
            this.Controls.Add(this.labelManufacturer);
            this.Controls.Add(this.comboBoxManufacturer);
            this.Name = "ProductControl";
            this.Size = new System.Drawing.Size(340, 75);
            this.Load += new System.EventHandler(this.ProductControl_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label labelCategory;
        private System.Windows.Forms.ComboBox comboBoxCategory;
        private System.Windows.Forms.Label labelManufacturer;
        private System.Windows.Forms.ComboBox comboBoxManufacturer;
    }
}
