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
        public readonly Main Form = new Main();
        public readonly List<string> Messages = new List<string>();
        public DialogResult Answer = DialogResult.OK;
        /// <summary>Called for each FormEditResult that opens; it must close the dialog.</summary>
        public Action<FormEditResult> EditResult;
        private readonly System.Windows.Forms.Timer _dialogTimer = new System.Windows.Forms.Timer { Interval = 50 };

        public MainWindow()
        {
            Form.Show();
            _dialogTimer.Tick += (s, e) => AnswerDialogs();
            _dialogTimer.Start();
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
                dialog.DialogResult = Answer;
                dialog.Close();
            }
        }

        public void Dispose()
        {
            Controler.isMock = false;
            _dialogTimer.Dispose();
            Form.Dispose();
        }
    }
}
