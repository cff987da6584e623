using System;
using System.Collections.Generic;
using System.Linq;
using RALVAVEL.ModuleCommands;

namespace GTTCore
{
    /// <summary>
    /// One script row: a ModuleCommand with a value for each of its parameters. Fixed parameters
    /// keep the value from Modules.xml; configurable ones start empty and are set by ParameterForm.
    /// </summary>
    public class UserCommand
    {
        public ModuleCommand Command { get; private set; }
        /// <summary>
        /// One entry per Command.Parameters, in the same order.
        /// </summary>
        public List<string> Values { get; private set; }

        public UserCommand(ModuleCommand command)
        {
            Command = command;
            Values = command.Parameters.Select(p => p.Value).ToList();
        }

        /// <summary>
        /// The configurable parameters as Name=Value, joined with ", ".
        /// </summary>
        public string GetParameterString()
        {
            var ret = new List<string>();
            for (int i = 0; i < Command.Parameters.Count; i++)
            {
                if (Command.Parameters[i].Value == null)
                    ret.Add(Command.Parameters[i].Name + "=" + Values[i]);
            }
            return string.Join(", ", ret.ToArray());
        }

        /// <summary>
        /// Every parameter parsed with CommandParameter.Parse, as hex bytes joined with spaces.
        /// Throws when a value cannot be parsed for its type.
        /// </summary>
        public string GetRawCommand()
        {
            var ret = new List<byte>();
            for (int i = 0; i < Command.Parameters.Count; i++)
                ret.AddRange(Command.Parameters[i].Parse(Values[i]));
            return string.Join(" ", ret.Select(b => b.ToString("X2")).ToArray());
        }
    }
}
