/*
 * Lazily creates one shared ribbon palette set, announces it through RibbonPaletteSetCreated, then
 * wires up its Moved forwarding.
 */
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

		private static RibbonPaletteSet mRibbonPaletteSet;

		public static RibbonPaletteSet RibbonPaletteSet => mRibbonPaletteSet;

		public static event EventHandler RibbonPaletteSetCreated;

		public static RibbonPaletteSet CreateRibbonPaletteSet()
		{
			// Later calls return the existing instance without raising the creation event again.
			if (mRibbonPaletteSet == null)
			{
				mRibbonPaletteSet = new RibbonPaletteSet();
				if (RibbonPaletteSetCreated != null)
				{
					// Subscribers run before Initialize, so at that point LocationChanged is not
					// yet forwarded as Moved.
					RibbonPaletteSetCreated(mRibbonPaletteSet, new EventArgs());
				}
				mRibbonPaletteSet.Initialize();
			}
			return RibbonPaletteSet;
		}
	}
}
