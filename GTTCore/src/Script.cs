using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using RALVAVEL.ModuleCommands;

namespace GTTCore
{
    /// <summary>
    /// The rows of a command script, kept in a .gsf file: a Script element holding one Command
    /// element per row (the command Name) with one Parameter element (Name, Value) for each
    /// configurable parameter, in order.
    /// </summary>
    public class Script : List<UserCommand>
    {
        /// <summary>
        /// The .gsf file of this script; null until it is loaded or saved.
        /// </summary>
        public string FileName { get; set; }

        public void New()
        {
            Clear();
            FileName = null;
        }

        /// <summary>
        /// Commands are looked up by Name in Modules.xml, the first module that has it wins.
        /// </summary>
        public void Load(string fn)
        {
            ModuleList Mlist = GTTModuleParser.GetModules();
            Clear();
            foreach (XElement xc in XDocument.Load(fn).Root.Elements("Command"))
            {
                string name = (string)xc.Attribute("Name");
                ModuleCommand mc = Mlist.SelectMany(m => m.Commands).First(c => c.Name == name);
                UserCommand uc = new UserCommand(mc);
                var values = xc.Elements("Parameter").Select(x => (string)x.Attribute("Value")).ToList();
                int v = 0;
                for (int i = 0; i < mc.Parameters.Count; i++)
                {
                    if (mc.Parameters[i].Value == null)
                        uc.Values[i] = values[v++];
                }
                Add(uc);
            }
            FileName = fn;
        }

        /// <summary>
        /// Asks for a file name when there is none; nothing is written if that is cancelled.
        /// </summary>
        public void Save()
        {
            if (FileName == null)
            {
                SaveFileDialog saveFileDialog1 = new SaveFileDialog();
                saveFileDialog1.Filter = "GTT Script Files (*.gsf)|*.gsf|All files (*.*)|*.*";
                saveFileDialog1.RestoreDirectory = true;
                if (saveFileDialog1.ShowDialog() != DialogResult.OK)
                    return;
                FileName = saveFileDialog1.FileName;
            }
            XElement root = new XElement("Script");
            foreach (UserCommand uc in this)
            {
                XElement xc = new XElement("Command", new XAttribute("Name", uc.Command.Name));
                for (int i = 0; i < uc.Command.Parameters.Count; i++)
                {
                    if (uc.Command.Parameters[i].Value == null)
                        xc.Add(new XElement("Parameter", new XAttribute("Name", uc.Command.Parameters[i].Name), new XAttribute("Value", uc.Values[i])));
                }
                root.Add(xc);
            }
            new XDocument(root).Save(FileName);
        }
    }
}
