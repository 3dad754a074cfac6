using System.Windows.Forms;
using Valrilio.Business.Micro.Windows.DataContext;
using Valrilio.Business.Micro.Windows.Model;
using Valrilio.Core;
using Valrilio.Enable.Models;
using Valrilio.Enable.Reporting.Data;

namespace Valrilio.Business.Micro.Windows.UI.Reports
{
    public partial class PopularityReportControl : BasePage
    {
    }
}
