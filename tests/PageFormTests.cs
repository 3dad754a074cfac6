/*
 * Tests drive PageForm through the program's entry point and through TestPage, which passes close,
 * open and print requests on to BasePage. Each test registers Ui.WhenOpen handlers before showing
 * a form modally, because ShowDialog blocks until the form closes. The handlers then act on the
 * open form from its own message loop. Ui.Check wraps the blocking call so that any exception
 * raised inside a handler is rethrown in the test. Assertions on values captured by the handlers
 * run only after the form has closed.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Valrilio.Business.Micro.Windows.Model;
using Valrilio.Business.Micro.Windows.UI;
using Valrilio.Business.Micro.Windows.UI.Reports;
using Xunit;

namespace Valrilio.Business.Micro.Windows.Tests
{
    public class PageFormTests
    {
        /// <summary>
        /// Texts are sorted so that assertions do not depend on the order in which the bar lays out
        /// its buttons.
        /// </summary>
        static string[] ButtonTexts(Form form)
        {
            return Ui.BarButtons(form).Select(b => b.Text).OrderBy(t => t).ToArray();
        }

        [Fact]
        public void TheProgramOpensTheProductPageOrThePopularityReportAndCloseClosesIt()
        {
            string title = null;
            string[] buttons = null;
            BasePage report = null;
            Ui.WhenOpen<PageForm>(form =>
            {
                title = form.Text;
                buttons = ButtonTexts(form);
                // Closing the form lets the entry point return, so Invoke, and with it the test,
                // can go on.
                Ui.BarButton(form, "Close").PerformClick();
            });
            // An empty argument array is expected to open the product page, with Close as its only
            // bar button.
            Ui.Check(typeof(PageForm).Assembly.EntryPoint.Invoke(null, new object[] { new string[0] }));
            Assert.Equal("Product", title);
            Assert.Equal(new[] { "Close" }, buttons);

            Ui.WhenOpen<PageForm>(form => { report = form.BasePageControl; form.Close(); });
            // With "popularity" as the argument, the hosted page is expected to be a
            // PopularityReportControl.
            Ui.Check(typeof(PageForm).Assembly.EntryPoint.Invoke(null, new object[] { new[] { "popularity" } }));
            Assert.IsType<PopularityReportControl>(report);
        }

        [Fact]
        public void ABarButtonReachesThePageAndCancelClosesTheForm()
        {
            TestPage page = new TestPage { ActionButtons = ActionButton.Save | ActionButton.Cancel };
            List<ActionButton> clicked = new List<ActionButton>();
            page.ActionButtonClicked += (button, argument) => clicked.Add(button);
            Ui.WhenOpen<PageForm>(form =>
            {
                // The Save flag shows as a button labelled "OK", so this click is expected to be
                // reported as Save before Cancel.
                Ui.BarButton(form, "OK").PerformClick();
                Ui.BarButton(form, "Cancel").PerformClick();
            });
            Assert.Equal(DialogResult.Cancel, Ui.Check(new PageForm(page).ShowDialog()));
            Assert.Equal(new[] { ActionButton.Save, ActionButton.Cancel }, clicked.ToArray());
        }

        [Fact]
        public void ThePageChangesTheFormTextAndTheBarAndHasChangesEnablesApply()
        {
            TestPage page = new TestPage { Title = "First", ActionButtons = ActionButton.Apply | ActionButton.Close };
            Ui.WhenOpen<PageForm>(form =>
            {
                Assert.Equal("First", form.Text);
                Assert.False(Ui.BarButton(form, "Apply").Enabled);
                page.HasChanges = true;
                Assert.True(Ui.BarButton(form, "Apply").Enabled);
                page.Title = "Second";
                // The bar follows a later change of flags while the form is open, so Save, Print
                // and Close sort as "Close", "OK", "Print".
                page.ActionButtons = ActionButton.Save | ActionButton.Print | ActionButton.Close;
                Assert.Equal("Second", form.Text);
                Assert.Equal(new[] { "Close", "OK", "Print" }, ButtonTexts(form));
                form.Close();
            });
            Ui.Check(new PageForm(page).ShowDialog());
        }

        [Fact]
        public void APageThatAsksToCloseClosesTheFormWithItsDialogResult()
        {
            TestPage page = new TestPage();
            // The dialog result that the page passes in becomes the value that ShowDialog returns.
            Ui.WhenOpen<PageForm>(form => page.Close(DialogResult.Yes));
            Assert.Equal(DialogResult.Yes, Ui.Check(new PageForm(page).ShowDialog()));
        }

        [Fact]
        public void AnotherPageOpensInASecondPageForm()
        {
            TestPage page = new TestPage(), other = new TestPage { Title = "Other" };
            string otherText = null;
            Ui.WhenOpen<PageForm>(form => { page.Open(other); form.Close(); });
            // The match makes this handler skip the first form, which the unmatched handler above
            // has already taken, and wait for the form that hosts the other page.
            Ui.WhenOpen<PageForm>(form => { otherText = form.Text; form.Close(); }, form => form.BasePageControl == other);
            Ui.Check(new PageForm(page).ShowDialog());
            Assert.Equal("Other", otherText);
        }

        static PrintDocument Document()
        {
            PrintDocument document = new PrintDocument();
            document.PrintPage += (sender, e) => e.Graphics.DrawString("Shipment", SystemFonts.DefaultFont, Brushes.Black, 10, 10);
            return document;
        }

        [Fact]
        public void APreviewShowsTheDocumentInAPrintPreview()
        {
            TestPage page = new TestPage();
            PrintDocument document = Document(), previewed = null;
            Ui.WhenOpen<PageForm>(form => { page.Hand(document, true); form.Close(); });
            // Assert.Same checks that the preview shows the very document the page handed over,
            // not a copy.
            Ui.WhenOpen<PrintPreviewDialog>(dialog => { previewed = dialog.Document; dialog.Close(); });
            Ui.Check(new PageForm(page).ShowDialog());
            Assert.Same(document, previewed);
        }

        [Fact]
        public void PrintingWithoutPreviewPrintsToTheDefaultPrinter()
        {
            TestPage page = new TestPage();
            // The new document is detected by counting PDF files in $HOME/PDF before printing and
            // comparing the count afterwards.
            DirectoryInfo output = new DirectoryInfo(Path.Combine(System.Environment.GetEnvironmentVariable("HOME"), "PDF"));
            int before = output.Exists ? output.GetFiles("*.pdf").Length : 0;
            Ui.WhenOpen<PageForm>(form => { page.Hand(Document(), false); form.Close(); });
            // Any visible form titled "Print" is treated as the print dialog and confirmed through
            // its accept button.
            Ui.WhenOpen<Form>(dialog => dialog.AcceptButton.PerformClick(), form => form.Text == "Print");
            Ui.Check(new PageForm(page).ShowDialog());
            // Output may appear only after the form has closed, so this polls for up to 60 × 500
            // ms, or 30 seconds.
            for (int i = 0; i < 60 && !(output.Exists && output.GetFiles("*.pdf").Length > before); i++)
            {
                Thread.Sleep(500);
                // DirectoryInfo caches Exists, so it must be refreshed before each check.
                output.Refresh();
            }
            Assert.True(output.GetFiles("*.pdf").Length > before, "no new PDF in " + output.FullName);
        }
    }
}
