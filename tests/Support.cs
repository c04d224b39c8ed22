// Test support: the program's message boxes are answered and what they said is kept.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

static class Dialogs {
    // Runs the action, answering each message box it shows; returns the texts of those boxes.
    public static List<string> Answer(Action action, DialogResult answer = DialogResult.OK) {
        List<string> said = new List<string>();
        // A Forms timer ticks through the message loop that a modal message box keeps running, so
        // it can answer the box from the same thread.
        Timer timer = new Timer { Interval = 50 };
        timer.Tick += delegate {
            // Message boxes are found by type name, and their text is read from private string
            // fields.
            foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList()) {
                said.Add(string.Join("\n", f.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic)
                    .Where(x => x.FieldType == typeof(string)).Select(x => (string)x.GetValue(f))));
                // Setting DialogResult closes the modal box with that answer.
                f.DialogResult = answer;
            }
        };
        timer.Start();
        try { action(); } finally { timer.Stop(); }
        return said;
    }
}
