// Stand-in for the host's ribbon framework (EvnoTec.Internal.Windows): only what the ribbon layer calls.
using EvnoTec.Windows;

namespace EvnoTec.Internal.Windows
{
	public static class RibbonControlManager
	{
		public static void buildRibbonControl()
		{
			ComponentManager.Ribbon = new RibbonControl();
		}
	}
}
