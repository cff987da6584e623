/*
 * Builds the dialog's controls in code and writes back into the UserCommand it is given. The
 * constructor adds one label and text box for each parameter with a null Value, and files each box
 * in _Boxes under that parameter's index. The OK handler uses that index to reach both the
 * parameter and its slot in Values. It parses every box before writing any of them, so one bad
 * entry leaves all of Values as it was.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using RALVAVEL.ModuleCommands;

namespace GTTCore
{
    /// <summary>
    /// Edits the configurable parameters (those without a fixed Value) of a UserCommand, one text
    /// box each. OK keeps the dialog open and shows the error while a value does not parse for its
    /// type; otherwise it stores the values and closes with DialogResult.OK. Cancel changes nothing.
    /// </summary>
    public class ParameterForm : Form
    {
        private UserCommand _Command;
        /// <summary>
        /// Keys are indexes into Command.Parameters and Values, not row numbers. For example,
        /// parameters [fixed, A, B] give keys 1 and 2.
        /// </summary>
        private Dictionary<int, TextBox> _Boxes = new Dictionary<int, TextBox>();
        private Label lblError = new Label();

        public ParameterForm(UserCommand uc)
        {
            _Command = uc;
            Text = uc.Command.Name;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            // y is the top of the next row and grows by 28 per row. With two editable parameters
            // it goes 12, 40, 68; the error label sits at 71, the buttons at 96 and the client
            // height is 131.
            int y = 12;
            for (int i = 0; i < uc.Command.Parameters.Count; i++)
            {
                CommandParameter par = uc.Command.Parameters[i];
                if (par.Value != null)
                    continue;
                Label lbl = new Label();
                lbl.Text = par.Name + " (" + par.CommandParameterDisplayType + ")";
                lbl.Location = new Point(12, y + 3);
                lbl.Size = new Size(220, 20);
                TextBox tb = new TextBox();
                tb.Name = par.Name;
                // Values has one entry per parameter in the same order, so index i is valid here.
                tb.Text = uc.Values[i];
                tb.Location = new Point(240, y);
                tb.Size = new Size(200, 20);
                Controls.Add(lbl);
                Controls.Add(tb);
                _Boxes[i] = tb;
                y += 28;
            }
            lblError.Name = "lblError";
            lblError.ForeColor = Color.Red;
            lblError.Location = new Point(12, y + 3);
            lblError.Size = new Size(428, 20);
            Controls.Add(lblError);
            y += 28;
            Button btnOK = new Button();
            btnOK.Text = "OK";
            btnOK.Location = new Point(284, y);
            // OK has no DialogResult, so a click does not close the form; only btnOK_Click closes
            // it, once every value parses.
            btnOK.Click += new EventHandler(btnOK_Click);
            Button btnCancel = new Button();
            btnCancel.Text = "Cancel";
            btnCancel.Location = new Point(365, y);
            btnCancel.DialogResult = DialogResult.Cancel;
            Controls.Add(btnOK);
            Controls.Add(btnCancel);
            // Enter runs OK's click handler and Escape closes with Cancel.
            AcceptButton = btnOK;
            CancelButton = btnCancel;
            ClientSize = new Size(452, y + 35);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // The first pass only checks that each value parses; the parsed result is thrown away.
            foreach (var kv in _Boxes)
            {
                CommandParameter par = _Command.Command.Parameters[kv.Key];
                try
                {
                    par.Parse(kv.Value.Text);
                }
                catch (Exception ex)
                {
                    // Only the first failing parameter is shown, and the early return leaves
                    // Values unchanged and the dialog open.
                    lblError.Text = par.Name + ": " + ex.Message;
                    return;
                }
            }
            foreach (var kv in _Boxes)
                _Command.Values[kv.Key] = kv.Value.Text;
            // Setting DialogResult on a modal form closes it.
            DialogResult = DialogResult.OK;
        }
    }
}
