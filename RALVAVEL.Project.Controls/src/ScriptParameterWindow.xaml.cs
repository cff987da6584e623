/*
 * Builds a dialog where the user fills in the parameters of one module command, then turns the
 * answers into a single script call. The constructor makes one labelled row per parameter,
 * skipping the one named CommandPrefix. A flags enum gets a multi-select list, any other enum gets
 * a drop-down, and everything else gets a text box, each control named after its parameter. On OK,
 * bOK_Click finds those controls again by name under RootGrid, writes a line such as Name(a,b);
 * into ScriptResult and closes with DialogResult true.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using RALVAVEL.ModuleCommands;

namespace RALVAVEL.Project.Controls
{
    /// <summary>
    /// Interaction logic for ScriptParameterWindow.xaml
    /// </summary>
    public partial class ScriptParameterWindow : Window
    {
        /// <summary>
        /// The OK handler walks this same Parameters list again, matching each entry to the control
        /// the constructor built for it.
        /// </summary>
        private ModuleCommand _cmd;
        /// <summary>
        /// Loaded from Modules.xml whenever a window is created; only the first module's Enums are
        /// used to resolve a parameter's EnumType.
        /// </summary>
        private ModuleList _mod = GTTModuleParser.GetModules("Modules.xml");
        /// <summary>
        /// Stays null until OK is clicked, then holds the built call text.
        /// </summary>
        public string ScriptResult;

        public ScriptParameterWindow(ModuleCommand cmd)
        {
            InitializeComponent();
            this.WindowStyle = WindowStyle.ToolWindow;
            this.WindowStartupLocation = WindowStartupLocation.CenterScreen;
            this.Title = cmd.Name;
            _cmd = cmd;

            var sp = new StackPanel();
            sp.Orientation = Orientation.Vertical;
            UIElement firstElement = null;
            
            for (int i = 0; i < cmd.Parameters.Count; i++)
            {
                // CommandPrefix gets no row, and bOK_Click skips it too when building the call.
                if (cmd.Parameters[i].Name != "CommandPrefix")
                {
                    var grid = new Grid();
                    // Rows for parameters that already carry a Value are collapsed rather than
                    // left out, so their control still exists and its prefilled value is still
                    // written out on OK.
                    grid.Visibility = cmd.Parameters[i].Value == null ? Visibility.Visible : Visibility.Collapsed;
                    grid.Margin = new Thickness(5, 5, 5, 5);
                    grid.ColumnDefinitions.Add(new ColumnDefinition() { Width = new GridLength(90) });
                    grid.ColumnDefinitions.Add(new ColumnDefinition() { Width = new GridLength(1, GridUnitType.Star) });

                    var tb = new TextBlock();
                    tb.TextWrapping = TextWrapping.Wrap;
                    tb.Text = cmd.Parameters[i].Name;
                    tb.ToolTip = cmd.Parameters[i].Description;

                    Grid.SetColumn(tb, 0);

                    if (cmd.Parameters[i].EnumType != null)
                    {
                        var enums = _mod[0].Enums;
                        // Matches the enum by name in the first module; First throws
                        // InvalidOperationException if no enum has that name.
                        var e = enums.Where(x => x.Name == cmd.Parameters[i].EnumType).First();

                        if (e.Flags)
                        {
                            // A flags enum can hold several fields at once, so an Extended-mode
                            // ListBox lets the user pick more than one.
                            ListBox lb = new ListBox();
                            lb.Name = cmd.Parameters[i].Name;
                            lb.SelectionMode = SelectionMode.Extended;

                            foreach (var f in e.Fields)
                            {
                                lb.Items.Add(f.Name);
                            }
                            // Only one item is preselected: the field equal to the current Value,
                            // or the first field when IndexOf gives -1, e.g. a null Value gives
                            // Max(0, -1) = 0.
                            lb.SelectedIndex = Math.Max(0, lb.Items.IndexOf(cmd.Parameters[i].Value));

                            Grid.SetColumn(lb, 1);

                            grid.Children.Add(tb);
                            grid.Children.Add(lb);
                            sp.Children.Add(grid);
                            // Records the first input created so it can take focus once the layout
                            // is built.
                            if (firstElement == null) firstElement = lb;
                        }
                        else
                        { 
                            ComboBox cb = new ComboBox();
                            cb.Name = cmd.Parameters[i].Name;

                            foreach (var f in e.Fields)
                            {
                                cb.Items.Add(f.Name);
                            }

                            Grid.SetColumn(cb, 1);

                            grid.Children.Add(tb);
                            grid.Children.Add(cb);
                            sp.Children.Add(grid);
                            cb.SelectedIndex = Math.Max(0, cb.Items.IndexOf(cmd.Parameters[i].Value));
                            if (firstElement == null) firstElement = cb;
                        }
                    }
                    else
                    {
                        TextBox tbox = new TextBox();
                        // This Name is the key bOK_Click uses to find the field again.
                        tbox.Name = cmd.Parameters[i].Name;
                        tbox.Text = cmd.Parameters[i].Value;

                        Grid.SetColumn(tbox, 1);

                        grid.Children.Add(tb);
                        grid.Children.Add(tbox);
                        sp.Children.Add(grid);
                        if (firstElement == null) firstElement = tbox;
                    }
                }
            }

            // OK and Cancel button grid
            var buttonGrid = new Grid();
            buttonGrid.ColumnDefinitions.Add(new ColumnDefinition() { Width = new GridLength(90) });
            buttonGrid.ColumnDefinitions.Add(new ColumnDefinition() { Width = new GridLength(1, GridUnitType.Star) });

            var buttonStack = new StackPanel();
            buttonStack.Orientation = Orientation.Horizontal;
            buttonStack.HorizontalAlignment = HorizontalAlignment.Right;

            var button = new Button() { Content = "OK" };
            button.Width = 50;
            button.Click += new RoutedEventHandler(bOK_Click);
            button.Margin = new Thickness(5);

            var bcancel = new Button() { Content = "Cancel" };
            bcancel.Width = 50;
            bcancel.Margin = new Thickness(5);
            bcancel.Click += new RoutedEventHandler(bCancel_Click);

            Grid.SetColumn(buttonStack, 1);

            buttonGrid.Children.Add(buttonStack);

            buttonStack.Children.Add(button);
            buttonStack.Children.Add(bcancel);

            sp.Children.Add(buttonGrid);

            this.RootGrid.Children.Add(sp);

            // IsDefault lets Enter in any field trigger OK, and focus starts on the first input
            // row.
            button.IsDefault = true;
            if (firstElement != null) firstElement.Focus();
        }

        /// <summary>
        /// Closes without setting DialogResult, so a caller using ShowDialog gets false and
        /// ScriptResult stays null.
        /// </summary>
        void bCancel_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }

        void bOK_Click(object sender, RoutedEventArgs e)
        {
            var cmd = _cmd;

            StringBuilder builder = new StringBuilder();
            builder.Append(cmd.Name);
            builder.Append("(");

            for (int i = 0; i < cmd.Parameters.Count; i++)
            {
                if (cmd.Parameters[i].Name != "CommandPrefix")
                { 
                    // A comma goes before every parameter from index 2 on, which gives
                    // comma-separated output when CommandPrefix sits at index 0: for
                    // [CommandPrefix, x, y] holding 1 and 2 the result is Name(1,2);.
                    if (i > 1)
                        builder.Append(",");

                    DependencyObject dep = this.RootGrid;
                    // All three lookups use the parameter name given to the control in the
                    // constructor, and each non-null match is appended.
                    TextBox textBox = Helpers.FindChild<TextBox>(dep, cmd.Parameters[i].Name);
                    ComboBox comboBox = Helpers.FindChild<ComboBox>(dep, cmd.Parameters[i].Name);
                    ListBox listBox = Helpers.FindChild<ListBox>(dep, cmd.Parameters[i].Name);

                    if (textBox != null)
                        builder.Append(textBox.Text);

                    if (comboBox != null)
                        builder.Append(comboBox.SelectedValue);

                    if (listBox != null)
                    {
                        // Selected field names are joined by "|" with no separator at either end;
                        // an empty selection appends nothing.
                        for (int x = 0; x < listBox.SelectedItems.Count; x++)
                        {
                            if (x > 0) builder.Append("|");
                            builder.Append(listBox.SelectedItems[x].ToString());
                        }
                    }
                }
            }

            builder.Append(");");

            // The text is stored in ScriptResult before DialogResult is set, so the caller can
            // read it once ShowDialog returns true.
            Console.WriteLine(builder.ToString());
            ScriptResult = builder.ToString();
            this.DialogResult = true;
            this.Close();
        }
    }
}
