using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Timer.Tests
{
    /// <summary>
    /// The program's main window driven as a user drives it: controls found by their designer
    /// names, buttons clicked, and every message box answered and its text kept.
    /// </summary>
    class MainWindow : IDisposable
    {
        public readonly Main Form;
        public readonly List<string> Messages = new List<string>();
        /// <summary>Called for each FormEditResult that opens; it must close the dialog.</summary>
        public Action<FormEditResult> EditResult;
        private readonly System.Windows.Forms.Timer _dialogTimer = new System.Windows.Forms.Timer { Interval = 50 };

        public MainWindow()
        {
            FiresportServer.Start();
            Form = new Main();
            Form.Show();
            _dialogTimer.Tick += (s, e) => AnswerDialogs();
            _dialogTimer.Start();
        }

        /// <summary>
        /// Settings saved with the given track and round counts, the men's and one association's
        /// mock teams presented, and the groups closed in the order given.
        /// </summary>
        public static MainWindow Prepared(int trackCount, int roundCount, params int[] groups)
        {
            var window = new MainWindow();
            window.Get<NumericUpDown>("numericUpDownNumberTrackCount").Value = trackCount;
            window.Get<NumericUpDown>("numericUpDownRoundCount").Value = roundCount;
            window.Click("buttonSetSetings");
            window.Click("buttonSetManMock");
            window.Click("buttonSetOneAssociationMock");
            foreach (int group in groups)
            {
                window.Get<ComboBox>("comboBoxCloseCategoriesGroup").SelectedValue = group;
                window.Click("buttonCloseCategory");
            }
            window.Messages.Clear();
            return window;
        }

        /// <summary>
        /// One run as the timer reports it after a reset: the first reading after Reset is skipped
        /// by the program, the second one carries the track's left and right target.
        /// </summary>
        public void Run(int left, int right, string status = "8")
        {
            string reading = "2:0:8:" + left + ":8:" + right + ":" + status + ":0:8:0:8:0:8:0:8:0:8:0:8:2";
            Click("buttonResetTimers");
            Controler.ShowTime(reading);
            Controler.ShowTime(reading);
        }

        public Controler Controler
        {
            get { return (Controler)typeof(Main).GetField("controler", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Form); }
        }

        public T Get<T>(string name) where T : Control
        {
            return (T)Form.Controls.Find(name, true).Single();
        }

        /// <summary>Shows the tab that holds the button, as a user must, then clicks it.</summary>
        public void Click(string buttonName)
        {
            Button button = Get<Button>(buttonName);
            Control page = button;
            while (!(page is TabPage)) page = page.Parent;
            Get<TabControl>("tabControl").SelectedTab = (TabPage)page;
            button.PerformClick();
        }

        public IList<string> Items(string listBoxName)
        {
            return Get<ListBox>(listBoxName).Items.Cast<object>().Select(item => item.ToString()).ToList();
        }

        public void WaitFor(Func<bool> condition, int milliseconds = 20000)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!condition())
            {
                Assert.True(watch.ElapsedMilliseconds < milliseconds, "timed out waiting");
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
        }

        private void AnswerDialogs()
        {
            foreach (Form dialog in Application.OpenForms.Cast<Form>().Where(form => form != Form).ToList())
            {
                if (dialog is FormEditResult)
                {
                    EditResult((FormEditResult)dialog);
                    continue;
                }
                Messages.Add((string)dialog.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dialog));
                dialog.DialogResult = DialogResult.OK;
                dialog.Close();
            }
        }

        /// <summary>Closes the window; its read loop, which runs on, lets go of the serial port.</summary>
        public void Dispose()
        {
            typeof(Controler).GetField("_serialComunicator", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(Controler, null);
            Controler.isMock = false;
            _dialogTimer.Dispose();
            Form.Dispose();
        }
    }
}
