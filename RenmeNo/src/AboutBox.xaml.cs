/*
 * Builds the About window, which shows the assembly version and the RALVAVEL.GTTVersion text, and
 * closes on OK.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace RenmeNo
{
    /// <summary>
    /// Interaction logic for AboutBox.xaml
    /// </summary>
    public partial class AboutBox : Window
    {
        public AboutBox()
        {
            InitializeComponent();
            // The text reads "v", then the executing assembly's version, then " - " and
            // RALVAVEL.GTTVersion.Version.
            SvnTextBlock.Text = "v" + System.Reflection.Assembly.GetExecutingAssembly().GetName().Version +" - " + RALVAVEL.GTTVersion.Version;
        }

        private void OkButton_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }
    }
}
