/*
 * PageForm hosts a BasePage control in its content panel and relays between that page and the
 * action bar docked below it. Giving the form a page through the property, or through the
 * constructor followed by Load, runs PopulateUI, which sizes the form, docks the page, loads its
 * buttons and subscribes to its events. Action bar clicks go to the page. The page's events update
 * the title, buttons and Apply state, close the form, show print dialogs or open another page
 * modally. The page is shown only after the form itself is shown.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Valrilio.Business.Micro.Windows.Model;
using Valrilio.Business.Micro.Windows.UI.Controls;
using DevComponents.DotNetBar;
using System.ComponentModel;
using System.Drawing.Printing;
using Valrilio.Utilities;

namespace Valrilio.Business.Micro.Windows.UI
{
    public partial class PageForm : BaseForm
    {
        #region Public Members
        private BasePage m_BasePageControl = null;
        public BasePage BasePageControl
        {
            get { return m_BasePageControl; }
            // The setter rebuilds the UI at once, and the Load event's later PopulateUI call then
            // finds the page already in the panel and does nothing.
            set { this.m_BasePageControl = value; PopulateUI(); }
        }
        public int SelectedID
        {
            get
            {
                // Returns 0 when no page is hosted.
                return (BasePageControl != null ) ? BasePageControl.SelectedID : 0;
            }
        }
        #endregion

        #region Constructors
        public PageForm()
        {
            InitializeComponent();
        }
        public PageForm(BasePage baseControl)
            : this()
        {
            // Only the field is set here, because PopulateUI runs from the Load handler.
            this.m_BasePageControl = baseControl;
        }
        #endregion

        #region Event Handlers
        private void PageForm_Load(object sender, EventArgs e)
        {
            this.actionBarMain.Visible = true;
            // This call builds the UI for a page that the constructor supplied.
            PopulateUI();
        }
        private void actionBarMain_ActionButtonClicked(ActionButton button, string argument)
        {
            if (BasePageControl != null)
            {
                BasePageControl.FireActionButtonClick(button, argument);
            }
        }
        private void BasePageControl_CloseRequested(object sender, EventArgs e)
        {
            // The page's DialogResult is copied before closing, so a caller of ShowDialog gets the
            // page's outcome rather than the form's own.
            this.DialogResult = BasePageControl.DialogResult;
            this.Close();
        }
        private void BasePageControl_TitleChanged(object sender, PropertyChangedEventArgs e)
        {
            this.Text = BasePageControl.Title;
        }
        private void BasePageControl_ActionButtonsChanged(object sender, PropertyChangedEventArgs e)
        {
            this.actionBarMain.ActionButtons = BasePageControl.ActionButtons;
        }
        private void BasePageControl_HasChangesChanged(object sender, PropertyChangedEventArgs e)
        {
            this.actionBarMain.ApplyEnabled = BasePageControl.HasChanges;
        }
        private void BasePageControl_ActivatePageRequested(BasePage page)
        {
            // A page requested by the hosted page opens in its own modal PageForm, which is
            // disposed once that dialog closes.
            using (PageForm pf = new PageForm(page))
            {
                pf.ShowDialog();
            }
        }
        #endregion

        #region Form Event Overrides
        private void PageForm_Shown(object sender, EventArgs e)
        {
            if (BasePageControl != null)
            {
                // The page's Show runs only after the form is visible, not during Load.
                BasePageControl.Show();
            }
        }
        protected void BasePageControl_Printed(object sender, PrintDocument document, bool preview)
        {
            // A null document is ignored. A preview request opens the preview dialog, and
            // otherwise the user must confirm the print dialog before anything prints.
            if (document != null)
            {
                if (preview)
                {
                    using (PrintPreviewDialog ppd = new PrintPreviewDialog())
                    {
                        ppd.Document = document;
                        ppd.ShowIcon = false;
                        ppd.UseAntiAlias = true;
                        ppd.ShowDialog();
                    }
                }
                else
                {
                    using (PrintDialog pd = new PrintDialog())
                    {
                        pd.Document = document;

                        pd.AllowPrintToFile = false;
                        pd.UseEXDialog = true;
                        pd.AllowSomePages = true;
                        pd.ShowNetwork = true;

                        if (pd.ShowDialog() == DialogResult.OK)
                        {
                            // The settings from the dialog, such as printer and page range, are
                            // applied to the document before Print so the user's choices take
                            // effect.
                            pd.Document.PrinterSettings = pd.PrinterSettings;
                            pd.Document.Print();
                        }
                    }
                }
            }
        }
        #endregion

        #region Private Functions
        private void PopulateUI()
        {
            // If this page is already hosted, nothing runs, so repeated calls cost nothing. A null
            // page is never contained, so it leaves the panel empty.
            if(!this.panelContent.Controls.Contains(BasePageControl))
            {
                this.panelContent.Controls.Clear();

                if (BasePageControl != null)
                {
                    // A 644×320 page with the 38-pixel action bar gives a client area of 644×358.
                    this.ClientSize = new System.Drawing.Size(BasePageControl.Width, BasePageControl.Height + this.actionBarMain.Height);
                    BasePageControl.Dock = DockStyle.Fill;
                    this.panelContent.Controls.Add(BasePageControl);

                    this.actionBarMain.UpdateButtons(BasePageControl.ActionButtons);

                    // Handlers are removed before being added, so a page hosted again is never
                    // subscribed twice.
                    BasePageControl.ActionButtonsChanged -= BasePageControl_ActionButtonsChanged;
                    BasePageControl.TitleChanged -= BasePageControl_TitleChanged;
                    BasePageControl.CloseRequested -= BasePageControl_CloseRequested;
                    BasePageControl.HasChangesChanged -= BasePageControl_HasChangesChanged;
                    BasePageControl.ActivatePageRequested -= BasePageControl_ActivatePageRequested;
                    BasePageControl.Printed -= BasePageControl_Printed;

                    BasePageControl.ActionButtonsChanged += BasePageControl_ActionButtonsChanged;
                    BasePageControl.TitleChanged += BasePageControl_TitleChanged;
                    BasePageControl.CloseRequested += BasePageControl_CloseRequested;
                    BasePageControl.HasChangesChanged += BasePageControl_HasChangesChanged;
                    BasePageControl.ActivatePageRequested += BasePageControl_ActivatePageRequested;
                    BasePageControl.Printed += BasePageControl_Printed;

                    // The window icon is built from the page's TitleImage at 16 pixels.
                    this.Icon = Images.ToIcon(BasePageControl.TitleImage, 16, true);
                    this.Text = BasePageControl.Title;
                }
            }
        }
        #endregion
    }
}
