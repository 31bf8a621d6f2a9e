using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace Setup.Tests
{
    public class Launch
    {
        static readonly string Emulator = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "DuoS.exe");
        static readonly byte[] StandIn = File.ReadAllBytes(Emulator);
        static readonly string Home = Environment.GetEnvironmentVariable("HOME");

        /// <summary>
        /// Chooses another key for A, clicks Load .NDS and answers the file dialog with a new game file
        /// of 1234 bytes named Name. Beside is the text of the emulator file beside the program, a
        /// runnable one when it starts with "#!", or null for none. With Printed, the file that the
        /// emulator prints to, that file stays until the emulator has printed the whole mapping.
        /// </summary>
        static Run Load(string Name, string Beside, string Printed = null)
        {
            Run.NoSavedKey();
            string Game = Path.Combine(Home, Name);
            Directory.CreateDirectory(Path.GetDirectoryName(Game));
            File.WriteAllBytes(Game, new byte[1234]);
            File.Delete(Emulator);
            try
            {
                if (Beside != null)
                {
                    File.WriteAllText(Emulator, Beside);
                    if (Beside.StartsWith("#!"))
                        Process.Start("chmod", "+x " + Emulator).WaitForExit();
                }
                Run Loaded = new Run { File = Game }.Start(Setup =>
                {
                    Run.Combo(Setup, "cA").SelectedIndex = 50;
                    Run.Click(Setup, "bLOAD");
                });
                for (int i = 0; Printed != null && i < 200 && !File.ReadAllText(Printed).Contains("KeySelect"); i++)
                    Thread.Sleep(100);
                return Loaded;
            }
            finally
            {
                File.Delete(Emulator);
                File.WriteAllBytes(Emulator, StandIn);
            }
        }

        [Theory]
        [InlineData("Upper.NDS")]
        [InlineData("My Games/Upper.NDS")]
        public void LoadNdsSavesTheMappingThenStartsTheEmulatorOnTheGameAndCloses(string Name)
        {
            // The emulator beside the program runs the stand-in, which prints to a file here.
            string StandInCopy = Path.Combine(Home, "DuoS.exe"), Printed = Path.Combine(Home, "printed.txt");
            File.WriteAllBytes(StandInCopy, StandIn);
            File.WriteAllText(Printed, "");
            Run Loaded = Load(Name, "#!/bin/sh\nexec mono " + StandInCopy + " \"$@\" > " + Printed + "\n", Printed);
            Assert.True(Loaded.ClosedItself);
            Assert.DoesNotContain(Loaded.Messages, Message => Message.StartsWith("Unable"));
            string Output = File.ReadAllText(Printed);
            int Chosen = (int)Registry.CurrentUser.OpenSubKey(@"Software\DuoS").GetValue("KeyA");
            Assert.Contains("Game: " + Path.Combine(Home, Name) + "\n", Output);
            Assert.Contains("Size: 1234 bytes\n", Output);
            Assert.Contains("KeyA: " + Chosen + "\n", Output);
        }

        [Theory]
        [InlineData("game.txt", "#!/bin/sh\n", "Unable to launch a non-NDS file.\r\n")]
        [InlineData("game.nds", null, "Unable to locate DuoS.exe\r\nTry re-installing the appllication.\r\n")]
        [InlineData("game.nds", "not a program", "Unable to launch DuoS.exe\r\n")]
        public void LoadNdsRefusesAndStaysOpen(string Name, string Beside, string Refusal)
        {
            Run Loaded = Load(Name, Beside);
            Assert.False(Loaded.ClosedItself);
            Assert.Contains(Refusal, Loaded.Messages);
        }
    }
}
