using System;

namespace RALVAVEL
{
    /// <summary>
    /// Type tag of a gtt_number on the wire (the Docs call it ePropertyType). Float is 0x0F, the
    /// marker RALVAVEL.ModuleCommands' CommandParameter.Parse writes before a Number; the code states no other value,
    /// so the integer types keep the order of the typed property commands.
    /// </summary>
    public enum ePropertyType : byte
    {
        U8,
        U16,
        S16,
        Float = 0x0F,
    }

    /// <summary>
    /// A gtt_number value: on the wire a one-byte ePropertyType followed by a value whose width
    /// depends on that type (PacketBuilder.WriteNumber, ArrayHelpers.GetNumber).
    /// </summary>
    public class Number
    {
        public ePropertyType Type;
        public float Value;

        public Number(ePropertyType type, float value)
        {
            Type = type;
            Value = value;
        }

        public static explicit operator Number(int value)
        {
            return new Number(ePropertyType.S16, value);
        }

        public static explicit operator Number(float value)
        {
            return new Number(ePropertyType.Float, value);
        }

        public static explicit operator float(Number value)
        {
            return value.Value;
        }

        public override string ToString()
        {
            return Value.ToString();
        }
    }
}
