/*
 * A WPF window that shows the state of a deployment and closes when its button is clicked. It
 * holds that state in dependency properties, which take part in WPF binding and change
 * notification. Each property wrapper only reads and writes its registered value. A list view
 * resize handler keeps two columns splitting the available width 80/20.
 */
using System.Windows;
using System.Windows.Controls;
using System.Xml.Serialization;
using Microsoft.Win32;

namespace RALVAVEL.Project.Controls
{
  /// <summary>
  /// Interaction logic for DeploymentStatusForm.xaml
  /// </summary>
  public partial class DeploymentStatusForm : Window
  {
    
    /// <summary>
    /// Defaults to false, so the flag stays off until code sets it to true.
    /// </summary>
    public static readonly DependencyProperty IsDoneButtonEnabledProperty =
        DependencyProperty.Register("IsDoneButtonEnabled", 
                                       typeof(bool),
                                       typeof(DeploymentStatusForm),new
                                       PropertyMetadata(false));


    public static readonly DependencyProperty DeploymentTextProperty =
        DependencyProperty.Register("DeploymentText",
                               typeof(string),
                               typeof(DeploymentStatusForm), new
                               PropertyMetadata(null));




    public static readonly DependencyProperty DeploymentFileProperty =
        DependencyProperty.Register("DeploymentFile",
                               typeof(string),
                               typeof(DeploymentStatusForm), new
                               PropertyMetadata(null));

    public static readonly DependencyProperty DeploymentStatusProperty =
        DependencyProperty.Register("DeploymentStatus",
                               typeof(string),
                               typeof(DeploymentStatusForm), new
                               PropertyMetadata(null));


    /// <summary>
    /// Registered as float, so the default has to be the float literal 0.0f; an int 0 would not
    /// match the property type and registration would fail.
    /// </summary>
    public static readonly DependencyProperty DeploymentProgressProperty =
        DependencyProperty.Register("DeploymentProgress",
                               typeof(float),
                               typeof(DeploymentStatusForm), new
                               PropertyMetadata(0.0f));


    /// <summary>
    /// Defaults to Visible, so the file list is shown unless code sets Collapsed or Hidden.
    /// </summary>
    public static readonly DependencyProperty DeploymentFileListVisibilityProperty =
        DependencyProperty.Register("DeploymentFileListVisibility",
                               typeof(Visibility),
                               typeof(DeploymentStatusForm), new
                               PropertyMetadata(Visibility.Visible));


    public bool IsDoneButtonEnabled
    {
      get { return (bool)this.GetValue(IsDoneButtonEnabledProperty); }
      set { this.SetValue(IsDoneButtonEnabledProperty, value); }
    }

    public string DeploymentText
    {
      get { return (string)GetValue(DeploymentTextProperty); }
      set { SetValue(DeploymentTextProperty, value); }
    }

    public string DeploymentFile
    {
      get { return (string)GetValue(DeploymentFileProperty); }
      set { SetValue(DeploymentFileProperty, value); }
    }

    public string DeploymentStatus
    {
      get { return (string)GetValue(DeploymentStatusProperty); }
      set { SetValue(DeploymentStatusProperty, value); }
    }

   
    /// <summary>
    /// A plain setter with no callback, so any float is stored as given, with no clamping to a
    /// range.
    /// </summary>
    public float DeploymentProgress
    {
      get { return (float)GetValue(DeploymentProgressProperty); }
      set { SetValue(DeploymentProgressProperty, value); }
    }

    public Visibility DeploymentFileListVisibility
    {
      get { return (Visibility)GetValue(DeploymentFileListVisibilityProperty); }
      set { SetValue(DeploymentFileListVisibilityProperty, value); }
    }




	  /// <summary>
	  /// Default Constructor
	  /// </summary>
    public DeploymentStatusForm()
    {
      // Loads the markup-defined content before the DataContextChanged subscription below.
      InitializeComponent();
      this.DataContextChanged += DeploymentStatusForm_DataContextChanged;
    }

    private void Button_Click(object sender,RoutedEventArgs e)
    {
      // Closes the window whatever the sender is; no state is checked first.
      Close();
    }

    /// <summary>
    /// The form shows only its own properties, so a new DataContext needs no work here.
    /// </summary>
    private void DeploymentStatusForm_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
    {
    }

    private void lv1_SizeChanged(object sender, SizeChangedEventArgs e)
    {
      // Assumes the sender is a ListView whose View is a GridView with at least two columns;
      // otherwise the casts give null and the code below fails.
      var listView = sender as ListView;
      var grid = listView.View as GridView;
      // Keeps back 35 pixels before splitting the width. For example, an ActualWidth of 535 gives
      // a working width of 500, so the columns become 400 and 100.
      var workingWidth = listView.ActualWidth - 35;
      var col1 = 0.80;
      var col2 = 0.20;

      grid.Columns[0].Width = workingWidth * col1;
      grid.Columns[1].Width = workingWidth * col2;
    }
  }
}
