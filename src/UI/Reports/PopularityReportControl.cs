using System.Windows.Forms;
using Valrilio.Business.Micro.Windows.DataContext;
using Valrilio.Business.Micro.Windows.Model;

namespace Valrilio.Business.Micro.Windows.UI.Reports
{
    public partial class PopularityReportControl : BasePage
    {
    }
}
