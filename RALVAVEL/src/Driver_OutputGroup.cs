using System;
using System.Linq;

namespace RALVAVEL
{
    public abstract partial class Driver
    {
        /// <summary>
        /// Groups the GPO, LED, motor and buzzer commands. None of them waits for a reply.
        /// </summary>
        public class OutputGroup
        {
            private Driver _Parent;
            public OutputGroup(Driver Parent)
            {
                _Parent = Parent;
            }





            /// <summary>
            /// The Set GPO Command instructs the RALVAVEL system to place a short duration or steady-state voltage on the designated IO pin requested.   The levels are only discrete 0v or 3.3V depending on what was used with the command and has a maximum source/sink capacity of 100mA shared amongst all pins used simultaneously.   This command is useful for turning on high power LED indicators off of the virtual machine and relay logic coils requiring power.   
            ///   Both the GPO setting and LED setting commands can be used as True Open Drain (TOD) to drive a segmented common anode 7 segment display.   If a device is externally buffered to drive beyond the single-pin 100mA source limit, then up to 4 pins may be paralleled together to drive a 400mA TOD common anode 7 segment display without any damage to the system.
            /// The following Stream Messages are dependent on enabled system configurations, therefore, each is only generated when assigned.   When any of these events occur the system transmits the full packet with a configurable 8-bit mask and optional 1-byte identifier prepended.  
            /// </summary>
            /// <param name="Number">Indicator Number. Range is 0-15.</param>
            public void SetGPO(byte Number, eGPOSetting Setting)
            {
                lock (this)
                {
                    // Number is sent first and then Setting; the 0-15 range is not checked here.
                    PacketBuilder builder = new PacketBuilder(_Parent.SecureComms, 0);
                    builder.Write(0xFE, 0x49);
                    builder.Write(Number);
                    builder.Write((byte)Setting);
                    _Parent.Write(builder.ToArray());
                }
            }

            /// <summary>
            /// The Set LED Indicator State Command instructs the RALVAVEL system to place a short duration or steady-state voltage on the designated IO pin requested.   The levels here are PWM values of 0-100% pulse modulated vs specific duty cycles which allows the system to remain with a GPO driver.   Beyond simple turning indicators On or Off, this command also allows for a user configurable percentage with which to on the LED.   This command is useful for turning on lower power LED indicators off of the virtual machine.   
            /// </summary>
            /// <param name="Number">Indicator Number. Range is 0-15.</param>
            /// <param name="State">State of LED indicator</param>
            public void SetLEDIndicatorState(byte Number, eIndicatorState State)
            {
                lock (this)
                {
                    PacketBuilder builder = new PacketBuilder(_Parent.SecureComms, 0);
                    builder.Write(0xFE, 0x4A);
                    builder.Write(Number);
                    builder.Write((byte)State);
                    _Parent.Write(builder.ToArray());
                }
            }

            /// <summary>
            /// The Set Motor Command sets the RALVAVEL system to activate the motor contact with a
            ///specified 0-Hz to 20KHz frequency and Duration.
            ///NOTE: If a duration of 0xffff is selected then the motor control will remain active
            ///until the Motor Stop command is used. This also applies to the Buzzer using the Set Buzzer command.
            /// </summary>
            /// <param name="Frequency">Frequency value 0-20,000khz</param>
            /// <param name="Duration">Pulse Width duration in milliseconds</param>
            public void SetMotor(UInt16 Frequency, UInt16 Duration)
            {
                lock (this)
                {
                    // Frequency is written before Duration; a duration of 0xFFFF keeps the motor
                    // running until it is stopped.
                    PacketBuilder builder = new PacketBuilder(_Parent.SecureComms, 0);
                    builder.Write(0xFE, 0xA0);
                    builder.WriteU16(Frequency);
                    builder.WriteU16(Duration);
                    _Parent.Write(builder.ToArray());
                }
            }

            /// <summary>
            /// The Input Beep Command generates a buzzer of two distinct pitches each indicating a key
            /// down and a key up.The durations are both to 250ms.
            /// </summary>
            /// <param name="DownFrequency">Down Pitch frequency. Range from 0-65535hz. 0 disables.</param>
            /// <param name="UpFrequency">Up Pitch frequency. Range from 0-65535hz. 0 disables.</param>
            public void InputBeep(eKeypadInputOutputType InputOutputType, UInt16 DownFrequency, UInt16 UpFrequency)
            {
                lock (this)
                {
                    // The type byte is sent first, then the down frequency and the up frequency; a
                    // frequency of 0 turns that beep off.
                    PacketBuilder builder = new PacketBuilder(_Parent.SecureComms, 0);
                    builder.Write(0xFE, 0xB6);
                    builder.Write((byte)InputOutputType);
                    builder.WriteU16(DownFrequency);
                    builder.WriteU16(UpFrequency);
                    _Parent.Write(builder.ToArray());
                }
            }

            /// <summary>
            /// The Motor / Buzzer Beep Command generates a tone based on a frequency and duration.
            /// </summary>
            /// <param name="Frequency">Frequency value 0-20,000khz</param>
            /// <param name="Duration">Pulse Width duration in milliseconds</param>
            public void ActivateMotorBuzzer(UInt16 Frequency, UInt16 Duration)
            {
                lock (this)
                {
                    // This has the same byte layout as SetMotor but uses command code 0xB7.
                    PacketBuilder builder = new PacketBuilder(_Parent.SecureComms, 0);
                    builder.Write(0xFE, 0xB7);
                    builder.WriteU16(Frequency);
                    builder.WriteU16(Duration);
                    _Parent.Write(builder.ToArray());
                }
            }

            /// <summary>
            /// The Buzzer Beep Command generates a tone based on a frequency and duration.  Unlike the Motor Beep comamnd which automatically defaults back to Motor mode, the Buzzer Beep Command will remain in Buzzer Mode until the Motor Stop command is called.
            /// </summary>
            /// <param name="Frequency">Frequency value 0-20,000khz</param>
            /// <param name="Duration">Pulse Width duration in milliseconds</param>
            public void BuzzerBeep(UInt16 Frequency, UInt16 Duration)
            {
                lock (this)
                {
                    // This has the same layout as SetMotor but uses code 0xBB.
                    PacketBuilder builder = new PacketBuilder(_Parent.SecureComms, 0);
                    builder.Write(0xFE, 0xBB);
                    builder.WriteU16(Frequency);
                    builder.WriteU16(Duration);
                    _Parent.Write(builder.ToArray());
                }
            }

            /// <summary>
            /// The Set Default Buzzer Beep Command sets the Buzzer to simply remain in Buzzer Mode until stopped by the Motor Stop command.   This command does not make an audible tone.
            /// </summary>
            /// <param name="Frequency">Frequency value 0-20,000khz</param>
            /// <param name="Duration">Pulse Width duration in milliseconds</param>
            public void SetDefaultBuzzerBeep(UInt16 Frequency, UInt16 Duration)
            {
                lock (this)
                {
                    // This has the same layout as SetMotor but uses code 0xBC.
                    PacketBuilder builder = new PacketBuilder(_Parent.SecureComms, 0);
                    builder.Write(0xFE, 0xBC);
                    builder.WriteU16(Frequency);
                    builder.WriteU16(Duration);
                    _Parent.Write(builder.ToArray());
                }
            }
        }
    }
}
