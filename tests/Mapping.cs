/*
 * Tests the setup window's key mapping by starting the program through Run and reading the
 * registry key Software\DuoS under the current user. One test checks that the twelve lists share
 * one 70-key item list. Three tests check that starting the window selects saved values, defaults
 * for missing values and nothing for codes no list holds, and that Exit writes every choice back.
 * Each test first deletes the key with Run.NoSavedKey, so no test sees values an earlier one
 * saved.
 */
using System.Linq;
using Microsoft.Win32;
using Xunit;

namespace Setup.Tests
{
    public class Mapping
    {
        // The twelve key lists, the registry value that SaveMapping writes for each, and each default
        // code.
        static readonly string[] Lists = { "cUP", "cDOWN", "cLEFT", "cRIGHT", "cA", "cB", "cX", "cY", "cL", "cR", "cSTART", "cSELECT" };
        /// <summary>
        /// The three arrays are read by shared index, so Values[i] and Defaults[i] belong to
        /// Lists[i]; reordering one alone breaks every loop below.
        /// </summary>
        static readonly string[] Values = { "KeyUp", "KeyDown", "KeyLeft", "KeyRight", "KeyA", "KeyB", "KeyX", "KeyY", "KeyL", "KeyR", "KeyStart", "KeySelect" };
        static readonly int[] Defaults = { 38, 40, 37, 39, 90, 88, 65, 83, 81, 87, 13, 8 };

        static int Selected(SetupForm Setup, string List)
        {
            // Throws when the list has no selection, which is why the START case below checks
            // SelectedIndex instead.
            return ((SetupForm.KeyItem)Run.Combo(Setup, List).SelectedItem).KeyValue;
        }

        [Fact]
        public void StartFillsTheTwelveListsWithTheSame70KeysAndShowsTheHints()
        {
            Run.NoSavedKey();
            new Run().Start(Setup =>
            {
                Assert.Equal(70, Setup.KeyItems.Select(Key => Key.KeyValue).Distinct().Count());
                foreach (string List in Lists)
                    Assert.Equal(Setup.KeyItems, Run.Combo(Setup, List).Items.Cast<SetupForm.KeyItem>());
                foreach (string Hint in new[] { "comboBox1", "comboBox2" })
                {
                    Assert.Single(Run.Combo(Setup, Hint).Items);
                    Assert.Equal(0, Run.Combo(Setup, Hint).SelectedIndex);
                }
            });
        }

        [Fact]
        public void LoadSelectsTheSavedMappingWithDefaultsForMissingValuesAndNoneForUnknownCodes()
        {
            Run.NoSavedKey();
            // R has no saved value, and no list holds START's code 255.
            int[] Saved = { 73, 75, 74, 76, 49, 50, 51, 52, 112, 0, 255, 27 };
            RegistryKey Key = Registry.CurrentUser.CreateSubKey(@"Software\DuoS");
            // Index 9 is skipped, so KeyR is left without a value and must fall back to its
            // default of 87.
            for (int i = 0; i < 12; i++)
                if (i != 9)
                    Key.SetValue(Values[i], Saved[i], RegistryValueKind.DWord);
            Key.Close();

            Run Started = new Run().Start(Setup =>
            {
                for (int i = 0; i < 12; i++)
                    if (i == 9)
                        Assert.Equal(Defaults[9], Selected(Setup, "cR"));
                    else if (i == 10)
                        Assert.Equal(-1, Run.Combo(Setup, "cSTART").SelectedIndex);
                    else
                        Assert.Equal(Saved[i], Selected(Setup, Lists[i]));
            });
            // A key that exists but lacks some values still counts as saved, so no defaults
            // warning is shown.
            Assert.DoesNotContain("Default settings have been loaded.\r\n", Started.Messages);
        }

        [Fact]
        public void LoadWithNoSavedKeySelectsTheDefaultsAndWarns()
        {
            Run.NoSavedKey();
            Run Started = new Run().Start(Setup =>
            {
                for (int i = 0; i < 12; i++)
                    Assert.Equal(Defaults[i], Selected(Setup, Lists[i]));
            });
            Assert.Contains("Default settings have been loaded.\r\n", Started.Messages);
        }

        [Fact]
        public void ExitSavesEachChoiceAsADwordAndCloses()
        {
            Run.NoSavedKey();
            int[] Chosen = new int[12];
            Run Exited = new Run().Start(Setup =>
            {
                for (int i = 0; i < 12; i++)
                {
                    // Indexes 30 to 41 give each list a different key, so a value written under
                    // the wrong name would fail the check below.
                    Run.Combo(Setup, Lists[i]).SelectedIndex = 30 + i;
                    Chosen[i] = Selected(Setup, Lists[i]);
                }
                Run.Click(Setup, "bEXIT");
            });
            Assert.True(Exited.ClosedItself);
            RegistryKey Key = Registry.CurrentUser.OpenSubKey(@"Software\DuoS");
            for (int i = 0; i < 12; i++)
            {
                Assert.Equal(RegistryValueKind.DWord, Key.GetValueKind(Values[i]));
                Assert.Equal(Chosen[i], Key.GetValue(Values[i]));
            }
        }
    }
}
