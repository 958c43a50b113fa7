/*
 * Split button subclass that adds nothing to its base.
 */
using EvnoTec.Windows;

namespace EvnoTec.ZaldeLix.Ribbon
{
	public class RibbonDataBoundDropDown : RibbonSplitButton
	{
		public RibbonDataBoundDropDown() { }
	}
}
