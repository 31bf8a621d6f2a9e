// A stand-in for the DuoS emulator, a host program that this project does not hold. Setup's
// "Load .NDS" starts it with a game file: it prints that file, its size and the key mapping that
// Setup saved, and emulates nothing.
using System;
using System.IO;
using Microsoft.Win32;

namespace DuoS
{
    static class Program
    {
        static void Main(string[] args)
        {
            Console.WriteLine("Game: " + args[0]);
            Console.WriteLine("Size: " + new FileInfo(args[0]).Length + " bytes");
            RegistryKey Key = Registry.CurrentUser.OpenSubKey(@"Software\DuoS");
            foreach (string Name in new[] { "KeyUp", "KeyDown", "KeyLeft", "KeyRight", "KeyA", "KeyB",
                "KeyX", "KeyY", "KeyL", "KeyR", "KeyStart", "KeySelect" })
            {
                Console.WriteLine(Name + ": " + (Key == null ? null : Key.GetValue(Name)));
            }
        }
    }
}
