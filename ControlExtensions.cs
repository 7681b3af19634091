/*
 * Moves keyboard focus to the next or previous tab-stop control inside the nearest enclosing
 * UserControl, or inside the form when there is none. The search includes nested children and
 * wraps at either end.
 */
using System.Windows.Forms;

namespace fentaNix
{
    /// <summary> Para mover controles en una panatalla </summary>
	internal static class ControlExtensions
	{
		// https://www.codeproject.com/Articles/142517/Cross-platform-implementation-of-Control-SelectNex
		private static Control FindUserControl(this Control control)
		{
			Control result = null;
			for (Control p = control.Parent; p != null; p = p.Parent)
			{
				if (p is UserControl)
				{
					result = p;
					break;
				}
			}

			// The innermost UserControl is used because the loop stops at the first match while
			// walking up the parents.
			return result ?? control.FindForm();
		}

		public static void SelectNext(this Control control)
		{
			FindUserControl(control).SelectNextControl(control, true, true, true, true);
		}

		public static void SelectPrior(this Control control)
		{
			FindUserControl(control).SelectNextControl(control, false, true, true, true);
		}
	}
}
