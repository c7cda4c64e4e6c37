// Stand-in for the control program that the editor's ControlBox button starts. The real one runs
// a scenario on a device, which can't be had here; this one only prints the arguments it was
// started with, appends them to ControlBox.log beside itself, and exits.
using System;
using System.IO;

namespace ControlBox
{
    static class Program
    {
        static void Main(string[] args)
        {
            string line = DateTime.Now.ToString("s") + " started with " + args.Length + " argument(s): " + string.Join(" | ", args);
            Console.WriteLine(line);
            File.AppendAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ControlBox.log"), line + Environment.NewLine);
        }
    }
}
