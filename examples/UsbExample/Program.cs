using System;
using System.IO;
using RALVAVEL;
using RALVAVEL.Script;

namespace UsbExample
{
    /// <summary>
    /// Connects to the first module over USB, prints what it reports, creates a label, sets and
    /// reads back its text, and writes the same label's commands as script text to a file.
    /// </summary>
    class Program
    {
        const ushort LabelID = 1;
        const string LabelText = "Hello from USB";

        static void Main(string[] args)
        {
            string scriptFile = args.Length > 0 ? args[0] : "label.txt";

            using (UsbGTT device = UsbGTT.GetDevice(0, true))
            {
                Console.WriteLine("Module string  : {0}", device.Module.GetModuleString());
                Driver.ModuleGroup.GetModuleVersionReturn version = device.Module.GetModuleVersion();
                Console.WriteLine("Module version : {0}.{1}", version.Major, version.Minor);
                Driver.ModuleGroup.GetDisplayMetricsReturn metrics = device.Module.GetDisplayMetrics();
                Console.WriteLine("Display size   : {0} x {1}", metrics.Width, metrics.Height);

                Driver.LabelImpl label = device.Objects.Label.Create(LabelID);
                label.Text = LabelText;
                Console.WriteLine("Label text     : {0}", label.Text);
            }

            using (StreamWriter file = new StreamWriter(scriptFile))
            {
                ScriptWriter script = new ScriptWriter(file);
                ScriptWriter.LabelImpl label = new ScriptWriter.LabelImpl(script, LabelID);
                label.Text = LabelText;
            }
            Console.WriteLine("Script written : {0}", scriptFile);
            Console.Write(File.ReadAllText(scriptFile));
        }
    }
}
