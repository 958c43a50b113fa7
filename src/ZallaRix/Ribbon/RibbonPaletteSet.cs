/*
 * Palette set that hosts the shared ribbon control, building that control first if none exists,
 * and re-raises its own LocationChanged as a Moved event.
 */
using System;
using EvnoTec.Internal.Windows;
using EvnoTec.Windows;
using EvnoTec.ZaldeLix.Windows;

namespace EvnoTec.ZaldeLix.Ribbon
{
	public class RibbonPaletteSet : PaletteSet
	{
		private RibbonControl mRibbonControl;
    public event EventHandler Moved;

    internal RibbonPaletteSet()
			: base("RibbonPaletteSetTitle", "_RIBBON", new Guid("B1AC3ED0-9574-4569-A97A-D9CAE382F5D2"))
		{
			if (ComponentManager.Ribbon == null)
			{
				// Builds the ribbon only when none is registered yet.
				RibbonControlManager.buildRibbonControl();
			}
			mRibbonControl = ComponentManager.Ribbon;
			mRibbonControl.DragDropOption = (RibbonDragDropOptions)1;
		}

		public RibbonControl RibbonControl => mRibbonControl;

		internal void Initialize()
		{
			// Moved reports this palette set as its sender, not the sender of LocationChanged.
			LocationChanged += (sender, e) =>
			{
				if (Moved != null)
				{
					Moved(this, new EventArgs());
				}
			};
		}
	}
}
