/*
 * Lets the user map twelve controller buttons to keyboard keys, stores that mapping per user in
 * the registry, and launches an executable that sits beside this one with a chosen .nds file. The
 * constructor builds one shared list of key choices and fills all twelve drop-downs from it. It
 * then calls LoadMapping, which selects each drop-down's stored or default key through Set.
 * SaveMapping reads the selections back through Get and writes one DWORD per button; the load and
 * exit buttons both call it first. A browser panel switches between a small inset and the full
 * client area, using its Left position as the mode flag and LoadedWeb to know whether a page has
 * finished loading, and the first showing of the form runs a native SSE2 check.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Diagnostics;
using Microsoft.Win32;
using System.IO;
using System.Runtime.InteropServices;

namespace Setup
{
    public partial class SetupForm : Form
    {
        /// <summary>
        /// The single source of every drop-down's items; the same KeyItem instances are added to
        /// all twelve combos, so a selection in any combo is a reference into this list.
        /// </summary>
        public List<KeyItem> KeyItems = new List<KeyItem>();

        /// <summary>
        /// One key choice: the label the user sees and the Keys code that is stored in the
        /// registry.
        /// </summary>
        public class KeyItem
        {
            public int KeyValue = 0;
            /// <summary>
            /// The combo boxes display each item's ToString result, so returning KeyName is what
            /// puts the label in the list.
            /// </summary>
            public override string ToString()
            {
                return KeyName;
            }
            public string KeyName = "";
            public KeyItem(string Name, int Value)
            {
                KeyName = Name;
                KeyValue = Value;
            }
        }

        /// <summary>
        /// Order matters here: the designer controls must exist before items are added, and the
        /// items must exist before LoadMapping selects any of them.
        /// </summary>
        public SetupForm()
        {
            InitializeComponent();

            // Each of these two combos holds a single hint line from the designer; selecting index
            // 0 makes that text show in the DropDownList style.
            comboBox1.SelectedIndex = 0;
            comboBox2.SelectedIndex = 0;

            // The list ends with 70 entries: 4 arrows, 26 letters, 10 digits, 10 numpad digits, 11
            // named keys and F1 to F9.
            KeyItems.Add(new KeyItem("UP (ARROW)", (int)Keys.Up));
            KeyItems.Add(new KeyItem("DOWN (ARROW)", (int)Keys.Down));
            KeyItems.Add(new KeyItem("LEFT (ARROW)", (int)Keys.Left));
            KeyItems.Add(new KeyItem("RIGHT (ARROW)", (int)Keys.Right));

            // Keys.A through Keys.Z are the codes 65 to 90, and each enum name is the letter
            // itself, so 65 gives "A (LETTER)".
            for (int e = (int)Keys.A; e <= (int)Keys.Z; e++)
            {
                KeyItems.Add(new KeyItem(((Keys)e).ToString() + " (LETTER)", e));
            }
            for (int e = (int)Keys.D0; e <= (int)Keys.D9; e++)
            {
                // Codes 48 to 57 are the ASCII digits themselves, so the label is the code's own
                // character. For example, 53 gives "5 (NUMBER)".
                KeyItems.Add(new KeyItem(((char)e).ToString() + " (NUMBER)", e));
            }
            // The label digit is the offset from NumPad0 added to '0'; for example NumPad7 is
            // offset 7 and gives "7 (NUMPAD)".
            for (int e = (int)Keys.NumPad0; e <= (int)Keys.NumPad9; e++)
            {
                KeyItems.Add(new KeyItem(((char)((e - (int)Keys.NumPad0) + '0')).ToString() + " (NUMPAD)", e));
            }
            
            KeyItems.Add(new KeyItem("ESCAPE (KEY)", (int)Keys.Escape));
            KeyItems.Add(new KeyItem("TAB (KEY)", (int)Keys.Tab));
            KeyItems.Add(new KeyItem("ENTER (KEY)", (int)Keys.Enter));
            KeyItems.Add(new KeyItem("SPACE (KEY)", (int)Keys.Space));
            KeyItems.Add(new KeyItem("BACKSPACE (KEY)", (int)Keys.Back));
            KeyItems.Add(new KeyItem("DELETE (KEY)", (int)Keys.Delete));
            KeyItems.Add(new KeyItem("INSERT (KEY)", (int)Keys.Insert));
            KeyItems.Add(new KeyItem("PAGE DOWN (KEY)", (int)Keys.PageDown));
            KeyItems.Add(new KeyItem("PAGE UP (KEY)", (int)Keys.PageUp));
            KeyItems.Add(new KeyItem("HOME (KEY)", (int)Keys.Home));
            KeyItems.Add(new KeyItem("END (KEY)", (int)Keys.End));

            // The label adds the offset from F1 to '1' as one character, which spells the right
            // number for F1 through F9; Keys.F3 is offset 2 and gives "F3 (F-KEY)".
            for (int e = (int)Keys.F1; e <= (int)Keys.F9; e++)
            {
                KeyItems.Add(new KeyItem("F" + ((char)((e - (int)Keys.F1) + '1')).ToString() + " (F-KEY)", e));
            }

            // Every combo gets the items in the same order, so an index names the same key in each
            // of them.
            foreach (KeyItem e in KeyItems)
            {
                cUP.Items.Add(e);
                cDOWN.Items.Add(e);
                cLEFT.Items.Add(e);
                cRIGHT.Items.Add(e);

                cA.Items.Add(e);
                cB.Items.Add(e);
                cX.Items.Add(e);
                cY.Items.Add(e);

                cL.Items.Add(e);
                cR.Items.Add(e);

                cSTART.Items.Add(e);
                cSELECT.Items.Add(e);
            }

            // LoadMapping must run after the item lists are filled, because Set searches C.Items; if
            // it ran earlier, every combo would be left with no selection.
            if (!LoadMapping())
            {
                MessageBox.Show(null, "Default settings have been loaded." + '\r' + '\n',
                    "DuoS DSEMU", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

            // Each drop-down gets its own ToolTip naming the controller button it maps, because
            // the combo itself shows only the chosen key.
            ToolTip TCA = new ToolTip();
            TCA.SetToolTip(this.cA, "Button A");
            ToolTip TCB = new ToolTip();
            TCB.SetToolTip(this.cB, "Button B");
            ToolTip TCL = new ToolTip();
            TCL.SetToolTip(this.cL, "Button L");
            ToolTip TCR = new ToolTip();
            TCR.SetToolTip(this.cR, "Button R");
            ToolTip TCX = new ToolTip();
            TCX.SetToolTip(this.cX, "Button X");
            ToolTip TCY = new ToolTip();
            TCY.SetToolTip(this.cY, "Button Y");
            ToolTip TCS = new ToolTip();
            TCS.SetToolTip(this.cSTART, "Button START");
            ToolTip TCEL = new ToolTip();
            TCEL.SetToolTip(this.cSELECT, "Button SELECT");
            ToolTip TCU = new ToolTip();
            TCU.SetToolTip(this.cUP, "Button UP");
            ToolTip TCD = new ToolTip();
            TCD.SetToolTip(this.cDOWN, "Button DOWN");
            ToolTip TCLE = new ToolTip();
            TCLE.SetToolTip(this.cLEFT, "Button LEFT");
            ToolTip TCRI = new ToolTip();
            TCRI.SetToolTip(this.cRIGHT, "Button RIGHT");
        }


        /// <summary>
        /// Selects the item whose key code equals Value. If no item matches, the selection is
        /// cleared, so Get later returns 0 and SaveMapping writes 0 back for that button.
        /// </summary>
        private void Set(ComboBox C, int Value)
        {
            foreach (KeyItem e in C.Items)
            {
                if (e.KeyValue == Value)
                {
                    C.SelectedItem = e;
                    return;
                }
            }
            C.SelectedItem = null;
            C.SelectedIndex = -1;
        }
        /// <summary>
        /// Returns 0 when nothing is selected; 0 is not the code of any item, so a saved 0 is read
        /// back by Set as an empty selection.
        /// </summary>
        private int Get(ComboBox C)
        {
            if (C.SelectedIndex < 0)
                return 0;
            return ((KeyItem)C.SelectedItem).KeyValue;
        }

        /// <summary>
        /// Writes all twelve selections under the current user's subkey, creating it when it does
        /// not exist. Returns true after writing, and false when the key still cannot be opened or
        /// any step throws; only the exception path shows a message. Both callers ignore the
        /// result.
        /// </summary>
        private bool SaveMapping()
        {
            try
            {
                RegistryKey Key = Registry.CurrentUser.OpenSubKey(@"Software\DuoS", true);
                if (Key == null)
                {
                    // A missing subkey is created and then reopened for writing; if that reopen
                    // yields null, the method returns false without writing anything.
                    Key = Registry.CurrentUser.CreateSubKey(@"Software\DuoS");
                    Key.Close();
                    Key = Registry.CurrentUser.OpenSubKey(@"Software\DuoS", true);
                }

                if (Key != null)
                {
                    // These value names must match the names LoadMapping reads, or the saved key
                    // is not found and the default is selected on the next start.
                    Key.SetValue("KeyUp", Get(cUP), RegistryValueKind.DWord);
                    Key.SetValue("KeyDown", Get(cDOWN), RegistryValueKind.DWord);
                    Key.SetValue("KeyLeft", Get(cLEFT), RegistryValueKind.DWord);
                    Key.SetValue("KeyRight", Get(cRIGHT), RegistryValueKind.DWord);
                    Key.SetValue("KeyA", Get(cA), RegistryValueKind.DWord);
                    Key.SetValue("KeyB", Get(cB), RegistryValueKind.DWord);
                    Key.SetValue("KeyX", Get(cX), RegistryValueKind.DWord);
                    Key.SetValue("KeyY", Get(cY), RegistryValueKind.DWord);
                    Key.SetValue("KeyL", Get(cL), RegistryValueKind.DWord);
                    Key.SetValue("KeyR", Get(cR), RegistryValueKind.DWord);
                    Key.SetValue("KeyStart", Get(cSTART), RegistryValueKind.DWord);
                    Key.SetValue("KeySelect", Get(cSELECT), RegistryValueKind.DWord);
                    Key.Close();
                    return true;
                }
                else
                {
                    return false;
                }

            }
            catch (Exception)
            {
                MessageBox.Show(null, "Unable to save new settings." + '\r' + '\n' + "Previous settings will be used.",
                    "DuoS DSEMU", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
        }

        /// <summary>
        /// Selects every combo from the stored values and returns true when the subkey exists, or
        /// false when it does not or when reading throws. The constructor shows its
        /// default-settings warning on any false result.
        /// </summary>
        private bool LoadMapping()
        {
            try
            {
                // Opened read-only, because this method only reads values.
                RegistryKey Key = Registry.CurrentUser.OpenSubKey(@"Software\DuoS");


                if (Key != null)
                {
                    // When the key exists, each missing value falls back to the same default as
                    // the no-key branch. The int cast expects the DWORD values that SaveMapping
                    // writes.
                    Set(cUP, (int)Key.GetValue("KeyUp", (int)Keys.Up));
                    Set(cDOWN, (int)Key.GetValue("KeyDown", (int)Keys.Down));
                    Set(cLEFT, (int)Key.GetValue("KeyLeft", (int)Keys.Left));
                    Set(cRIGHT, (int)Key.GetValue("KeyRight", (int)Keys.Right));
                    Set(cA, (int)Key.GetValue("KeyA", (int)Keys.Z));
                    Set(cB, (int)Key.GetValue("KeyB", (int)Keys.X));
                    Set(cX, (int)Key.GetValue("KeyX", (int)Keys.A));
                    Set(cY, (int)Key.GetValue("KeyY", (int)Keys.S));
                    Set(cL, (int)Key.GetValue("KeyL", (int)Keys.Q));
                    Set(cR, (int)Key.GetValue("KeyR", (int)Keys.W));
                    Set(cSTART, (int)Key.GetValue("KeyStart", (int)Keys.Enter));
                    Set(cSELECT, (int)Key.GetValue("KeySelect", (int)Keys.Back));
                    Key.Close();
                    return true;
                }
                else
                {
                    // Without the subkey, the same twelve defaults are selected and false is
                    // returned; nothing is written until SaveMapping runs.
                    Set(cUP, (int)Keys.Up);
                    Set(cDOWN, (int)Keys.Down);
                    Set(cLEFT, (int)Keys.Left);
                    Set(cRIGHT, (int)Keys.Right);
                    Set(cA, (int)Keys.Z);
                    Set(cB, (int)Keys.X);
                    Set(cX, (int)Keys.A);
                    Set(cY, (int)Keys.S);
                    Set(cL, (int)Keys.Q);
                    Set(cR, (int)Keys.W);
                    Set(cSTART, (int)Keys.Enter);
                    Set(cSELECT, (int)Keys.Back);
                    return false;
                }
            }
            catch (Exception)
            {
                // An exception, such as a stored value that is not an int, ends here with false;
                // combos that were already set before it keep their selections.
                return false;
            }
        }

        /// <summary>
        /// Starts command with param as its argument string and returns true as soon as Start
        /// returns without throwing. It does not wait for the process or check its exit code; the
        /// launcher and the web fallbacks both rely on it.
        /// </summary>
        public bool ExecuteCommand(string command, string param = "")
        {
            try
            {
                ProcessStartInfo ProcessInfo = new ProcessStartInfo(command, param);
                Process Proc = new Process();
                Proc.StartInfo = ProcessInfo;
                Proc.Start();
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Saves the mapping first, so it is written even when the file dialog is cancelled or a
        /// later check fails.
        /// </summary>
        private void bLOAD_Click(object sender, EventArgs e)
        {
            SaveMapping();

            // The executable is looked up in the folder of this program, not in the working
            // directory.
            String executableFile = Path.GetDirectoryName(Application.ExecutablePath) +
                Path.DirectorySeparatorChar + "DuoS.exe";

            if (OD.ShowDialog() == DialogResult.OK)
            {
                // Trim and ToUpper make the check ignore case, so "game.Nds" passes while
                // "game.zip" is refused.
                if (Path.GetExtension(OD.FileName).Trim().ToUpper() != ".NDS")
                {
                    MessageBox.Show(null, "Unable to launch a non-NDS file." + '\r' + '\n',
                        "DuoS DSEMU", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
                if (!File.Exists(executableFile))
                {
                    MessageBox.Show(null, "Unable to locate DuoS.exe" + '\r' + '\n' + "Try re-installing the appllication." + '\r' + '\n',
                        "DuoS DSEMU", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
                // The file path is wrapped in quotes so that a path with spaces reaches the
                // started program as one argument.
                if (!ExecuteCommand(executableFile, "\"" + OD.FileName + "\""))
                {
                    MessageBox.Show(null, "Unable to launch DuoS.exe" + '\r' + '\n',
                        "DuoS DSEMU", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
                // The form closes only after a successful start; every failure above returns and
                // leaves it open.
                this.Close();
            }
        }

        /// <summary>
        /// Switches the browser between its small inset and the full client area. Web.Left serves
        /// as the mode flag: non-zero means inset, 0 means full size.
        /// </summary>
        private void bWEB_Click(object sender, EventArgs e)
        {
            // Until a page has finished loading, the button opens the address outside the form
            // instead.
            if (!LoadedWeb)
            {
                ExecuteCommand("http://emulator-news.example");
                return;
            }

            if (Web.Left != 0)
            {
                try
                {
                    Web.Zoom(80);
                    Web.Width = this.ClientRectangle.Width;
                    Web.Height = this.ClientRectangle.Height;
                    Web.Left = 0;
                    Web.Top = 0;
                }
                catch (Exception)
                {
                    // If enlarging fails, the address is opened outside the form; the button text
                    // still changes to "Back".
                    ExecuteCommand("http://emulator-news.example");
                }
                bWEB.Text = "Back";
            }
            else
            {
                try
                {
                    Web.Zoom(40);
                    // These values repeat the designer's bounds. Left must stay non-zero here, or
                    // the next click and Web_DocumentCompleted would treat the inset as full size.
                    Web.Width = 467;
                    Web.Height = 157;
                    Web.Left = 31;
                    Web.Top = 406;
                    // Setting Url reloads the page, and Web_DocumentCompleted then applies the
                    // inset zoom again.
                    Web.Url = new Uri("http://emulator-news.example");
                }
                catch (Exception)
                {
                    // If restoring the inset fails, the whole form closes.
                    this.Close();
                }
                bWEB.Text = "Web Page";
            }
        }

        /// <summary>
        /// Set only by Web_DocumentCompleted and never cleared, so after the first finished load
        /// the button always switches the embedded view.
        /// </summary>
        private bool LoadedWeb = false;

        private void bEXIT_Click(object sender, EventArgs e)
        {
            SaveMapping();
            this.Close();
        }

        /// <summary>
        /// Shows the browser and records a finished load only when the completed URL equals the
        /// document's own URL; any other completion hides the control.
        /// </summary>
        private void Web_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            if (Web.Document.Url.Equals(e.Url))
            {
                // Zoom 40 is applied only in inset mode, the same value bWEB_Click uses when it
                // restores the inset; full-size mode keeps the 80 set on enlarging.
                if (Web.Left != 0)
                {
                    Web.Zoom(40);
                }
                Web.Visible = true;
                LoadedWeb = true;
            }
            else
            {
                Web.Visible = false;
            }
        }

        /// <summary>
        /// Runs when the form is first displayed, after any warning from the constructor. Any
        /// failure of the native call is swallowed, so the SSE2 warning appears only when the call
        /// succeeds and returns false.
        /// </summary>
        private void SetupForm_Shown(object sender, EventArgs e)
        {
            try
            {
                // PF_XMMI64_INSTRUCTIONS_AVAILABLE is the Windows feature flag for SSE2, matching
                // the message text.
                bool processorHasSupport = IsProcessorFeaturePresent(ProcessorFeature.PF_XMMI64_INSTRUCTIONS_AVAILABLE);
                if (!processorHasSupport)
                {
                    MessageBox.Show(null, "Your CPU doesn't support SSE2, this version of DuoS DSEMU most probably will not work propertly, or not at all.",
                        "DuoS DSEMU", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
            catch
            {
                //Suppress
            }                     
        }

        /// <summary>
        /// The MarshalAs attribute maps the Win32 BOOL result, a 4-byte integer, to a .NET bool.
        /// </summary>
        [DllImport("Kernel32")]
        [return: MarshalAs(UnmanagedType.Bool)]
        static extern bool IsProcessorFeaturePresent(ProcessorFeature processorFeature);

        /// <summary>
        /// Values are passed unchanged to IsProcessorFeaturePresent, so each must equal the
        /// matching Windows constant; only one member is used in this file.
        /// </summary>
        enum ProcessorFeature : uint
        {
            PF_FLOATING_POINT_PRECISION_ERRATA = 0,
            PF_FLOATING_POINT_EMULATED = 1,
            PF_COMPARE_EXCHANGE_DOUBLE = 2,
            PF_MMX_INSTRUCTIONS_AVAILABLE = 3,
            PF_PPC_MOVEMEM_64BIT_OK = 4,
            PF_ALPHA_BYTE_INSTRUCTIONS = 5,
            PF_XMMI_INSTRUCTIONS_AVAILABLE = 6,
            PF_3DNOW_INSTRUCTIONS_AVAILABLE = 7,
            PF_RDTSC_INSTRUCTION_AVAILABLE = 8,
            PF_PAE_ENABLED = 9,
            PF_XMMI64_INSTRUCTIONS_AVAILABLE = 10,
            PF_SSE_DAZ_MODE_AVAILABLE = 11,
            PF_NX_ENABLED = 12,
            PF_SSE3_INSTRUCTIONS_AVAILABLE = 13,
            PF_COMPARE_EXCHANGE128 = 14,
            PF_COMPARE64_EXCHANGE128 = 15,
            PF_CHANNELS_ENABLED = 16,
            PF_XSAVE_ENABLED = 17,
            PF_SECOND_LEVEL_ADDRESS_TRANSLATION = 20,
            PF_VIRT_FIRMWARE_ENABLED = 21,
        }
    }
}
