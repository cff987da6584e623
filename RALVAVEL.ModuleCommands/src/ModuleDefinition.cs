using System.Collections.Generic;
using System.Linq;

namespace RALVAVEL.ModuleCommands
{
	/// <summary>
	/// After loading, the Enums and Commands lists also contain the inherited ones, appended after
	/// the module's own.
	/// </summary>
	public   class ModuleDefinition
	{
		public string ID{ get; set; }
		public string Description{ get; set; }
		public bool Visible { get; set; }
		/// <summary>
		/// If this property is set enums and commands will be inherited from the other module
		/// </summary>
		public string Inherits { get; set; }
		public List<ModuleEnum>  Enums { get; private set; } 
		public List<ModuleCommand> Commands { get; private set; }
		/// <summary>
		/// Set during the resolution passes. It stays false when the parent is missing or the
		/// inheritance chain forms a cycle.
		/// </summary>
		public bool Resolved {get ;set;}
		public ModuleDefinition()
		{
			Enums = new List<ModuleEnum>();
			Commands = new List<ModuleCommand>();
			Resolved = false;
		}
		public override string ToString()
		{
			return "Module : " + Description;
		}
	}
	
}
