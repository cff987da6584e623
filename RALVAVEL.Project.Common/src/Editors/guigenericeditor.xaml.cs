using System.Windows.Controls;

namespace RALVAVEL.Project.Common.Editors
{
	/// <summary>
	/// Interaction logic for GuiGenericEditor.xaml
	/// </summary>
	public partial class GuiGenericEditor : UserControl
	{
		/// <summary>
		/// Only initialises the XAML-defined component; this editor defines no handlers.
		/// </summary>
		public GuiGenericEditor()
		{
			this.InitializeComponent();
		}
	}
}
