// Stand-in for the Sail POS client, which is outside code: the installer packs this program in the
// client's place. It prints the folder it runs from and the settings file that it finds there.
using System;
using System.IO;

namespace Sail
{
    public static class Program
    {
        public static void Main()
        {
            var folder = AppDomain.CurrentDomain.BaseDirectory;
            Console.WriteLine("Sail stand-in running from " + folder);
            var settingsFile = Path.Combine(folder, "Sail.settings");
            if (File.Exists(settingsFile))
                Console.Write(File.ReadAllText(settingsFile));
            else
                Console.WriteLine("No settings file at " + settingsFile);
        }
    }
}
