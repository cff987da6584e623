/*
 * A small dialog that lists the displays found in a drop-down and reports the chosen row through
 * Index after the Ok button closes it.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace GTTCore
{
    public partial class DisplaySelectForm : Form
    {
        /// <summary>
        /// Stays 0, the first entry, unless the user changes the selection.
        /// </summary>
        int selected_index=0;
        public int Index
        {
            get
            {
                return this.selected_index;
            }
        }
        public DisplaySelectForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Reads the three lists in parallel by position, so ports and speeds need at least as many
        /// entries as modules; each row reads as module on port at speed.
        /// </summary>
        public void FillDisplays(List<int> modules, List<string> ports, List<string> speeds)
        {
            displayCboBx.Items.Clear();

            int index = 0;
            //combo box to see which displays are found
            foreach (int i in modules)
            {
               displayCboBx.Items.Add(String.Format("{0} on {1} at {2}",modules[index],ports[index],speeds[index]));
               index++;
            }
        }

        private void displaySelectBtn_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void displayCboBx_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.selected_index = this.displayCboBx.SelectedIndex;
        }
    }
}
