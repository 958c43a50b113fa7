using System;
using System.Collections.Generic;
using EvnoTec.Windows;

namespace EvnoTec.ZaldeLix.Ribbon
{
	public static class RibbonServices
	{
		private static bool mIsRenderActive;

		private static List<IntPtr> mListRenderEnableHwnd;

		private static List<RibbonItem> mListRenderEnableItem;

		private static List<RibbonPanel> mListRenderEnablePanel;

		private static RibbonPaletteSet mSetRibbonPalette;

		public static RibbonPaletteSet RibbonPaletteSet => mSetRibbonPalette;

		public static event EventHandler RibbonPaletteSetCreated;

		public static RibbonPaletteSet CreateRibbonPaletteSet()
		{
			if (mSetRibbonPalette == null)
			{
				mSetRibbonPalette = new RibbonPaletteSet();
				if (RibbonPaletteSetCreated != null)
				{
					RibbonPaletteSetCreated(mSetRibbonPalette, new EventArgs());
				}
				mSetRibbonPalette.Initialize();
			}
			return RibbonPaletteSet;
		}
	}
}
