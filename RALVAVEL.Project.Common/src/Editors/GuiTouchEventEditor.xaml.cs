/*
 * Code-behind for a touch event editor that adds two Visibility dependency properties,
 * ScreenLinkVisibility and BrightnessVisibility, which can be set or bound from XAML; the CLR
 * wrappers only forward to GetValue and SetValue.
 */
using System.Windows;
using System.Windows.Controls;

namespace RALVAVEL.Project.Common.Editors
{
    public partial class GuiTouchEventEditor : UserControl
    {
        public Visibility ScreenLinkVisibility
        {
            get { return (Visibility)GetValue(ScreenLinkVisibilityProperty); }
            set { SetValue(ScreenLinkVisibilityProperty, value); }
        }

        /// <summary>
        /// Defaults to Visible when nothing sets it.
        /// </summary>
        public static readonly DependencyProperty ScreenLinkVisibilityProperty =
            DependencyProperty.Register("ScreenLinkVisibility", typeof(Visibility), typeof(GuiTouchEventEditor), new PropertyMetadata(Visibility.Visible));

        public Visibility BrightnessVisibility
        {
            get { return (Visibility)GetValue(BrightnessVisibilityProperty); }
            set { SetValue(BrightnessVisibilityProperty, value); }
        }

        /// <summary>
        /// Defaults to Collapsed, the opposite of ScreenLinkVisibility's default.
        /// </summary>
        public static readonly DependencyProperty BrightnessVisibilityProperty =
            DependencyProperty.Register("BrightnessVisibility", typeof(Visibility), typeof(GuiTouchEventEditor), new PropertyMetadata(Visibility.Collapsed));

        public GuiTouchEventEditor()
        {
            InitializeComponent();
        }
    }
}
