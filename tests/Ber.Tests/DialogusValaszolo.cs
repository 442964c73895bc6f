using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Ber.Tests
{
    /// <summary>
    /// Answers the modal dialogs (MsgBox, choosers) that open on this thread: for each one it clicks the button
    /// with the next caption given, or closes it when none is left. It records each dialog's label texts.
    /// </summary>
    internal sealed class DialogusValaszolo : IDisposable
    {
        private readonly Timer timer = new Timer { Interval = 50 };
        private readonly Queue<string> gombok;
        public readonly List<string> Szovegek = new List<string>();
        /// <summary>
        /// Fills in a dialog before its button is clicked
        /// </summary>
        public Action<Form> Kitolto;

        public DialogusValaszolo(params string[] gombFeliratok)
        {
            gombok = new Queue<string>(gombFeliratok);
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible).ToList())
                {
                    Szovegek.Add(string.Join(" ", Vezerlok(f).OfType<Label>().Select(l => l.Text)));
                    if (Kitolto != null)
                        Kitolto(f);
                    string felirat = gombok.Count > 0 ? gombok.Dequeue() : null;
                    Button gomb = Vezerlok(f).OfType<Button>().FirstOrDefault(b => b.Text == felirat);
                    if (gomb != null)
                        gomb.PerformClick();
                    else
                        f.Close();
                }
            };
            timer.Start();
        }

        private static IEnumerable<Control> Vezerlok(Control c)
        {
            foreach (Control gyerek in c.Controls)
            {
                yield return gyerek;
                foreach (Control unoka in Vezerlok(gyerek))
                    yield return unoka;
            }
        }

        /// <summary>
        /// Pumps the message loop until the condition holds (at most 20 seconds), then asserts it
        /// </summary>
        internal static void Var(Func<bool> feltetel)
        {
            DateTime hatar = DateTime.Now.AddSeconds(20);
            while (!feltetel() && DateTime.Now < hatar)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
            Xunit.Assert.True(feltetel());
        }

        public void Dispose()
        {
            timer.Dispose();
        }
    }
}
