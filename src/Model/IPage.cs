/*
 * Contract for a page that exposes a title, status text and progress, and raises events for button
 * clicks, status changes, printing, and requests to its host to activate it or refresh menus.
 */
using System.ComponentModel;

namespace Valrilio.Business.Micro.Windows.Model
{
	public interface IPage
	{
		/// <summary>
		/// Category groups these events under Behavior in a designer property grid.
		/// </summary>
		[Category( "Behavior" )]
		event ActionButtonClickedEventHandler ActionButtonClicked;
		[Category( "Behavior" )]
		event StatusUpdatedEventHandler StatusUpdated;
		[Category( "Behavior" )]
		event ActivatePageRequestedEventHandler ActivatePageRequested;
		[Category( "Behavior" )]
		event UpdateMenusRequestedEventHandler UpdateMenusRequested;
		[Category( "Behavior" )]
		event PrintEventHandler Printed;

		string Title { get; }
		string Status { get; }
		int StatusProgress { get; }
		void ClearStatus();
		void SetStatus( string text, int progress );
	}

}
