// Stand-in for the CAD program's palette window (EvnoTec.ZaldeLix.Windows): only what the ribbon layer calls.
using System;
using System.Drawing;

namespace EvnoTec.ZaldeLix.Windows
{
	public class PaletteSet
	{
		private Point mLocation;

		public event EventHandler LocationChanged;

		public PaletteSet(string name, string cmd, Guid toolId) { }

		public Point Location
		{
			get
			{
				return mLocation;
			}
			set
			{
				if (mLocation != value)
				{
					mLocation = value;
					if (LocationChanged != null)
					{
						LocationChanged(this, new EventArgs());
					}
				}
			}
		}
	}
}
