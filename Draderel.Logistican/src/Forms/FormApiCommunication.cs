/*
 * Keeps one status window in static state shared by every caller. ShowForm builds it, each
 * SetXState updates one row, and CloseForm disposes it. Application.DoEvents runs after each
 * change so the window repaints while the caller keeps the thread busy with the label work.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Draderel.Common.Logging;

namespace Draderel.Logistican
{
    /// <summary>
    /// The small status window of the label flow: the four steps send, receive, import and print,
    /// each with its ActionState. Every change is logged as well; where no window can be opened
    /// (no display) the flow goes on with the log alone.
    /// </summary>
    public static class FormApiCommunication
    {
        /// <summary>
        /// The array order fixes the row index: Set(0..3) and the states labels follow it, so
        /// inserting a step shifts every SetXState index.
        /// </summary>
        private static readonly string[] Steps = { "Label senden", "Antwort empfangen", "Versand importieren", "Label drucken" };
        private static Form form;
        private static Label[] states;

        public static void ShowForm()
        {
            // A second ShowForm first closes the earlier window, so at most one exists at a time.
            CloseForm();
            try
            {
                var table = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, Padding = new Padding(10) };
                states = new Label[Steps.Length];
                for (int i = 0; i < Steps.Length; i++)
                {
                    table.Controls.Add(new Label { Text = Steps[i], AutoSize = true }, 0, i);
                    states[i] = new Label { Text = "-", AutoSize = true };
                    table.Controls.Add(states[i], 1, i);
                }
                form = new Form {
                    Text = "Logistican",
                    ClientSize = new Size(300, 130),
                    FormBorderStyle = FormBorderStyle.FixedToolWindow,
                    StartPosition = FormStartPosition.CenterScreen,
                    TopMost = true
                };
                form.Controls.Add(table);
                form.Show();
                Application.DoEvents();
            }
            catch (Exception ex)
            {
                // With form null, Set only logs; states may still hold labels from the loop, but
                // they are not read then.
                form = null;
                Log.Warning("Status window not shown: {0}", ex.Message);
            }
        }

        public static void SetSendState(ActionState state)
        {
            Set(0, state);
        }

        public static void SetReceiveState(ActionState state)
        {
            Set(1, state);
        }

        public static void SetImportState(ActionState state)
        {
            Set(2, state);
        }

        public static void SetPrintState(ActionState state)
        {
            Set(3, state);
        }

        public static void CloseForm()
        {
            if (form != null)
            {
                form.Close();
                form.Dispose();
                form = null;
            }
        }

        private static void Set(int step, ActionState state)
        {
            Log.Transaction("{0}: {1}", Steps[step], state);
            // The labels are touched only while a window exists; the log entry above is written
            // either way.
            if (form != null)
            {
                // Example: Fail shows fehlgeschlagen in red, Success erledigt in green, None shows
                // - in black.
                states[step].Text = state == ActionState.Wait ? "läuft ..." : state == ActionState.Success ? "erledigt" : state == ActionState.Fail ? "fehlgeschlagen" : "-";
                states[step].ForeColor = state == ActionState.Fail ? Color.Red : state == ActionState.Success ? Color.Green : Color.Black;
                Application.DoEvents();
            }
        }
    }
}
