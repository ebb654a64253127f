// Stand-in for an Android phone with a person at it: boots the app, prints its screen, and takes the person's
// commands from standard input, one a line, printing the screen after each; end of input ends the app.
using System;
using System.IO;
using System.Reflection;

namespace AndroidDevice
{
    public static class Program
    {
        private const string Usage = "commands: tap ID | type ID TEXT | item LIST N [ID] | tab N | menu ID | back | pick [PATH] | screen";

        /// <summary>
        /// The app is the assembly the first argument names, else CyteRel.Droid.dll beside this program.
        /// </summary>
        public static int Main(string[] args)
        {
            var path = args.Length > 0 ? args[0] : Path.Combine(AppContext.BaseDirectory, "CyteRel.Droid.dll");
            Device device;
            try
            {
                device = Device.Boot(Assembly.LoadFrom(Path.GetFullPath(path)));
            }
            catch (DeviceException e)
            {
                Console.Error.WriteLine("error: " + e.Message);
                return 1;
            }
            Print(device);
            string line;
            while ((line = Console.ReadLine()) != null)
            {
                line = line.Trim();
                if (line.Length == 0 || line.StartsWith("#", StringComparison.Ordinal))
                {
                    continue;
                }
                if (Console.IsInputRedirected)
                {
                    // Echoing only when input is redirected keeps a scripted run's transcript
                    // readable; at a terminal the typed line already shows.
                    Console.WriteLine("> " + line);
                }
                try
                {
                    if (Run(device, line))
                    {
                        Print(device);
                    }
                    else
                    {
                        Console.WriteLine(Usage);
                    }
                }
                catch (DeviceException e)
                {
                    Console.WriteLine("error: " + e.Message);
                    Print(device);
                }
            }
            try
            {
                device.Shutdown();
            }
            catch (DeviceException e)
            {
                Console.WriteLine("error: " + e.Message);
            }
            return 0;
        }

        /// <summary>
        /// Runs one command line; false when it is not one.
        /// </summary>
        private static bool Run(Device device, string line)
        {
            var parts = line.Split(new[] { ' ' }, 2, StringSplitOptions.RemoveEmptyEntries);
            var rest = parts.Length > 1 ? parts[1].Trim() : null;
            var words = rest?.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries) ?? new string[0];
            switch (parts[0])
            {
                case "tap" when words.Length == 1:
                    device.Tap(words[0]);
                    return true;
                case "type" when words.Length >= 1:
                    // The text is cut from the unsplit rest so that its inner spaces survive: for
                    // `type name "a  b"` the view gets a  b, with both spaces kept and the quotes
                    // removed by Unquote.
                    var text = rest.Substring(words[0].Length).Trim();
                    device.Type(words[0], Unquote(text));
                    return true;
                case "item" when (words.Length == 2 || words.Length == 3) && int.TryParse(words[1], out var row):
                    device.Item(words[0], row, words.Length == 3 ? words[2] : null);
                    return true;
                case "tab" when words.Length == 1 && int.TryParse(words[0], out var tab):
                    device.Tab(tab);
                    return true;
                case "menu" when words.Length == 1:
                    device.Menu(words[0]);
                    return true;
                case "back" when words.Length == 0:
                    device.Back();
                    return true;
                case "pick":
                    device.Pick(rest == null ? null : Unquote(rest));
                    return true;
                case "screen" when words.Length == 0:
                    // The user only looks again: a command that does nothing, so nothing shows as handed over again.
                    device.Run(() => { });
                    return true;
                default:
                    return false;
            }
        }

        private static string Unquote(string text)
        {
            return text.Length >= 2 && text.StartsWith("\"", StringComparison.Ordinal) && text.EndsWith("\"", StringComparison.Ordinal)
                ? text.Substring(1, text.Length - 2)
                : text;
        }

        private static void Print(Device device)
        {
            foreach (var line in device.Screen())
            {
                Console.WriteLine(line);
            }
            Console.WriteLine();
        }
    }
}
