using System.Windows.Forms;

namespace Valrilio.Business.Micro.Windows.UI
{
    public class BaseForm : Form
    {
    }
}
