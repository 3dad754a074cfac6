using System;
using System.Drawing.Printing;
using Valrilio.Business.Micro.Windows.UI;

namespace Valrilio.Business.Micro.Windows.Model
{
	public delegate void ActionButtonClickedEventHandler( ActionButton button, string argument );
	public delegate void ActivatePageRequestedEventHandler( BasePage page );
	public delegate void PrintEventHandler( object sender, PrintDocument document, bool preview );
	public delegate void StatusUpdatedEventHandler( object sender, EventArgs e );
	public delegate void UpdateMenusRequestedEventHandler( MenuUpdateArea area );
}
