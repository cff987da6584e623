/*
 * Edits a single time value in a dialog. The constructor seeds the Time dependency property and
 * makes the window its own DataContext. The button sets DialogResult true, and callers then read
 * the value through GetParameterValues.
 */
namespace RALVAVEL.Project.Controls
{
    using System.Windows;
    using System.Windows.Controls;

    /// <summary>
    /// Interaction logic for AnimationParameterWindow.xaml
    /// </summary>
    public partial class AnimationParameterWindow : Window
    {
        /// <summary>
        /// Defaults to 10 until the constructor overwrites it with the caller's time.
        /// </summary>
        public static readonly DependencyProperty TimeProperty = DependencyProperty.Register("Time", typeof(int), typeof(AnimationParameterWindow), new PropertyMetadata(10));

        public int Time
        {
            get
            {
                return (int)GetValue(TimeProperty);
            }
            set
            {
                SetValue(TimeProperty, value);
            }
        }


        public AnimationParameterWindow(int time)
        {
            this.InitializeComponent();

            this.Time = time;

            this.DataContext = this;
        }

        public int GetParameterValues()
        {
            return this.Time;
        }

        private void Button_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = true;
        }
    }
}
