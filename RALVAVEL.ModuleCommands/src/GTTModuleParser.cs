/*
 * Loads module definitions from an XML file into ModuleDefinition objects, each with its enums,
 * commands, parameters and return values. It then lets modules take over the enums and commands of
 * the module they inherit from, and afterwards drops the modules not marked visible. Helpers maps
 * parameter types to C99 type names. Each parameter keeps a reference to the module that declared
 * it, so inherited commands still look enums up in their base module.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.IO;

namespace RALVAVEL.ModuleCommands
{
	public   class GTTModuleParser
	{
		/// <summary>
		/// Repeats passes over the list until one pass changes nothing: a module without Inherits
		/// is marked resolved, and an inheriting module is resolved once its base is, by appending
		/// the base's already merged lists, sharing the same objects. With C inheriting B
		/// inheriting A, listed in that order, A, B and C resolve in successive passes. A module
		/// whose base ID is absent, or that inherits in a cycle, stays unresolved and keeps only
		/// its own entries.
		/// </summary>
		static void ResolveDependencies(ModuleList list)
		{
			bool handled =true;
			while (handled )
			{
				handled =false ;
				foreach (ModuleDefinition md in list)
				{
                    if (md.Inherits == null && !md.Resolved)
                    {
                        md.Resolved = true;
                        handled = true;
                    }
					if (md.Inherits != null && md.Resolved == false)
					{
						ModuleDefinition inheritedmodule = list.Where(md1 => md1.ID == md.Inherits).FirstOrDefault();
						if (inheritedmodule != null)
						{
							if (inheritedmodule.Resolved == true)
							{
								md.Enums.AddRange(inheritedmodule.Enums);
								md.Commands.AddRange(inheritedmodule.Commands);
								md.Resolved = true;
								handled  = true ;
							}
						}
					}
				}
			}
            // Invisible modules are removed only after resolution, so they can still serve as
            // bases.
            RemoveInvisible(list);
		}
        /// <summary>
        /// Removes all Modules that are invisible from the ModuleList
        /// </summary>
        static void RemoveInvisible(ModuleList list)
        {
            // Walks backwards so RemoveAt does not shift entries still to be checked.
            for (int x = list.Count - 1; x >= 0; x--)
            {
                if (list[x].Visible == false)
                {
                    list.RemoveAt(x);
                }
            }
        }

		public static string SWBaseDir
		{
			get
			{
				string val  = Environment.GetEnvironmentVariable("GTTSWBaseDir");
				if (val == null) throw new Exception("GTTSWBaseDir not found");
				return val ;
			}
		}
		/// <summary>
		/// The given path is tried first, relative to the current directory; otherwise the copy
		/// under SWBaseDir is used, and an exception is thrown if neither exists.
		/// </summary>
		public static ModuleList GetModules(string fn="Modules.xml")
		{
			ModuleList ret  = new ModuleList() ;
			XmlDocument doc=new XmlDocument ();
			// Keeps the loader from fetching external DTDs or entities while loading.
			doc.XmlResolver = null;
			if(  File.Exists(fn))
				doc.Load(fn);
			else
			{
				fn=SWBaseDir + @"\GTT.CodeGen\Modules.xml";
				if (!File.Exists(fn))
				{
					Console.WriteLine("Unable to locate modules.xml");
					throw new Exception("Unable to locate modules.xml");
				}
				doc.Load(fn);
			}
			XmlNamespaceManager nsmgr = new XmlNamespaceManager(doc.NameTable);
			nsmgr.AddNamespace("mo", "http://garlevio.com/ModuleDef");

			// The descendant axis matches Module elements at any depth, in document order.
			var nodes=doc.SelectNodes("/mo:Modules//mo:Module", nsmgr);
			foreach(XmlNode node in nodes)
			{
				ModuleDefinition md  = new ModuleDefinition ();
				md.ID  =node.Attributes["ID"].Value ;
				md.Description =node.Attributes["Description"].Value ;
				// ID, Description and Visible must be present or reading Value throws; Visible is
				// true only for "yes" in any case.
				md.Visible  = node.Attributes["Visible"].Value.ToLower() == "yes";
				var inherits = node.Attributes["Inherits"];
				if (inherits != null)
				{
					md.Inherits = inherits.Value;
				}
				var commandnodes=node.SelectNodes("mo:Commands//mo:Command", nsmgr);


				ret.Add(md);
				var enumnodes = node.SelectNodes("mo:Enums//mo:Enum", nsmgr);
				foreach (XmlNode enumnode in enumnodes)
				{
					ModuleEnum me  = new ModuleEnum();
					me.Name  = enumnode.Attributes["Name"].Value;
					// Flags must be present and is true only for the exact text "True".
					me.Flags = (enumnode.Attributes["Flags"].Value == "True"?true:false) ;
					md.Enums .Add(me);
					// Every child node of the Enum element is read as a field with a required Name
					// and a decimal integer Value.
					foreach (XmlNode fieldnode in enumnode.ChildNodes)
					{
						EnumField ef = new EnumField();
						ef.Name = fieldnode.Attributes["Name"].Value;
						ef.Value = int.Parse(fieldnode.Attributes["Value"].Value);
						me.Fields.Add(ef);
					}
				}

				foreach (XmlNode commandnode in commandnodes)
				{
					ModuleCommand cmd  = new ModuleCommand() ;
					cmd.Name  = commandnode.Attributes["Name"].Value;
					var displayname = commandnode.Attributes["DisplayName"];
					var group = commandnode.Attributes["Group"];
					var DocLarge = commandnode.Attributes["DocLarge"];
					var DocSmall = commandnode.Attributes["DocSmall"];
					var version = commandnode.Attributes["Version"];
					var customret =commandnode.Attributes["CustomReturn"];
					var InManual = commandnode.Attributes["InManual"];
					if(displayname != null)
						cmd.DisplayName = displayname.Value;
					if(group !=null)
						cmd.Group =group.Value;
					if(DocLarge != null)
						cmd.DocLarge = DocLarge.Value ;
					if(DocSmall != null)
						cmd.DocSmall =DocSmall.Value ;
					if(version != null)
						cmd.Version =version.Value ;
					if(customret != null)
						cmd.CustomReturn =customret.Value=="true" ;
					else
						cmd.CustomReturn =false ;
					if(InManual != null)
						cmd.InManual = InManual.Value=="true" ;
					else
						cmd.InManual = true;

					// The DisplayName read above is replaced by Group and DocSmall joined with a
					// backslash; a missing part contributes nothing.
					cmd.DisplayName = cmd.Group + @"\" + cmd.DocSmall ;

					var parms  = commandnode.SelectNodes("mo:Parameter", nsmgr);
					foreach (XmlNode par in parms)
					{
						CommandParameter parm  = new CommandParameter() ;
						parm.Module = md;
						var p = par.Attributes["Name"];
						var t = par.Attributes["Type"];
						var v = par.Attributes["Value"];
						var d = par.Attributes["Description"];
						if(p != null)
							parm.Name =p.Value ;
						if(t != null)
						{
							// Enum.Parse is case-sensitive and throws on an unknown type name.
							parm.CommandType  = (CommandParameterType)Enum.Parse(typeof(CommandParameterType ), t.Value);
						}
						if(v != null)
							parm.Value =v.Value ;
						else
							cmd.Configurable  = true;
						if (par.Attributes["Enum"] != null)
						{
							string val = par.Attributes["Enum"].Value;
							if(val != null)
								parm.EnumType = val;
						}
						if(d != null)
							parm.Description  =d.Value ;
						cmd.Parameters.Add(parm);
					}

					// Return entries are read like parameters but never set Configurable.
					parms  = commandnode.SelectNodes("mo:Return", nsmgr);
					foreach (XmlNode par in parms)
					{
						CommandParameter parm  = new CommandParameter() ;
						parm.Module = md;
						var p = par.Attributes["Name"];
						var t = par.Attributes["Type"];
						var v = par.Attributes["Value"];
						var d = par.Attributes["Description"];
						if(p != null)
							parm.Name =p.Value ;
						if(t != null)
						{
							parm.CommandType  = (CommandParameterType )Enum.Parse(typeof(CommandParameterType), t.Value);
						}
						if(v != null)
							parm.Value =v.Value ;
						if (par.Attributes["Enum"] != null)
						{
							string val = par.Attributes["Enum"].Value;
							if(val != null)
								parm.EnumType = val;
						}
						if(d != null)
							parm.Description  =d.Value ;
						cmd.Return .Add(parm);
					}



									md.Commands .Add(cmd);
				}
			}
			ResolveDependencies(ret);
			return ret ;
		}

	}
	public static class Helpers
	{
		public static string GetC99NativeType(CommandParameter par)
		{
			// An enum parameter uses its enum name as the C type, whatever its CommandType.
			if (par.EnumType  != null)
				return par.EnumType;
			return GetC99NativeType(par.CommandType);
		}
		public static string GetC99NativeType(CommandParameterType type)
		{
			switch (type)
			{
				case CommandParameterType.U32:
					return "uint32_t";
				case CommandParameterType.S32:
					return "int32_t";
				case CommandParameterType.S16:
					return "int16_t";
				case CommandParameterType.U16:
					return "uint16_t";
				case CommandParameterType.U8:
					return "uint8_t";
				case CommandParameterType.StringASCII:
				case CommandParameterType.StringUTF8:
					return "char *";
				case CommandParameterType.StringUnicode:
					return "wchar_t *";
				case CommandParameterType.ByteArrayL8:
					return "gtt_bytearray_l8 ";
				case CommandParameterType.ByteArrayL16:
					return "gtt_bytearray_l16 ";
				case CommandParameterType.SignedWordArrayL8:
					return "int16_t *";
                case CommandParameterType.WordArrayL32:
                    return "gtt_wordarray_l32 ";
                case CommandParameterType.Text:
                    return "int16_t *";
				case CommandParameterType.Float:
                    return "float";
                case CommandParameterType.Number:
                    return "float";
			}
			// Unmapped types such as S8, FixedHex or Unknown return this message text instead of
			// throwing.
			return "GetC99NativeType: Unknown type:" + type.ToString();
		}

	}
	
}
