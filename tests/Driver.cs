using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using lorrevia.com.UCS.Common;
using lorrevia.com.UCS.Resource;
using Xunit;

namespace lorrevia.com.UCS.Tests
{
    /// <summary>
    /// Runs a form modally and plays steps, one a tick, on the form on top, as a user would;
    /// records the text of each message box it answers. A step that finds another form on top
    /// than the one it waits for is tried again on a later tick.
    /// </summary>
    internal static class Driver
    {
        public static List<string> Messages = new List<string>();

        /// <summary>Thrown by a step whose form is not on top yet.</summary>
        private class NotReadyException : Exception { }

        /// <summary>Returns whether the form closed by itself, before the steps ran out.</summary>
        public static bool Run(Form inForm, params Action<Form>[] inSteps)
        {
            bool tClosedBySteps = false;
            Messages.Clear();
            Queue<Action<Form>> tSteps = new Queue<Action<Form>>(inSteps);
            Action<Form> tWaiting = null;
            int tTries = 0;
            bool tBusy = false;
            using (Timer tTimer = new Timer { Interval = 150 })
            {
                tTimer.Tick += (s, e) =>
                {
                    Form tTop = Application.OpenForms.Cast<Form>().LastOrDefault(t => t.Visible);
                    if (tBusy || tTop == null)
                        return;
                    // Out of steps, whatever is still open is closed; an unexpected box is recorded.
                    Action<Form> tStep = tWaiting ?? (tSteps.Count > 0 ? tSteps.Dequeue() : (tTop == inForm ? (t => { tClosedBySteps = true; t.Close(); }) : Answer(DialogResult.Cancel)));
                    tWaiting = null;
                    tBusy = true;
                    tTop.BeginInvoke((Action)(() =>
                    {
                        tBusy = false;
                        try { tStep(tTop); tTries = 0; }
                        catch (NotReadyException) when (++tTries < 50) { tWaiting = tStep; }
                        catch (Exception tException) { Messages.Add("step failed on " + tTop.Name + ": " + tException.Message); tTop.Close(); }
                    }));
                };
                tTimer.Start();
                inForm.ShowDialog();
            }
            return tClosedBySteps == false;
        }

        /// <summary>Clicks a button of the form on top.</summary>
        public static Action<Form> Click(string inName)
        {
            return t =>
            {
                Button tButton = (Button)t.Controls.Find(inName, true).SingleOrDefault();
                Expect(tButton != null && tButton.Enabled);
                tButton.PerformClick();
            };
        }

        /// <summary>Records the message box's text and presses its button of a result.</summary>
        public static Action<Form> Answer(DialogResult inResult)
        {
            return t =>
            {
                Expect(t.GetType().Name == "MessageBoxForm");
                Messages.Add((string)t.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(t));
                t.Controls.OfType<Button>().Single(b => b.Text == inResult.ToString()).PerformClick();
            };
        }

        /// <summary>Fills the download dialog and presses OK.</summary>
        public static Action<Form> Login(string inUserCD, string inPassword, string inOwnerCD, string inNodeCD, string inPort = "80", string inFQDN = "localhost")
        {
            return On<FormSmartDownload>(tForm =>
            {
                tForm.textBoxFQDN.Text = inFQDN;
                tForm.textBoxPort.Text = inPort;
                tForm.textBoxUserCD.Text = inUserCD;
                tForm.textBoxPassword.Text = inPassword;
                tForm.textBoxOwnerCD.Text = inOwnerCD;
                tForm.textBoxNodeCD.Text = inNodeCD;
                Click("buttonOK")(tForm);
            });
        }

        /// <summary>A step on a form of a type, once it is on top.</summary>
        public static Action<Form> On<T>(Action<T> inStep) where T : Form
        {
            return t =>
            {
                Expect(t is T);
                inStep((T)t);
            };
        }

        /// <summary>Has the step tried again later unless the form on top is ready for it.</summary>
        private static void Expect(bool inReady)
        {
            if (inReady == false)
                throw new NotReadyException();
        }

        /// <summary>The text of a message as the program shows it.</summary>
        public static string Text(int inMessageNo, string inParameter = "")
        {
            return string.Format(new UCSResource("UCSServiceControl").GetMessage(inMessageNo), inParameter);
        }
    }
}
