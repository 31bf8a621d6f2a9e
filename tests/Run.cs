using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Setup.Tests
{
    /// <summary>
    /// Starts the program through Program.Main and plays a test against it from a timer on the same
    /// thread. Each tick answers an open message box (its text goes to Messages) or file dialog (with
    /// File), or else runs the next step on the setup window; after the last step the test closes the
    /// window, unless the program has closed it itself.
    /// </summary>
    class Run
    {
        public List<string> Messages = new List<string>();
        public string File;
        public bool ClosedItself = true;

        public Run Start(params Action<SetupForm>[] Steps)
        {
            Queue<Action<SetupForm>> Left = new Queue<Action<SetupForm>>(Steps);
            Exception Failure = null;
            int Ticks = 0;
            Timer Clock = new Timer { Interval = 100 };
            Clock.Tick += delegate
            {
                Form Top = null;
                SetupForm Setup = null;
                foreach (Form F in Application.OpenForms)
                {
                    Top = F;
                    Setup = F as SetupForm ?? Setup;
                }
                if (Top == null)
                    return;
                try
                {
                    if (Failure != null || ++Ticks > 300)
                    {
                        Failure = Failure ?? new TimeoutException("The window did not close.");
                        Top.Close();
                    }
                    else if (Top.GetType().Name == "MessageBoxForm")
                    {
                        Messages.Add((string)Private(Top, "msgbox_text"));
                        Top.Close();
                    }
                    else if (Top != Setup)
                    {
                        // The open file dialog.
                        object Dialog = Private(Setup, "OD");
                        ((ComboBox)Private(Dialog, "fileNameComboBox")).Text = File;
                        ((Button)Private(Dialog, "openSaveButton")).PerformClick();
                    }
                    else if (Left.Count > 0)
                    {
                        // The step runs after this tick, since Mono fires no timer again while its
                        // tick runs, and a step can wait on a message box or file dialog.
                        Action<SetupForm> Step = Left.Dequeue();
                        Setup.BeginInvoke((MethodInvoker)delegate
                        {
                            try
                            {
                                Step(Setup);
                            }
                            catch (Exception E)
                            {
                                Failure = E;
                            }
                        });
                    }
                    else
                    {
                        ClosedItself = false;
                        Setup.Close();
                    }
                }
                catch (Exception E)
                {
                    Failure = E;
                }
            };
            Clock.Start();
            typeof(SetupForm).Assembly.GetType("Setup.Program")
                .GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);
            Clock.Dispose();
            if (Failure != null)
                ExceptionDispatchInfo.Capture(Failure).Throw();
            return this;
        }

        static object Private(object Owner, string Name)
        {
            for (Type T = Owner.GetType(); ; T = T.BaseType)
            {
                FieldInfo Field = T.GetField(Name, BindingFlags.NonPublic | BindingFlags.Instance);
                if (Field != null)
                    return Field.GetValue(Owner);
            }
        }

        public static ComboBox Combo(SetupForm Setup, string Name)
        {
            return (ComboBox)Setup.Controls[Name];
        }

        public static void Click(SetupForm Setup, string Name)
        {
            ((Button)Setup.Controls[Name]).PerformClick();
        }

        /// <summary>
        /// Removes the key that SetupForm saves the mapping under. HOME must be a fresh folder of the
        /// test command's own, so that no real saved mapping is touched.
        /// </summary>
        public static void NoSavedKey()
        {
            Assert.StartsWith(System.IO.Path.GetTempPath(), Environment.GetEnvironmentVariable("HOME"));
            Registry.CurrentUser.DeleteSubKeyTree(@"Software\DuoS", false);
        }
    }
}
