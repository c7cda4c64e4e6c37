/*
 * Runs the editor window on an STA thread until it closes.
 */
using System;
using System.Windows.Forms;

namespace ScenarioWriter
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new ScenarioWriter());
        }
    }
}
