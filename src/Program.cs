using System;
using System.Windows.Forms;
using Valrilio.Business.Micro.Windows.UI;
using Valrilio.Business.Micro.Windows.UI.Items;
using Valrilio.Business.Micro.Windows.UI.Reports;

namespace Valrilio.Business.Micro.Windows
{
    static class Program
    {
        /// <summary>
        /// Opens the product page, or the popularity report with the argument "popularity".
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            BasePage page = (args.Length > 0 && args[0] == "popularity") ? (BasePage)new PopularityReportControl() : new ProductControl();
            Application.Run(new PageForm(page));
        }
    }
}
