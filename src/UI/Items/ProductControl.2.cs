namespace Valrilio.Business.Micro.Windows.UI.Items
{
  using System.Windows.Forms;
  using Valrilio.Business.Micro.LinqController;
  using Valrilio.Business.Micro.Report;
  using Valrilio.Business.Micro.DataLayer;
  using Valrilio.Business.Micro.Windows.Model;
  using Valrilio.Business.Micro.Windows.UI.Unit;
  using Valrilio.Enable;
  using AxBARCODEXLib;

  public partial class ProductControl : BasePage
  {
    /// <summary>
    /// An explicit static constructor, even empty, drops beforefieldinit, so static field
    /// initializers run exactly at the type's first use.
    /// </summary>
    static ProductControl()
    {
    }
  }
}
