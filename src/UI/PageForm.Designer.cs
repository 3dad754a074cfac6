namespace Valrilio.Business.Micro.Windows.UI
{
    partial class PageForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.panelContent = new DevComponents.DotNetBar.PanelEx();
            this.actionBarMain = new Valrilio.Business.Micro.Windows.UI.Controls.ActionBar();
            this.SuspendLayout();
            // 
            // panelContent
            // 
            this.panelContent.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelContent.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelContent.Location = new System.Drawing.Point(0, 0);
            this.panelContent.Name = "panelContent";
            this.panelContent.Size = new System.Drawing.Size(644, 320);
            this.panelContent.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelContent.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelContent.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelContent.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelContent.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelContent.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Bottom;
            this.panelContent.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelContent.Style.GradientAngle = 90;
            this.panelContent.TabIndex = 103;
            // 
            // actionBarMain
            // 
            this.actionBarMain.ApplyEnabled = false;
            this.actionBarMain.CancelEnabled = true;
            this.actionBarMain.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.actionBarMain.Location = new System.Drawing.Point(0, 320);
            this.actionBarMain.Name = "actionBarMain";
            this.actionBarMain.OKEnabled = true;
            this.actionBarMain.Size = new System.Drawing.Size(644, 38);
            this.actionBarMain.TabIndex = 104;
            this.actionBarMain.ActionButtonClicked += new Valrilio.Business.Micro.Windows.Model.ActionButtonClickedEventHandler(this.actionBarMain_ActionButtonClicked);
            // 
            // PageForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(644, 358);
            this.Controls.Add(this.panelContent);
            this.Controls.Add(this.actionBarMain);
            this.DoubleBuffered = true;
            this.Name = "PageForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.PageForm_Load);
            this.Shown += new System.EventHandler(this.PageForm_Shown);
            this.ResumeLayout(false);
        }

        #endregion

        private DevComponents.DotNetBar.PanelEx panelContent;
        private Valrilio.Business.Micro.Windows.UI.Controls.ActionBar actionBarMain;
    }
}
