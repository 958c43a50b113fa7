/*
 * Walks through the ribbon layer by hand, printing as the palette set is created, announced and
 * moved, and as a command button is set up, copied and run through its copy's handler.
 */
#:project ../src/ZallaRix/ZallaRix.csproj
using System;
using System.Drawing;
using EvnoTec.ZaldeLix.Ribbon;

RibbonServices.RibbonPaletteSetCreated += (sender, e) => Console.WriteLine($"created: {sender}");
RibbonPaletteSet set = RibbonServices.CreateRibbonPaletteSet();
Console.WriteLine($"second call gives the same set: {set == RibbonServices.CreateRibbonPaletteSet()}");
Console.WriteLine($"ribbon control: {set.RibbonControl}, drag-drop option: {set.RibbonControl.DragDropOption}");
set.Moved += (sender, e) => Console.WriteLine($"moved: {sender == set}, to {set.Location}");
set.Location = new Point(120, 40);

RibbonCommandButton button = new RibbonCommandButton("^C^C_LINE", "ID_Line");
button.IsChecked = true;
// The tests show EndInit making the button its own CommandHandler, so it comes before CopyFrom
// passes that handler to the copy.
button.EndInit();
RibbonCommandButton copy = new RibbonCommandButton();
copy.CopyFrom(button);
Console.WriteLine($"copy: macro {copy.Macro}, id {copy.MenuMacroId}, handler is the button: {copy.CommandHandler == button}");
copy.CommandHandler.Execute(null);
Console.WriteLine($"after a click: button checked {button.IsChecked}");
