/*
 * Holds one command of a module: its documentation attributes and the ordered parameter and return
 * lists that the XML loader fills. GetDocs builds a one-line usage text from the parameters.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace RALVAVEL.ModuleCommands
{
	public  class ModuleCommand
	{
		/// <summary>
		/// Indicates if this command has a parameter without a fixed value
		/// </summary>
		public bool  Configurable;
		public string Name { get; set; }
		public string DisplayName { get; set; }
		public string Group { get; set; }
		public string DocSmall { get; set; }
		public string DocLarge { get; set; }
		public string Version { get; set; }
		public bool CustomReturn { get; set; }
		public bool InManual { get; set; }
		public List<CommandParameter> Parameters { get; private set; }
		public List<CommandParameter> Return { get; private set; }
		public ModuleCommand()
		{
			Parameters = new List<CommandParameter>();
			Return = new List<CommandParameter>();
		}

		public override string ToString()
		{
			return "ModuleCommand : "  + Name;
		}
		/// <summary>
		/// Fixed values appear literally and others as Name(Type): a Value "88" followed by an open
		/// U8 named "id" gives "88 id(U8)".
		/// </summary>
		public string GetDocs()
		{
			var ret = new List<string>();
			foreach(var par in this.Parameters)
			{
				if (par.Value != null)
				{
					ret.Add(par.Value);
				}
				else
				{
					ret.Add(par.Name + "(" + par.CommandType + ")");
				}
			}
			return string.Join(" ", ret.ToArray());
		}
	}
}
