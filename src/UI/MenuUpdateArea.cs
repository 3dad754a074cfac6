/*
 * Names the menu region a refresh targets; All, value 0, is its only member.
 */
namespace Valrilio.Business.Micro.Windows.UI {
	public enum MenuUpdateArea {
		All = 0
	}
}
