/*
 * Gives the partial ProductControl page, derived from BasePage, an empty static constructor.
 */
namespace Valrilio.Business.Micro.Windows.UI.Items
{
  using System.Windows.Forms;
  using Valrilio.Business.Micro.Windows.Model;

  public partial class ProductControl : BasePage
  {
    /// <summary>
    /// An explicit static constructor stops the type being marked beforefieldinit.
    /// </summary>
    static ProductControl()
    {
    }
  }
}
