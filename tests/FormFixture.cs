using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Settings = MDRX1_ScenarioWriter.Properties.Settings;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace ScenarioWriter.Tests
{
    // Builds the form as Main does (constructor, then Load through Show), reaches its private
    // members as the Designer wires them, and answers the message boxes it opens.
    public class FormFixture : IDisposable
    {
        public readonly ScenarioWriter Form;
        public readonly List<string> Messages = new List<string>();
        public DialogResult Answer = DialogResult.Yes;
        // The full path that a file dialog is answered with.
        public string FileName;
        public static readonly string ScenarioFolder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Scenario");

        // The test host's application base has no closing separator, unlike a started program's,
        // and the form joins file names straight onto it.
        static FormFixture()
        {
            AppDomainSetup setup = (AppDomainSetup)typeof(AppDomain).GetProperty("SetupInformationNoCopy", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(AppDomain.CurrentDomain);
            if (!setup.ApplicationBase.EndsWith("/"))
                setup.ApplicationBase += "/";
        }
        public static readonly string NewScenario = Path.Combine(ScenarioFolder, "Scenario.sro");
        readonly Timer answerer = new Timer();

        public FormFixture(bool master = false, bool overwrite = false, string lastFile = "")
        {
            Settings.Default.MasterMode = master;
            Settings.Default.OverwriteEditMode = overwrite;
            Settings.Default.LastFilePath = lastFile;
            if (Directory.Exists(ScenarioFolder))
                Directory.Delete(ScenarioFolder, true);
            answerer.Interval = 50;
            answerer.Tick += (s, e) => AnswerMessageBox();
            answerer.Start();
            Form = new ScenarioWriter();
            Form.Show();
            Application.DoEvents();
        }

        void AnswerMessageBox()
        {
            // The newest first: a file dialog's overwrite prompt stands above the dialog.
            for (int i = Application.OpenForms.Count - 1; i >= 0; i--)
            {
                Form open = Application.OpenForms[i];
                if (open != Form && open.Modal)
                {
                    // A file dialog: the path goes into its file name box and its Save/Open button is
                    // pressed after this tick, so the next tick can answer the prompt that it opens.
                    foreach (Control box in open.Controls)
                    {
                        if (box.GetType() == typeof(ComboBox) && ((ComboBox)box).DropDownStyle == ComboBoxStyle.DropDown)
                        {
                            box.Text = FileName;
                            open.BeginInvoke((MethodInvoker)((Button)open.AcceptButton).PerformClick);
                            return;
                        }
                    }
                    Messages.Add(open.Text);
                    open.DialogResult = Answer;
                    return;
                }
            }
        }

        public object Get(string name)
        {
            return typeof(ScenarioWriter).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(Form);
        }

        public T Control<T>(string name)
        {
            return (T)Get(name);
        }

        public object Call(string name, params object[] args)
        {
            return typeof(ScenarioWriter).GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(Form, args);
        }

        // A click as the Designer wires it: the button's handler with the button as sender.
        public void Click(string button)
        {
            Call(button + "_Click", Get(button), EventArgs.Empty);
            Application.DoEvents();
        }

        public void Choose(string combo, string item)
        {
            Control<ComboBox>(combo).SelectedItem = item;
        }

        public object[] Items(string combo)
        {
            ComboBox box = Control<ComboBox>(combo);
            object[] items = new object[box.Items.Count];
            box.Items.CopyTo(items, 0);
            return items;
        }

        public void Select(int row)
        {
            ListView list = Control<ListView>("lvScenarioScreen");
            list.Items[row].Selected = true;
            list.Items[row].Focused = true;
        }

        public string[] Lines()
        {
            return File.ReadAllLines((string)Get("EditScenario"));
        }

        public string[] Row(int row)
        {
            ListViewItem item = Control<ListView>("lvScenarioScreen").Items[row];
            string[] cells = new string[item.SubItems.Count];
            for (int i = 0; i < cells.Length; i++)
                cells[i] = item.SubItems[i].Text;
            return cells;
        }

        public void Dispose()
        {
            answerer.Stop();
            Form.Dispose();
            Settings.Default.MasterMode = false;
            Settings.Default.OverwriteEditMode = false;
            Settings.Default.LastFilePath = "";
        }
    }
}
