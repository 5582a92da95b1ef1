using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Modal windows (message boxes, dialogs) that a test's action opens, answered as a user would.
    /// </summary>
    static class ModalWindows
    {
        /// <summary>
        /// Runs start; each modal window it opens in turn is handed to the next answer, which
        /// closes it. A window beyond the answers, or one an answer leaves open, fails the test
        /// and is closed.
        /// </summary>
        public static void Modal(Action start, params Action<Form>[] answers)
        {
            Queue<Action<Form>> queue = new Queue<Action<Form>>(answers);
            List<Form> answered = new List<Form>();
            Exception error = null;
            Timer timer = new Timer();
            timer.Interval = 50;
            Dictionary<Form, DateTime> answeredAt = new Dictionary<Form, DateTime>();
            timer.Tick += (s, e) =>
            {
                foreach (Form open in answeredAt.Keys.Where(f => f.Visible && DateTime.Now - answeredAt[f] > TimeSpan.FromSeconds(5)).ToList())
                {
                    error = error ?? new Exception("The answer left the window open: " + open.Text);
                    answeredAt.Remove(open);
                    open.Close();
                }
                Form form = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible && !answered.Contains(f));
                if (form == null)
                    return;
                answered.Add(form);
                Action<Form> answer = queue.Count > 0 ? queue.Dequeue() : null;
                // The answer runs from the window's message queue, so a window it opens in turn
                // is answered by the timer too.
                form.BeginInvoke((Action)(() =>
                {
                    try
                    {
                        if (answer == null)
                            throw new Exception("Unexpected window: " + form.Text + " " + MessageText(form));
                        answer(form);
                        answeredAt[form] = DateTime.Now;
                    }
                    catch (Exception ex)
                    {
                        error = error ?? ex;
                        form.Close();
                    }
                }));
            };
            timer.Start();
            start();
            timer.Dispose();
            if (error != null)
                throw error;
            Assert.Empty(queue);
        }

        /// <summary>The text a window shows: a message box's message, else its labels.</summary>
        public static string MessageText(Form form)
        {
            FieldInfo message = form.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
            return message != null ? (string)message.GetValue(form) : string.Join(" ", All(form).OfType<Label>().Select(l => l.Text));
        }

        public static Action<Form> Click(string button)
        {
            return form => form.Controls.Find(button, true).OfType<Button>().Single().PerformClick();
        }

        /// <summary>The open file dialog, answered with the file.</summary>
        public static Action<Form> OpenFile(string file)
        {
            return dialog =>
            {
                dialog.Controls.OfType<ComboBox>().Single(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = file;
                dialog.Controls.OfType<Button>().First(b => b.Text.Replace("&", "") == "Open").PerformClick();
            };
        }

        /// <summary>A message box answered with the button of that text.</summary>
        public static Action<Form> Answer(string text, List<string> messages = null)
        {
            return form =>
            {
                if (messages != null)
                    messages.Add(MessageText(form));
                All(form).OfType<Button>().First(b => b.Text.Replace("&", "") == text).PerformClick();
            };
        }

        public static IEnumerable<Control> All(Control parent)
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
