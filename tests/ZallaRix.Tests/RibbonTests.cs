/*
 * Checks that the palette set is made and announced once, is wired to the host ribbon and reports
 * moves, and that a command button keeps its macro, becomes its own command and toggles when run.
 */
using System.Collections.Generic;
using System.Drawing;
using EvnoTec.Windows;
using Xunit;

namespace EvnoTec.ZaldeLix.Ribbon.Tests
{
	public class RibbonTests
	{
		[Fact]
		public void CreateRibbonPaletteSetAnnouncesTheOneSetThatMoves()
		{
			List<object> created = new List<object>();
			// The handler is attached before the first create call, so the two calls below must
			// add exactly one sender.
			RibbonServices.RibbonPaletteSetCreated += (sender, e) => created.Add(sender);
			RibbonPaletteSet set = RibbonServices.CreateRibbonPaletteSet();
			Assert.Same(set, RibbonServices.CreateRibbonPaletteSet());
			Assert.Same(set, RibbonServices.RibbonPaletteSet);
			Assert.Same(set, Assert.Single(created));
			Assert.Same(ComponentManager.Ribbon, set.RibbonControl);
			// The stub enum has no named members, so the expected option is written as a cast of
			// 1.
			Assert.Equal((RibbonDragDropOptions)1, set.RibbonControl.DragDropOption);
			List<object> moved = new List<object>();
			set.Moved += (sender, e) => moved.Add(sender);
			set.Location = new Point(10, 20);
			Assert.Same(set, Assert.Single(moved));
		}

		[Fact]
		public void CommandButtonCarriesItsMacroAndIsItsOwnCommand()
		{
			RibbonCommandButton button = new RibbonCommandButton("^C^C_LINE", "ID_Line");
			Assert.Equal("^C^C_LINE", button.Macro);
			Assert.Equal("ID_Line", button.MenuMacroId);
			// Empty macro and id strings come back as null.
			RibbonCommandButton empty = new RibbonCommandButton("", "");
			Assert.Null(empty.Macro);
			Assert.Null(empty.MenuMacroId);

			List<string> changed = new List<string>();
			button.PropertyChanged += (sender, e) => changed.Add(e.PropertyName);
			// The repeated assignment must not raise a second PropertyChanged.
			button.Macro = "^C^C_CIRCLE";
			button.Macro = "^C^C_CIRCLE";
			Assert.Equal(new[] { "Macro" }, changed);

			button.EndInit();
			Assert.Same(button, button.CommandHandler);
			RibbonCommandButton copy = new RibbonCommandButton();
			copy.CopyFrom(button);
			copy.EndInit();
			Assert.Equal("^C^C_CIRCLE", copy.Macro);
			Assert.Equal("ID_Line", copy.MenuMacroId);
			// Even after its own EndInit, the copy keeps the original button as its handler.
			Assert.Same(button, copy.CommandHandler);

			button.IsChecked = true;
			Assert.True(button.CommandHandler.CanExecute(null));
			button.CommandHandler.Execute(null);
			Assert.False(button.IsChecked);
		}
	}
}
