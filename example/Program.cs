/*
 * Prints several resource strings, switching the resource culture first when a culture name is
 * passed as the first command-line argument.
 */
using System.Globalization;
using ControlR.Viewer.Avalonia.Assets;

if (args.Length > 0)
{
    Resources.Culture = new CultureInfo(args[0]);
}

Console.WriteLine(Resources.Connect);
Console.WriteLine(Resources.ConnectionStatus_Reconnecting);
Console.WriteLine(Resources.Terminal_KeyboardShortcut_CtrlSpaceLabel + ": " + Resources.Terminal_KeyboardShortcut_CtrlSpaceDescription);
Console.WriteLine(string.Format(Resources.FileSystem_DeleteMultipleMessage, 3));
