// Stand-in for the CAD program's palette window (EvnoTec.ZaldeLix.Windows): only what the ribbon layer calls.
using System;

namespace EvnoTec.ZaldeLix.Windows
{
	public class PaletteSet
	{
		public PaletteSet(string name, string cmd, Guid toolId) { }
	}
}
