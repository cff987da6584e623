/*
 * Holds a module's named enums, each a list of name-to-integer fields that parameters search when
 * converting names and values.
 */
using System;
using System.Collections.Generic;

namespace RALVAVEL.ModuleCommands
{
	public   class EnumField
	{
		public string Name{ get; set; }

		public int Value { get; set; }
	}
	public  class ModuleEnum
	{
		public string Name { get; set; }
		public bool Flags { get; set; }
		public List<EnumField> Fields { get; private set; }
		public ModuleEnum()
		{
			Fields = new List<EnumField>();
		}
	}
}
