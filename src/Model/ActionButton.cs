/*
 * Bit flags for page action buttons that combine with bitwise OR, e.g. Save | Close gives 0x3.
 */
using System;
namespace Valrilio.Business.Micro.Windows.Model {
	[Flags()]
	public enum ActionButton {
		Save = 0x1,
		Close = 0x2,
		Print = 0x4,
		Cancel = 0x8,
		Apply = 0x10,
		Reset = 0x20,
		Custom = 0x40
	}
}
