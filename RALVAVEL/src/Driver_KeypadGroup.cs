using System;
using System.Linq;

namespace RALVAVEL
{
    public abstract partial class Driver
    {
        /// <summary>
        /// Groups the keypad commands. Only GetKeypadBacklightTime and GetKeypadBrightness wait for
        /// a reply; every other command is sent without waiting.
        /// </summary>
        public class KeypadGroup
        {
            private Driver _Parent;
            public KeypadGroup(Driver Parent)
            {
                _Parent = Parent;
            }




            /// <summary>
            /// The Clear Key Buffer Command destroys all keys within the system key buffer making it
            /// empty.  This command is very useful during application when it is necessary to avoid folding
            /// previously buffered key presses into the key buffer.   If the system only buffers a certain
            /// number of keys than this command is also useful to avoid the graphics system from
            /// overrunning itself after rapid or in-correct use of the system keypad.
            /// </summary>
            public void ClearKeyBuffer()
            {
                lock (this)
                {
                    // Any key presses already buffered on the unit are dropped once this is sent.
                    PacketBuilder builder = new PacketBuilder(_Parent.SecureComms, 0);
                    builder.Write(0xFE, 0x45);
                    _Parent.Write(builder.ToArray());
                }
            }

            /// <summary>
            /// The Clear A Scripted Key Command de-associates a single key press from a prior script association.  After calling this command the key will no longer run that script when pressed.  The next key press the system will buffer the keystate normally as intended.
            /// </summary>
            public void ClearAScriptedKey(byte Row, byte Column)
            {
                lock (this)
                {
                    // Row is sent first and then Column, with no range check on the host side.
                    PacketBuilder builder = new PacketBuilder(_Parent.SecureComms, 0);
                    builder.Write(0xFE, 0x46);
                    builder.Write(Row);
                    builder.Write(Column);
                    _Parent.Write(builder.ToArray());
                }
            }

            /// <summary>
            /// The Clear All Scripted Keys Command destroys all scripted key to script associations.  This
            /// function allows a host controlled RALVAVEL application to clean up any prior use of the scripted
            /// keys before allowing the user to touch the RALVAVEL.
            /// </summary>
            public void ClearAllScriptedKeys()
            {
                lock (this)
                {
                    PacketBuilder builder = new PacketBuilder(_Parent.SecureComms, 0);
                    builder.Write(0xFE, 0x47);
                    _Parent.Write(builder.ToArray());
                }
            }

            /// <summary>
            /// The Set Key Auto Transmit Command changes the system from transmitting host messages or
            /// internal virtual machine system messages whenever a key press is detected, to not
            /// transmitting anything at all during key press events.   Host based system messages or
            /// internal scripted event messages will still be transmitted normally, but in the event of a
            /// system button press they will no longer automatically be sent.
            /// The system does not default to the this mode, so changing this setting back on will enable
            /// the normal communication functionality.
            /// </summary>
            public void SetKeyAutoTX(eOnOff AutoTransmit)
            {
                lock (this)
                {
                    // Sends the byte value of the eOnOff setting.
                    PacketBuilder builder = new PacketBuilder(_Parent.SecureComms, 0);
                    builder.Write(0xFE, 0x4F);
                    builder.Write((byte)AutoTransmit);
                    _Parent.Write(builder.ToArray());
                }
            }

            /// <summary>
            /// The Set Debounce Time Command typically sets the RALVAVEL system to a debounce mode
            /// designated for hostile environments, high Electro magnetism, or noisy environments.   The
            /// default RALVAVEL mode is recommended for normal situations, but if the system key contacts are
            /// experiencing lots of errant key presses, then this command will set the mode to a more
            /// robust debounce time at the slight expense of response time to the user.
            /// </summary>
            public void SetDebounceTime(byte Mode)
            {
                lock (this)
                {
                    // Mode is sent as a raw byte with no check against a set of allowed values.
                    PacketBuilder builder = new PacketBuilder(_Parent.SecureComms, 0);
                    builder.Write(0xFE, 0x55);
                    builder.Write(Mode);
                    _Parent.Write(builder.ToArray());
                }
            }

            /// <summary>
            /// The Set Key Pad Backlight Time Command sets the duration of the backlight on the
            /// keypad before timing out. The maximum time of which the backlight can be
            /// programed to illuminate before timing out is 255 minutes, or approximately 4 hours.
            /// This command is useful if you have a 4x4 or 4x6 matrix backlight and want to turn it on for a prescribed period of time
            /// from the power on.   
            /// </summary>
            /// <param name="Minutes">Time in minutes or 255 maximum</param>
            public void SetKeypadBacklightTime(byte Minutes)
            {
                lock (this)
                {
                    // One byte limits the value to 0-255 minutes.
                    PacketBuilder builder = new PacketBuilder(_Parent.SecureComms, 0);
                    builder.Write(0xFE, 0x97);
                    builder.Write(Minutes);
                    _Parent.Write(builder.ToArray());
                }
            }

            /// <summary>
            /// The Get Key Pad Backlight Time Command gets the current duration value of the
            /// backlight on the keypad.
            /// </summary>
            public byte GetKeypadBacklightTime()
            {
                lock (this)
                {
                    // The callback for 0x98 is registered before the request is written.
                    PacketCallBack callback = new PacketCallBack(0x98);
                    _Parent.AddCallback(callback);

                    PacketBuilder builder = new PacketBuilder(_Parent.SecureComms, 0);
                    builder.Write(0xFE, 0x98);
                    _Parent.Write(builder.ToArray());

                    byte[] packet = callback.ReadPacket().DataBuffer;
                    // The backlight time is the only data byte in the reply, at offset 0.
                    byte time = packet.GetU8(0);
                    return time;
                }
            }

            /// <summary>
            /// The Set Key Pad Brightness Command sets the brightness of the backlight on the
            /// keypad.   This command is useful for 4x4 and 4x6 positive matrix
            /// backlights and allows the system to configure the intensity of the backlight elements
            /// themselves.
            /// </summary>
            /// <param name="Brightness">Brightness values valid between 1-31.</param>
            public void SetKeypadBrightness(byte Brightness)
            {
                lock (this)
                {
                    // The 1-31 range is not enforced here, so any byte value is sent.
                    PacketBuilder builder = new PacketBuilder(_Parent.SecureComms, 0);
                    builder.Write(0xFE, 0x9B);
                    builder.Write(Brightness);
                    _Parent.Write(builder.ToArray());
                }
            }

            /// <summary>
            /// The Get Key Pad Brightness Command gets the current brightness value of the
            /// backlight on the keypad.
            /// </summary>
            /// <returns>Brightness values valid between 1-31.</returns>
            public byte GetKeypadBrightness()
            {
                lock (this)
                {
                    PacketCallBack callback = new PacketCallBack(0x9C);
                    _Parent.AddCallback(callback);

                    PacketBuilder builder = new PacketBuilder(_Parent.SecureComms, 0);
                    builder.Write(0xFE, 0x9C);
                    _Parent.Write(builder.ToArray());

                    byte[] packet = callback.ReadPacket().DataBuffer;
                    // The reply holds the brightness at offset 0; the local is named time but
                    // carries the brightness.
                    byte time = packet.GetU8(0);
                    return time;
                }
            }

            /// <summary>
            /// The Set Auto Backlight Command adjusts the system between an on-demand backlighting switch which turns the backlight on upon detection of user presence.  This feature works best with environmental light sensors or SONIC gesture motion sensors.
            /// </summary>
            public void SetAutoBacklight(eAutoBacklight Setting)
            {
                lock (this)
                {
                    PacketBuilder builder = new PacketBuilder(_Parent.SecureComms, 0);
                    builder.Write(0xFE, 0x9D);
                    builder.Write((byte)Setting);
                    _Parent.Write(builder.ToArray());
                }
            }

            /// <summary>
            /// The Set Typematic Interval Command adjusts the number of milliseconds between
            /// repeted Auto Repeat Keypad messages.
            /// </summary>
            /// <param name="Interval">Range of 0-1000ms</param>
            public void SetTypematicInterval(UInt16 Interval)
            {
                lock (this)
                {
                    // The interval goes out as an unsigned 16-bit value; a value above 1000 is not
                    // clamped here.
                    PacketBuilder builder = new PacketBuilder(_Parent.SecureComms, 0);
                    builder.Write(0xFE, 0x9E);
                    builder.WriteU16(Interval);
                    _Parent.Write(builder.ToArray());
                }
            }

            /// <summary>
            /// The Set Typematic Delay Command adjusts the number of milliseconds before the first
            ///Auto Repeat is executed when a key is held down continuously.
            /// </summary>
            /// <param name="Delay">Range of 0-1000ms</param>
            public void SetTypematicDelay(UInt16 Delay)
            {
                lock (this)
                {
                    // The delay goes out as an unsigned 16-bit value, and the 0-1000 range is not
                    // checked here.
                    PacketBuilder builder = new PacketBuilder(_Parent.SecureComms, 0);
                    builder.Write(0xFE, 0x9F);
                    builder.WriteU16(Delay);
                    _Parent.Write(builder.ToArray());
                }
            }

            /// <summary>
            /// The Set Auto Repeat Command sets the system to respond to button presses with Auto
            /// Repeated 0x84 Messages.  Anytime a button is held down on the keypad, the system will
            /// send 0x84 message repeatedly based on the millisecond values set within the Typematic
            /// interval and delay.   Auto Repeated messages are single byte values for each key that is
            /// pressed and still held within the Auto Repeat duration.   Auto Repeat values are best to be
            /// used when wanting to repeatedly trap a single key or key sequence.
            /// </summary>
            public void SetAutoRepeat(eKeypadRepeatMode Mode)
            {
                lock (this)
                {
                    PacketBuilder builder = new PacketBuilder(_Parent.SecureComms, 0);
                    builder.Write(0xFE, 0xA5);
                    builder.Write((byte)Mode);
                    _Parent.Write(builder.ToArray());
                }
            }

            /// <summary>
            /// The Assign Key Codes Command sets the system to map all or a subset of the system keys
            /// over to a Custom protocol.   This function allows a manufacturer to remap key presses into
            /// their own custom Auto Repeated protocols that can be sent back to a host via any of the
            /// RALVAVEL’s serial/USB interfaces.  Various other commands are also available in regards to
            /// keypad operation as described throughout this document.
            /// </summary>
            public void AssignKeyCodes(byte[] KeyCodes)
            {
                lock (this)
                {
                    // The key codes are sent with an 8-bit length prefix, so the array can hold at
                    // most 255 entries.
                    PacketBuilder builder = new PacketBuilder(_Parent.SecureComms, 0);
                    builder.Write(0xFE, 0xD5);
                    builder.WriteByteArrayL8(KeyCodes);
                    _Parent.Write(builder.ToArray());
                }
            }
        }
    }
}
