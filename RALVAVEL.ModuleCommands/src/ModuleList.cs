/*
 * A plain list of module definitions, filled and resolved by the XML loader.
 */
using System.Collections.Generic;

namespace RALVAVEL.ModuleCommands
{
	public class ModuleList : List<ModuleDefinition>
	{

	}
}
