using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ScheduleEditor.CommClass;
using WbcsFile.Sequence;
using WbcsFile.Sequence.Schedule;
using Xunit;
using Control = System.Windows.Forms.Control;

namespace ScheduleEditor.Tests
{
    /// <summary>
    /// Drives the forms as a user does: types into boxes, clicks buttons and answers the modal
    /// dialogs (message boxes, file dialogs) that open meanwhile.
    /// </summary>
    static class Ui
    {
        static Ui()
        {
            // The host's schedule folder, where the file dialogs open: one that exists.
            ScheduleEditor.CommClass.seStatic.schFolder = System.IO.Path.GetTempPath();
        }

        /// <summary>
        /// Runs action. Each message box that opens meanwhile is recorded and answered with answer;
        /// a file dialog gets path typed into its name box and its Save/Open button clicked; any
        /// other dialog gets its button named button clicked. Returns the texts of the message boxes.
        /// </summary>
        public static List<string> Run(Action action, string path = null, DialogResult answer = DialogResult.OK, string button = null)
        {
            var messages = new List<string>();
            var answered = new HashSet<Form>();
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal && answered.Add(f)).ToList())
                {
                    FieldInfo textField = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    if (textField != null)
                    {
                        messages.Add((string)textField.GetValue(f));
                        f.DialogResult = answer;
                    }
                    else if (button != null)
                    {
                        // Clicked after this tick returns, so that a dialog it opens is answered too.
                        f.BeginInvoke((Action)Get<Button>(f, button).PerformClick);
                    }
                    else if (path != null)
                    {
                        var nameBox = All(f).OfType<ComboBox>().Where(c => c.Visible).Skip(1).First();
                        nameBox.Text = path;
                        f.BeginInvoke((Action)All(f).OfType<Button>().First(b => b.Text.Contains("Save") || b.Text.Contains("Open")).PerformClick);
                    }
                    else
                    {
                        f.DialogResult = DialogResult.Cancel;
                    }
                }
            };
            timer.Start();
            try
            {
                action();
                Application.DoEvents();
            }
            finally
            {
                timer.Dispose();
            }
            return messages;
        }

        /// <summary>Shows the form and lets its Load handler run.</summary>
        public static T Show<T>(T form) where T : Form
        {
            Run(form.Show);
            return form;
        }

        /// <summary>The host's current ranges.</summary>
        public static RangeItemSet Ranges()
        {
            var ranges = new RangeItemSet();
            ranges.RangeItemList.Add(new RangeItem(1, "10 A", 10));
            ranges.RangeItemList.Add(new RangeItem(3, "1 A", 1));
            ranges.RangeItemList.Add(new RangeItem(5, "100 mA", 0.1));
            return ranges;
        }

        /// <summary>A new file name in the temp folder with the given extension.</summary>
        public static string TempFile(string extension)
        {
            return Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + "." + extension);
        }

        /// <summary>Shows the editor with the host's CheckSchFile answer (save allowed).</summary>
        public static T Host<T>(T form) where T : FormScheduleBase
        {
            form.CheckSchFile += (s, e) => e.SaveOk = true;
            return Show(form);
        }

        /// <summary>A new editor of the type's technique form, as the host opens it.</summary>
        public static FormScheduleBase Editor(eSeqType type)
        {
            Type formType = typeof(FormScheduleBase).Assembly.GetTypes().Single(t => t.Name == "Form" + type + "Test");
            return Host((FormScheduleBase)Activator.CreateInstance(formType, false, 0, type, Ranges(), true));
        }

        /// <summary>Types the values, saves through the Save button and the save dialog, and reads the file back.</summary>
        public static SeqData SaveThroughForm(FormScheduleBase form, eSeqType type, params string[] boxesAndValues)
        {
            string path = TempFile(type.ToString().ToLower());
            for (int i = 0; i < boxesAndValues.Length; i += 2)
                Type(form, boxesAndValues[i], boxesAndValues[i + 1]);
            Assert.EndsWith("~*", form.Text);

            Assert.Contains("has been saved", Assert.Single(Click(form, "btnSave", path)));

            Assert.Equal(type + " - " + path, form.Text);
            Close(form);
            SeqData data = SeqDataSet.Open(path).SeqDataList[0];
            File.Delete(path);
            Assert.Equal(type, data.Type);
            return data;
        }

        /// <summary>Closes the form, answering No to a save prompt.</summary>
        public static void Close(Form form)
        {
            Run(form.Close, null, DialogResult.No);
            form.Dispose();
        }

        public static T Get<T>(Control form, string name) where T : Control
        {
            return (T)All(form).First(c => c.Name == name);
        }

        public static object Field(object target, string name)
        {
            for (Type t = target.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
                if (f != null)
                    return f.GetValue(target);
            }
            throw new MissingFieldException(target.GetType().Name, name);
        }

        /// <summary>Types text into a box and leaves it, which commits the value.</summary>
        public static void Type(Control form, string name, string text)
        {
            Type(Get<TextBox>(form, name), text);
        }

        public static void Type(TextBox box, string text)
        {
            box.Text = text;
            typeof(Control).GetMethod("OnLeave", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(box, new object[] { EventArgs.Empty });
        }

        /// <summary>Chooses the item at index as a user does, which commits the choice.</summary>
        public static void Pick(ComboBox combo, int index)
        {
            combo.SelectedIndex = index;
            typeof(ComboBox).GetMethod("OnSelectionChangeCommitted", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(combo, new object[] { EventArgs.Empty });
        }

        /// <summary>Clicks a check box or any other control without PerformClick.</summary>
        public static void Toggle(Control control)
        {
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { EventArgs.Empty });
        }

        public static List<string> Click(Control form, string name, string path = null, DialogResult answer = DialogResult.OK, string button = null)
        {
            return Run(Get<Button>(form, name).PerformClick, path, answer, button);
        }

        static IEnumerable<Control> All(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                yield return c;
                foreach (Control d in All(c))
                    yield return d;
            }
        }
    }
}
