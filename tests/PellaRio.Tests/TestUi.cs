using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using Xunit;

// WinForms and the settings files beside the program are shared: the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PellaRio.Tests
{
    /// <summary>
    /// Answers the modal dialogs a test reaches: a UI-thread timer gives each new modal form the
    /// next handler's answer, and records the captions it saw. Unexpected dialogs get Cancel.
    /// </summary>
    internal sealed class DialogAnswerer : IDisposable
    {
        private readonly Queue<Func<Form, DialogResult>> handlers = new Queue<Func<Form, DialogResult>>();
        private readonly List<Form> answered = new List<Form>();
        private readonly Timer timer = new Timer { Interval = 100 };
        public readonly List<string> Captions = new List<string>();

        public DialogAnswerer()
            : this(new DialogResult[0])
        {
        }

        public DialogAnswerer(params DialogResult[] answers)
            : this(Array.ConvertAll(answers, a => (Func<Form, DialogResult>)(f => a)))
        {
        }

        public DialogAnswerer(params Func<Form, DialogResult>[] answers)
        {
            foreach (var answer in answers)
                handlers.Enqueue(answer);
            timer.Tick += Tick;
            timer.Start();
        }

        private void Tick(object sender, EventArgs e)
        {
            foreach (Form form in new ArrayList(Application.OpenForms))
            {
                if (!form.Modal || !form.Visible || answered.Contains(form))
                    continue;
                answered.Add(form);
                form.VisibleChanged += Forget;
                Captions.Add(form.Text);
                Func<Form, DialogResult> answer = handlers.Count > 0 ? handlers.Dequeue() : f => DialogResult.Cancel;
                // Answered after this tick, so that a dialog the answer opens, such as a save
                // prompt on closing, is answered by the next tick.
                form.BeginInvoke((MethodInvoker)(() => form.DialogResult = answer(form)));
            }
        }

        /// <summary>
        /// A dialog shown again, such as a reused validation form, counts as a new one.
        /// </summary>
        private void Forget(object sender, EventArgs e)
        {
            var form = (Form)sender;
            if (!form.Visible)
            {
                answered.Remove(form);
                form.VisibleChanged -= Forget;
            }
        }

        public void Dispose()
        {
            timer.Stop();
            timer.Dispose();
        }
    }

    /// <summary>Removes what the settings store wrote beside the program.</summary>
    internal static class StoredFiles
    {
        public static readonly string BaseDir = AppDomain.CurrentDomain.BaseDirectory;

        public static void Reset()
        {
            foreach (var name in new[] { "settings.xml", "ezprocsyn.xml", "DataFile.dat" })
                File.Delete(Path.Combine(BaseDir, name));
            if (Directory.Exists(Path.Combine(BaseDir, "Devices")))
                Directory.Delete(Path.Combine(BaseDir, "Devices"), true);
        }
    }
}
