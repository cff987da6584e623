using System;
namespace RALVAVEL
{
    /// <summary>
    /// Parent driver class for command sets
    /// </summary>
    public abstract partial class Driver: IDisposable
    {
        public partial class gtt25Group
        {
            /// <summary>
            /// Background G for a Rectangle object
            /// </summary>
            /// <param name="ObjectID">The Object ID</param>
            /// <param name="Value">The new Background G</param>
            /// <returns>Returns the Rectangle_setBackgroundGReturn.</returns>
            public Rectangle_setBackgroundGReturn Rectangle_setBackgroundG(ushort ObjectID, byte Value)
            {
                // The lock keeps one command in flight per group. Each call registers its own
                // reply callback, writes its packet and waits for the reply before another caller
                // can do the same. Two unlocked callers could each take the other's reply, since
                // every call waits on the same 0xFA code.
                lock (this)
                {
                    PacketCallBack oReplyPacketCallBack = new PacketCallBack((byte)eGttPacketCommand.Comd250_GTT25);
                    _Parent.AddCallback(oReplyPacketCallBack);
                    // The header is registered before the packet is written, so a reply that comes
                    // back at once already has a callback waiting for it.
                    PacketBuilder oPacket = new PacketBuilder(_Parent.SecureComms, 0);
                    // Every setter here starts with 0xFE, 0xFA, 1. The fourth byte follows the
                    // type of the payload: 4 for one byte, 6 for an unsigned 16-bit value, 8 for a
                    // signed 16-bit value and 10 for text. A new setter must use the byte that
                    // matches the type it writes.
                    oPacket.Write(new byte[] { 0xFE, 0xFA, 1, 4 });
                    oPacket.WriteU16(ObjectID);
                    // The pair after the Object ID names the property. Here 6 is shared by the
                    // Rectangle setters and the second byte picks the channel: 1 for G, 2 for B.
                    oPacket.Write(new byte[] { 6, 1 });
                    oPacket.Write(new byte[] { Value });
                    _Parent.Write(oPacket.ToArray());
                    // The reply packet is handed unparsed to the return type's constructor, which
                    // decides how to read it.
                    return new Rectangle_setBackgroundGReturn(oReplyPacketCallBack.ReadPacket());
                }
            }
            /// <summary>
            /// Background B for a Rectangle object
            /// </summary>
            /// <param name="ObjectID">The Object ID</param>
            /// <param name="Value">The new Background B</param>
            /// <returns>Returns the Rectangle_setBackgroundBReturn.</returns>
            public Rectangle_setBackgroundBReturn Rectangle_setBackgroundB(ushort ObjectID, byte Value)
            {
                lock (this)
                {
                    PacketCallBack oReplyPacketCallBack = new PacketCallBack((byte)eGttPacketCommand.Comd250_GTT25);
                    _Parent.AddCallback(oReplyPacketCallBack);
                    PacketBuilder oPacket = new PacketBuilder(_Parent.SecureComms, 0);
                    oPacket.Write(new byte[] { 0xFE, 0xFA, 1, 4 });
                    oPacket.WriteU16(ObjectID);
                    oPacket.Write(new byte[] { 6, 2 });
                    oPacket.Write(new byte[] { Value });
                    _Parent.Write(oPacket.ToArray());
                    return new Rectangle_setBackgroundBReturn(oReplyPacketCallBack.ReadPacket());
                }
            }
            /// <summary>
            /// Creates a Trigger object with a True Action
            /// </summary>
            /// <param name="ObjectID">Object ID</param>
            /// <param name="ConditionId">The Expression Condition to Test For</param>
            /// <param name="ConditionTrue">Whether the Condition should be True or False</param>
            /// <param name="Action">The Trigger Action</param>
            /// <param name="ExtraData">Extra Data</param>
            /// <returns>Returns the Trigger_CreateTriggerReturn.</returns>
            public Trigger_CreateTriggerReturn Trigger_CreateTrigger(ushort ObjectID, ushort ConditionId, byte ConditionTrue, eAction Action, ushort ExtraData)
            {
                lock (this)
                {
                    PacketCallBack oReplyPacketCallBack = new PacketCallBack((byte)eGttPacketCommand.Comd250_GTT25);
                    _Parent.AddCallback(oReplyPacketCallBack);
                    PacketBuilder oPacket = new PacketBuilder(_Parent.SecureComms, 0);
                    // Trigger and Condition creation use their own group bytes, 7 and 8, with the
                    // command in the fourth byte. The setters use 1 there, with the payload type
                    // in the fourth byte.
                    oPacket.Write(new byte[] { 0xFE, 0xFA, 7, 0 });
                    oPacket.WriteU16(ObjectID);
                    oPacket.WriteU16(ConditionId);
                    // ConditionTrue goes out as a raw byte. Any value from 0 to 255 is sent
                    // unchanged, not only 0 and 1.
                    oPacket.Write(new byte[] { ConditionTrue });
                    // The cast to byte drops every bit above the low eight, so an eAction value
                    // above 255 would be sent as a different action.
                    oPacket.Write(new byte[] { (byte)Action });
                    // ExtraData is always sent, even for an action that may not use it, so the
                    // packet length stays fixed.
                    oPacket.WriteU16(ExtraData);
                    _Parent.Write(oPacket.ToArray());
                    return new Trigger_CreateTriggerReturn(oReplyPacketCallBack.ReadPacket());
                }
            }
            /// <summary>
            /// Sets an Object or Condition Property
            /// </summary>
            /// <param name="ObjectID">Object ID</param>
            /// <param name="ConditionId">The Expression Condition to Test For</param>
            /// <param name="ConditionTrue">Whether the Condition should be True or False</param>
            /// <param name="TargetObject">Target Object or Condition</param>
            /// <param name="TargetProperty">Target Property</param>
            /// <param name="Value">Value, 14 characters max</param>
            /// <returns>Returns the Trigger_SetPropertyEvalReturn.</returns>
            public Trigger_SetPropertyEvalReturn Trigger_SetPropertyEval(ushort ObjectID, ushort ConditionId, byte ConditionTrue, ushort TargetObject, ePropertyID TargetProperty, string Value)
            {
                lock (this)
                {
                    PacketCallBack oReplyPacketCallBack = new PacketCallBack((byte)eGttPacketCommand.Comd250_GTT25);
                    _Parent.AddCallback(oReplyPacketCallBack);
                    PacketBuilder oPacket = new PacketBuilder(_Parent.SecureComms, 0);
                    // This packet has no property pair. The target is given by TargetObject and
                    // TargetProperty, and the value follows as text.
                    oPacket.Write(new byte[] { 0xFE, 0xFA, 7, 1 });
                    oPacket.WriteU16(ObjectID);
                    oPacket.WriteU16(ConditionId);
                    oPacket.Write(new byte[] { ConditionTrue });
                    oPacket.WriteU16(TargetObject);
                    // The property enum is sent as 16 bits, so values up to 65535 go through
                    // whole. Only the 8-bit Comparison and Action casts can drop bits.
                    oPacket.WriteU16((ushort)TargetProperty);
                    // Value is written as Unicode text. The 14-character limit in the summary is
                    // up to the caller, because the string is written here as given.
                    oPacket.WriteText(Value, eTextEncoding.Unicode);
                    _Parent.Write(oPacket.ToArray());
                    return new Trigger_SetPropertyEvalReturn(oReplyPacketCallBack.ReadPacket());
                }
            }
            /// <summary>
            /// Creates a Condition that Compares an Object Property to an 8 Bit Value
            /// </summary>
            /// <param name="ObjectID">Object ID</param>
            /// <param name="TargetObject">Target Object ID</param>
            /// <param name="TargetProperty">Target Property</param>
            /// <param name="Comparison">Comparison to Perform</param>
            /// <param name="CompareValue">Value to Compare to Property</param>
            /// <returns>Returns the Condition_CreatePropertyU8Return.</returns>
            public Condition_CreatePropertyU8Return Condition_CreatePropertyU8(ushort ObjectID, ushort TargetObject, ePropertyID TargetProperty, eComparison Comparison, byte CompareValue)
            {
                lock (this)
                {
                    PacketCallBack oReplyPacketCallBack = new PacketCallBack((byte)eGttPacketCommand.Comd250_GTT25);
                    _Parent.AddCallback(oReplyPacketCallBack);
                    PacketBuilder oPacket = new PacketBuilder(_Parent.SecureComms, 0);
                    // The U8 and U16 forms differ only in the fourth byte (0 or 1) and in how wide
                    // CompareValue is. Sending a 16-bit value under command 0 would shift the
                    // packet by a byte.
                    oPacket.Write(new byte[] { 0xFE, 0xFA, 8, 0 });
                    oPacket.WriteU16(ObjectID);
                    oPacket.WriteU16(TargetObject);
                    oPacket.WriteU16((ushort)TargetProperty);
                    // Comparison is cast to one byte, so only the low eight bits of the enum value
                    // are sent.
                    oPacket.Write(new byte[] { (byte)Comparison });
                    oPacket.Write(new byte[] { CompareValue });
                    _Parent.Write(oPacket.ToArray());
                    return new Condition_CreatePropertyU8Return(oReplyPacketCallBack.ReadPacket());
                }
            }
            /// <summary>
            /// Creates a Condition that Compares an Object Property to a 16 Bit Value
            /// </summary>
            /// <param name="ObjectID">Object ID</param>
            /// <param name="TargetObject">Target Object</param>
            /// <param name="TargetProperty">Target Property</param>
            /// <param name="Comparison">Conditional Comparison</param>
            /// <param name="CompareValue">Value to Compare to Property</param>
            /// <returns>Returns the Condition_CreatePropertyU16Return.</returns>
            public Condition_CreatePropertyU16Return Condition_CreatePropertyU16(ushort ObjectID, ushort TargetObject, ePropertyID TargetProperty, eComparison Comparison, ushort CompareValue)
            {
                lock (this)
                {
                    PacketCallBack oReplyPacketCallBack = new PacketCallBack((byte)eGttPacketCommand.Comd250_GTT25);
                    _Parent.AddCallback(oReplyPacketCallBack);
                    PacketBuilder oPacket = new PacketBuilder(_Parent.SecureComms, 0);
                    // With CompareValue as a ushort, a value of 300 goes out as two bytes. The U8
                    // form could not carry it, since its parameter is a byte and tops out at 255.
                    oPacket.Write(new byte[] { 0xFE, 0xFA, 8, 1 });
                    oPacket.WriteU16(ObjectID);
                    oPacket.WriteU16(TargetObject);
                    oPacket.WriteU16((ushort)TargetProperty);
                    oPacket.Write(new byte[] { (byte)Comparison });
                    oPacket.WriteU16(CompareValue);
                    _Parent.Write(oPacket.ToArray());
                    return new Condition_CreatePropertyU16Return(oReplyPacketCallBack.ReadPacket());
                }
            }
            /// <summary>
            /// Creates a Logical Compare Conditon Between Other Conditons
            /// </summary>
            /// <param name="ObjectID">Object ID</param>
            /// <param name="ConditionA">Conditon A</param>
            /// <param name="ConditionB">Condition B</param>
            /// <param name="Comparison">Logical Comparison to Perform</param>
            /// <returns>Returns the Condition_CreateLogicalReturn.</returns>
            public Condition_CreateLogicalReturn Condition_CreateLogical(ushort ObjectID, ushort ConditionA, ushort ConditionB, eLogicalComparison Comparison)
            {
                lock (this)
                {
                    PacketCallBack oReplyPacketCallBack = new PacketCallBack((byte)eGttPacketCommand.Comd250_GTT25);
                    _Parent.AddCallback(oReplyPacketCallBack);
                    PacketBuilder oPacket = new PacketBuilder(_Parent.SecureComms, 0);
                    // The two condition IDs are sent in the order A, then B. For a comparison that
                    // is not symmetric, swapping them changes what the condition means.
                    oPacket.Write(new byte[] { 0xFE, 0xFA, 8, 2 });
                    oPacket.WriteU16(ObjectID);
                    oPacket.WriteU16(ConditionA);
                    oPacket.WriteU16(ConditionB);
                    // The logical comparison is cast to a byte, just as Comparison is in the
                    // property conditions.
                    oPacket.Write(new byte[] { (byte)Comparison });
                    _Parent.Write(oPacket.ToArray());
                    return new Condition_CreateLogicalReturn(oReplyPacketCallBack.ReadPacket());
                }
            }
            /// <summary>
            /// Value used with comparisons.
            /// </summary>
            /// <param name="ObjectID">Object ID</param>
            /// <param name="Value">The new Value</param>
            /// <returns>Returns the Condition_setValueReturn.</returns>
            public Condition_setValueReturn Condition_setValue(ushort ObjectID, byte Value)
            {
                lock (this)
                {
                    PacketCallBack oReplyPacketCallBack = new PacketCallBack((byte)eGttPacketCommand.Comd250_GTT25);
                    _Parent.AddCallback(oReplyPacketCallBack);
                    PacketBuilder oPacket = new PacketBuilder(_Parent.SecureComms, 0);
                    // A Condition value is changed through the same property-setting command as
                    // the Rectangle, Label and Slider setters. Here the property pair is 8, 0 and
                    // the payload is one byte.
                    oPacket.Write(new byte[] { 0xFE, 0xFA, 1, 4 });
                    oPacket.WriteU16(ObjectID);
                    oPacket.Write(new byte[] { 8, 0 });
                    oPacket.Write(new byte[] { Value });
                    _Parent.Write(oPacket.ToArray());
                    return new Condition_setValueReturn(oReplyPacketCallBack.ReadPacket());
                }
            }
            /// <summary>
            /// Background R for a Label object
            /// </summary>
            /// <param name="ObjectID">The Object ID</param>
            /// <param name="Value">The new Background R</param>
            /// <returns>Returns the Label_setBackgroundRReturn.</returns>
            public Label_setBackgroundRReturn Label_setBackgroundR(ushort ObjectID, byte Value)
            {
                lock (this)
                {
                    PacketCallBack oReplyPacketCallBack = new PacketCallBack((byte)eGttPacketCommand.Comd250_GTT25);
                    _Parent.AddCallback(oReplyPacketCallBack);
                    PacketBuilder oPacket = new PacketBuilder(_Parent.SecureComms, 0);
                    oPacket.Write(new byte[] { 0xFE, 0xFA, 1, 4 });
                    oPacket.WriteU16(ObjectID);
                    // The Label properties use 9 as the first byte of the pair, numbered from 0.
                    // R, G and B background are 0 to 2, R, G and B foreground are 3 to 5, and the
                    // later ones run up to 12. A new property needs the next free number and the
                    // payload-type byte that matches it.
                    oPacket.Write(new byte[] { 9, 0 });
                    oPacket.Write(new byte[] { Value });
                    _Parent.Write(oPacket.ToArray());
                    return new Label_setBackgroundRReturn(oReplyPacketCallBack.ReadPacket());
                }
            }
            /// <summary>
            /// Background G for a Label object
            /// </summary>
            /// <param name="ObjectID">The Object ID</param>
            /// <param name="Value">The new Background G</param>
            /// <returns>Returns the Label_setBackgroundGReturn.</returns>
            public Label_setBackgroundGReturn Label_setBackgroundG(ushort ObjectID, byte Value)
            {
                lock (this)
                {
                    PacketCallBack oReplyPacketCallBack = new PacketCallBack((byte)eGttPacketCommand.Comd250_GTT25);
                    _Parent.AddCallback(oReplyPacketCallBack);
                    PacketBuilder oPacket = new PacketBuilder(_Parent.SecureComms, 0);
                    oPacket.Write(new byte[] { 0xFE, 0xFA, 1, 4 });
                    oPacket.WriteU16(ObjectID);
                    oPacket.Write(new byte[] { 9, 1 });
                    oPacket.Write(new byte[] { Value });
                    _Parent.Write(oPacket.ToArray());
                    return new Label_setBackgroundGReturn(oReplyPacketCallBack.ReadPacket());
                }
            }
            /// <summary>
            /// Background B for a Label object
            /// </summary>
            /// <param name="ObjectID">The Object ID</param>
            /// <param name="Value">The new Background B</param>
            /// <returns>Returns the Label_setBackgroundBReturn.</returns>
            public Label_setBackgroundBReturn Label_setBackgroundB(ushort ObjectID, byte Value)
            {
                lock (this)
                {
                    PacketCallBack oReplyPacketCallBack = new PacketCallBack((byte)eGttPacketCommand.Comd250_GTT25);
                    _Parent.AddCallback(oReplyPacketCallBack);
                    PacketBuilder oPacket = new PacketBuilder(_Parent.SecureComms, 0);
                    oPacket.Write(new byte[] { 0xFE, 0xFA, 1, 4 });
                    oPacket.WriteU16(ObjectID);
                    oPacket.Write(new byte[] { 9, 2 });
                    oPacket.Write(new byte[] { Value });
                    _Parent.Write(oPacket.ToArray());
                    return new Label_setBackgroundBReturn(oReplyPacketCallBack.ReadPacket());
                }
            }
            /// <summary>
            /// Foreground R for a Label object
            /// </summary>
            /// <param name="ObjectID">The Object ID</param>
            /// <param name="Value">The new Foreground R</param>
            /// <returns>Returns the Label_setForegroundRReturn.</returns>
            public Label_setForegroundRReturn Label_setForegroundR(ushort ObjectID, byte Value)
            {
                lock (this)
                {
                    PacketCallBack oReplyPacketCallBack = new PacketCallBack((byte)eGttPacketCommand.Comd250_GTT25);
                    _Parent.AddCallback(oReplyPacketCallBack);
                    PacketBuilder oPacket = new PacketBuilder(_Parent.SecureComms, 0);
                    oPacket.Write(new byte[] { 0xFE, 0xFA, 1, 4 });
                    oPacket.WriteU16(ObjectID);
                    oPacket.Write(new byte[] { 9, 3 });
                    oPacket.Write(new byte[] { Value });
                    _Parent.Write(oPacket.ToArray());
                    return new Label_setForegroundRReturn(oReplyPacketCallBack.ReadPacket());
                }
            }
            /// <summary>
            /// Foreground G for a Label object
            /// </summary>
            /// <param name="ObjectID">The Object ID</param>
            /// <param name="Value">The new Foreground G</param>
            /// <returns>Returns the Label_setForegroundGReturn.</returns>
            public Label_setForegroundGReturn Label_setForegroundG(ushort ObjectID, byte Value)
            {
                lock (this)
                {
                    PacketCallBack oReplyPacketCallBack = new PacketCallBack((byte)eGttPacketCommand.Comd250_GTT25);
                    _Parent.AddCallback(oReplyPacketCallBack);
                    PacketBuilder oPacket = new PacketBuilder(_Parent.SecureComms, 0);
                    oPacket.Write(new byte[] { 0xFE, 0xFA, 1, 4 });
                    oPacket.WriteU16(ObjectID);
                    oPacket.Write(new byte[] { 9, 4 });
                    oPacket.Write(new byte[] { Value });
                    _Parent.Write(oPacket.ToArray());
                    return new Label_setForegroundGReturn(oReplyPacketCallBack.ReadPacket());
                }
            }
            /// <summary>
            /// Foreground B for a Label object
            /// </summary>
            /// <param name="ObjectID">The Object ID</param>
            /// <param name="Value">The new Foreground B</param>
            /// <returns>Returns the Label_setForegroundBReturn.</returns>
            public Label_setForegroundBReturn Label_setForegroundB(ushort ObjectID, byte Value)
            {
                lock (this)
                {
                    PacketCallBack oReplyPacketCallBack = new PacketCallBack((byte)eGttPacketCommand.Comd250_GTT25);
                    _Parent.AddCallback(oReplyPacketCallBack);
                    PacketBuilder oPacket = new PacketBuilder(_Parent.SecureComms, 0);
                    oPacket.Write(new byte[] { 0xFE, 0xFA, 1, 4 });
                    oPacket.WriteU16(ObjectID);
                    oPacket.Write(new byte[] { 9, 5 });
                    oPacket.Write(new byte[] { Value });
                    _Parent.Write(oPacket.ToArray());
                    return new Label_setForegroundBReturn(oReplyPacketCallBack.ReadPacket());
                }
            }
            /// <summary>
            /// Text for a Label object
            /// </summary>
            /// <param name="ObjectID">The Object ID</param>
            /// <param name="Value">The new Text</param>
            /// <returns>Returns the Label_setTextReturn.</returns>
            public Label_setTextReturn Label_setText(ushort ObjectID, string Value)
            {
                lock (this)
                {
                    PacketCallBack oReplyPacketCallBack = new PacketCallBack((byte)eGttPacketCommand.Comd250_GTT25);
                    _Parent.AddCallback(oReplyPacketCallBack);
                    PacketBuilder oPacket = new PacketBuilder(_Parent.SecureComms, 0);
                    // The 10 in the fourth byte marks a text payload. WriteText then adds the
                    // string in Unicode after the property pair 9, 6.
                    oPacket.Write(new byte[] { 0xFE, 0xFA, 1, 10 });
                    oPacket.WriteU16(ObjectID);
                    oPacket.Write(new byte[] { 9, 6 });
                    oPacket.WriteText(Value, eTextEncoding.Unicode);
                    _Parent.Write(oPacket.ToArray());
                    return new Label_setTextReturn(oReplyPacketCallBack.ReadPacket());
                }
            }
            /// <summary>
            /// Font Object for a Label object
            /// </summary>
            /// <param name="ObjectID">The Object ID</param>
            /// <param name="Value">The new Font Object</param>
            /// <returns>Returns the Label_setFontObjectReturn.</returns>
            public Label_setFontObjectReturn Label_setFontObject(ushort ObjectID, ushort Value)
            {
                lock (this)
                {
                    PacketCallBack oReplyPacketCallBack = new PacketCallBack((byte)eGttPacketCommand.Comd250_GTT25);
                    _Parent.AddCallback(oReplyPacketCallBack);
                    PacketBuilder oPacket = new PacketBuilder(_Parent.SecureComms, 0);
                    // Font object, font size and background object ID are 16-bit values, so this
                    // packet uses 6 instead of 4.
                    oPacket.Write(new byte[] { 0xFE, 0xFA, 1, 6 });
                    oPacket.WriteU16(ObjectID);
                    oPacket.Write(new byte[] { 9, 7 });
                    oPacket.WriteU16(Value);
                    _Parent.Write(oPacket.ToArray());
                    return new Label_setFontObjectReturn(oReplyPacketCallBack.ReadPacket());
                }
            }
            /// <summary>
            /// Text Horizontal Alignment for a Label object
            /// </summary>
            /// <param name="ObjectID">The Object ID</param>
            /// <param name="Value">The new Text Horizontal Alignment</param>
            /// <returns>Returns the Label_setHAlignReturn.</returns>
            public Label_setHAlignReturn Label_setHAlign(ushort ObjectID, byte Value)
            {
                lock (this)
                {
                    PacketCallBack oReplyPacketCallBack = new PacketCallBack((byte)eGttPacketCommand.Comd250_GTT25);
                    _Parent.AddCallback(oReplyPacketCallBack);
                    PacketBuilder oPacket = new PacketBuilder(_Parent.SecureComms, 0);
                    // The alignment value is one raw byte and is not checked here. Whatever the
                    // caller passes, 0 to 255, reaches the module.
                    oPacket.Write(new byte[] { 0xFE, 0xFA, 1, 4 });
                    oPacket.WriteU16(ObjectID);
                    oPacket.Write(new byte[] { 9, 8 });
                    oPacket.Write(new byte[] { Value });
                    _Parent.Write(oPacket.ToArray());
                    return new Label_setHAlignReturn(oReplyPacketCallBack.ReadPacket());
                }
            }
            /// <summary>
            /// Text Vertical Alignment for a Label object
            /// </summary>
            /// <param name="ObjectID">The Object ID</param>
            /// <param name="Value">The new Text Vertical Alignment</param>
            /// <returns>Returns the Label_setVAlignReturn.</returns>
            public Label_setVAlignReturn Label_setVAlign(ushort ObjectID, byte Value)
            {
                lock (this)
                {
                    PacketCallBack oReplyPacketCallBack = new PacketCallBack((byte)eGttPacketCommand.Comd250_GTT25);
                    _Parent.AddCallback(oReplyPacketCallBack);
                    PacketBuilder oPacket = new PacketBuilder(_Parent.SecureComms, 0);
                    oPacket.Write(new byte[] { 0xFE, 0xFA, 1, 4 });
                    oPacket.WriteU16(ObjectID);
                    oPacket.Write(new byte[] { 9, 9 });
                    oPacket.Write(new byte[] { Value });
                    _Parent.Write(oPacket.ToArray());
                    return new Label_setVAlignReturn(oReplyPacketCallBack.ReadPacket());
                }
            }
            /// <summary>
            /// Font size for a Label object
            /// </summary>
            /// <param name="ObjectID">ID of Label Object</param>
            /// <param name="Value">New font size</param>
            /// <returns>Returns the Label_setFontSizeReturn.</returns>
            public Label_setFontSizeReturn Label_setFontSize(ushort ObjectID, ushort Value)
            {
                lock (this)
                {
                    PacketCallBack oReplyPacketCallBack = new PacketCallBack((byte)eGttPacketCommand.Comd250_GTT25);
                    _Parent.AddCallback(oReplyPacketCallBack);
                    PacketBuilder oPacket = new PacketBuilder(_Parent.SecureComms, 0);
                    // Font size is unsigned and 16 bits wide, so sizes from 0 to 65535 can be
                    // sent. No range check is done on this side.
                    oPacket.Write(new byte[] { 0xFE, 0xFA, 1, 6 });
                    oPacket.WriteU16(ObjectID);
                    oPacket.Write(new byte[] { 9, 10 });
                    oPacket.WriteU16(Value);
                    _Parent.Write(oPacket.ToArray());
                    return new Label_setFontSizeReturn(oReplyPacketCallBack.ReadPacket());
                }
            }
            /// <summary>
            /// Background Object ID for a Label object
            /// </summary>
            /// <param name="ObjectID">The Object ID</param>
            /// <param name="Value">The new Background Object ID</param>
            /// <returns>Returns the Label_setObjID_BackgroundReturn.</returns>
            public Label_setObjID_BackgroundReturn Label_setObjID_Background(ushort ObjectID, ushort Value)
            {
                lock (this)
                {
                    PacketCallBack oReplyPacketCallBack = new PacketCallBack((byte)eGttPacketCommand.Comd250_GTT25);
                    _Parent.AddCallback(oReplyPacketCallBack);
                    PacketBuilder oPacket = new PacketBuilder(_Parent.SecureComms, 0);
                    oPacket.Write(new byte[] { 0xFE, 0xFA, 1, 6 });
                    oPacket.WriteU16(ObjectID);
                    oPacket.Write(new byte[] { 9, 11 });
                    oPacket.WriteU16(Value);
                    _Parent.Write(oPacket.ToArray());
                    return new Label_setObjID_BackgroundReturn(oReplyPacketCallBack.ReadPacket());
                }
            }
            /// <summary>
            /// Grayscale for a Label object
            /// </summary>
            /// <param name="ObjectID">The Object ID</param>
            /// <param name="Value">The new Grayscale</param>
            /// <returns>Returns the Label_setGrayscaleReturn.</returns>
            public Label_setGrayscaleReturn Label_setGrayscale(ushort ObjectID, byte Value)
            {
                lock (this)
                {
                    PacketCallBack oReplyPacketCallBack = new PacketCallBack((byte)eGttPacketCommand.Comd250_GTT25);
                    _Parent.AddCallback(oReplyPacketCallBack);
                    PacketBuilder oPacket = new PacketBuilder(_Parent.SecureComms, 0);
                    oPacket.Write(new byte[] { 0xFE, 0xFA, 1, 4 });
                    oPacket.WriteU16(ObjectID);
                    // Grayscale is sent as one byte, like the colour channels.
                    oPacket.Write(new byte[] { 9, 12 });
                    oPacket.Write(new byte[] { Value });
                    _Parent.Write(oPacket.ToArray());
                    return new Label_setGrayscaleReturn(oReplyPacketCallBack.ReadPacket());
                }
            }
            /// <summary>
            /// Background R for a Slider object
            /// </summary>
            /// <param name="ObjectID">The Object ID</param>
            /// <param name="Value">The new Background R</param>
            /// <returns>Returns the Slider_setBackgroundRReturn.</returns>
            public Slider_setBackgroundRReturn Slider_setBackgroundR(ushort ObjectID, byte Value)
            {
                lock (this)
                {
                    PacketCallBack oReplyPacketCallBack = new PacketCallBack((byte)eGttPacketCommand.Comd250_GTT25);
                    _Parent.AddCallback(oReplyPacketCallBack);
                    PacketBuilder oPacket = new PacketBuilder(_Parent.SecureComms, 0);
                    // The Slider properties use 10 as the first byte of the pair, in the same
                    // order as the Label colours: background R, G, B as 0 to 2, then foreground R,
                    // G, B as 3 to 5.
                    oPacket.Write(new byte[] { 0xFE, 0xFA, 1, 4 });
                    oPacket.WriteU16(ObjectID);
                    oPacket.Write(new byte[] { 10, 0 });
                    oPacket.Write(new byte[] { Value });
                    _Parent.Write(oPacket.ToArray());
                    return new Slider_setBackgroundRReturn(oReplyPacketCallBack.ReadPacket());
                }
            }
            /// <summary>
            /// Background G for a Slider object
            /// </summary>
            /// <param name="ObjectID">The Object ID</param>
            /// <param name="Value">The new Background G</param>
            /// <returns>Returns the Slider_setBackgroundGReturn.</returns>
            public Slider_setBackgroundGReturn Slider_setBackgroundG(ushort ObjectID, byte Value)
            {
                lock (this)
                {
                    PacketCallBack oReplyPacketCallBack = new PacketCallBack((byte)eGttPacketCommand.Comd250_GTT25);
                    _Parent.AddCallback(oReplyPacketCallBack);
                    PacketBuilder oPacket = new PacketBuilder(_Parent.SecureComms, 0);
                    oPacket.Write(new byte[] { 0xFE, 0xFA, 1, 4 });
                    oPacket.WriteU16(ObjectID);
                    oPacket.Write(new byte[] { 10, 1 });
                    oPacket.Write(new byte[] { Value });
                    _Parent.Write(oPacket.ToArray());
                    return new Slider_setBackgroundGReturn(oReplyPacketCallBack.ReadPacket());
                }
            }
            /// <summary>
            /// Background B for a Slider object
            /// </summary>
            /// <param name="ObjectID">The Object ID</param>
            /// <param name="Value">The new Background B</param>
            /// <returns>Returns the Slider_setBackgroundBReturn.</returns>
            public Slider_setBackgroundBReturn Slider_setBackgroundB(ushort ObjectID, byte Value)
            {
                lock (this)
                {
                    PacketCallBack oReplyPacketCallBack = new PacketCallBack((byte)eGttPacketCommand.Comd250_GTT25);
                    _Parent.AddCallback(oReplyPacketCallBack);
                    PacketBuilder oPacket = new PacketBuilder(_Parent.SecureComms, 0);
                    oPacket.Write(new byte[] { 0xFE, 0xFA, 1, 4 });
                    oPacket.WriteU16(ObjectID);
                    oPacket.Write(new byte[] { 10, 2 });
                    oPacket.Write(new byte[] { Value });
                    _Parent.Write(oPacket.ToArray());
                    return new Slider_setBackgroundBReturn(oReplyPacketCallBack.ReadPacket());
                }
            }
            /// <summary>
            /// Foreground R for a Slider object
            /// </summary>
            /// <param name="ObjectID">The Object ID</param>
            /// <param name="Value">The new Foreground R</param>
            /// <returns>Returns the Slider_setForegroundRReturn.</returns>
            public Slider_setForegroundRReturn Slider_setForegroundR(ushort ObjectID, byte Value)
            {
                lock (this)
                {
                    PacketCallBack oReplyPacketCallBack = new PacketCallBack((byte)eGttPacketCommand.Comd250_GTT25);
                    _Parent.AddCallback(oReplyPacketCallBack);
                    PacketBuilder oPacket = new PacketBuilder(_Parent.SecureComms, 0);
                    oPacket.Write(new byte[] { 0xFE, 0xFA, 1, 4 });
                    oPacket.WriteU16(ObjectID);
                    oPacket.Write(new byte[] { 10, 3 });
                    oPacket.Write(new byte[] { Value });
                    _Parent.Write(oPacket.ToArray());
                    return new Slider_setForegroundRReturn(oReplyPacketCallBack.ReadPacket());
                }
            }
            /// <summary>
            /// Foreground G for a Slider object
            /// </summary>
            /// <param name="ObjectID">The Object ID</param>
            /// <param name="Value">The new Foreground G</param>
            /// <returns>Returns the Slider_setForegroundGReturn.</returns>
            public Slider_setForegroundGReturn Slider_setForegroundG(ushort ObjectID, byte Value)
            {
                lock (this)
                {
                    PacketCallBack oReplyPacketCallBack = new PacketCallBack((byte)eGttPacketCommand.Comd250_GTT25);
                    _Parent.AddCallback(oReplyPacketCallBack);
                    PacketBuilder oPacket = new PacketBuilder(_Parent.SecureComms, 0);
                    oPacket.Write(new byte[] { 0xFE, 0xFA, 1, 4 });
                    oPacket.WriteU16(ObjectID);
                    oPacket.Write(new byte[] { 10, 4 });
                    oPacket.Write(new byte[] { Value });
                    _Parent.Write(oPacket.ToArray());
                    return new Slider_setForegroundGReturn(oReplyPacketCallBack.ReadPacket());
                }
            }
            /// <summary>
            /// Foreground B for a Slider object
            /// </summary>
            /// <param name="ObjectID">The Object ID</param>
            /// <param name="Value">The new Foreground B</param>
            /// <returns>Returns the Slider_setForegroundBReturn.</returns>
            public Slider_setForegroundBReturn Slider_setForegroundB(ushort ObjectID, byte Value)
            {
                lock (this)
                {
                    PacketCallBack oReplyPacketCallBack = new PacketCallBack((byte)eGttPacketCommand.Comd250_GTT25);
                    _Parent.AddCallback(oReplyPacketCallBack);
                    PacketBuilder oPacket = new PacketBuilder(_Parent.SecureComms, 0);
                    oPacket.Write(new byte[] { 0xFE, 0xFA, 1, 4 });
                    oPacket.WriteU16(ObjectID);
                    oPacket.Write(new byte[] { 10, 5 });
                    oPacket.Write(new byte[] { Value });
                    _Parent.Write(oPacket.ToArray());
                    return new Slider_setForegroundBReturn(oReplyPacketCallBack.ReadPacket());
                }
            }
            /// <summary>
            /// Minimum for a Slider object
            /// </summary>
            /// <param name="ObjectID">The Object ID</param>
            /// <param name="Value">The new Minimum</param>
            /// <returns>Returns the Slider_setMinimumReturn.</returns>
            public Slider_setMinimumReturn Slider_setMinimum(ushort ObjectID, short Value)
            {
                lock (this)
                {
                    PacketCallBack oReplyPacketCallBack = new PacketCallBack((byte)eGttPacketCommand.Comd250_GTT25);
                    _Parent.AddCallback(oReplyPacketCallBack);
                    PacketBuilder oPacket = new PacketBuilder(_Parent.SecureComms, 0);
                    // Minimum, maximum and value are signed 16-bit, and the fourth byte 8 marks
                    // this. A minimum of -100 goes out through WriteS16 as its two's-complement 16
                    // bits, so negative ranges work.
                    oPacket.Write(new byte[] { 0xFE, 0xFA, 1, 8 });
                    oPacket.WriteU16(ObjectID);
                    oPacket.Write(new byte[] { 10, 6 });
                    // Nothing here checks the order of minimum, maximum and value. Setting the
                    // minimum above the current maximum is sent as given.
                    oPacket.WriteS16(Value);
                    _Parent.Write(oPacket.ToArray());
                    return new Slider_setMinimumReturn(oReplyPacketCallBack.ReadPacket());
                }
            }
            /// <summary>
            /// Maximum for a Slider object
            /// </summary>
            /// <param name="ObjectID">The Object ID</param>
            /// <param name="Value">The new Maximum</param>
            /// <returns>Returns the Slider_setMaximumReturn.</returns>
            public Slider_setMaximumReturn Slider_setMaximum(ushort ObjectID, short Value)
            {
                lock (this)
                {
                    PacketCallBack oReplyPacketCallBack = new PacketCallBack((byte)eGttPacketCommand.Comd250_GTT25);
                    _Parent.AddCallback(oReplyPacketCallBack);
                    PacketBuilder oPacket = new PacketBuilder(_Parent.SecureComms, 0);
                    // Maximum is property 7 in the Slider set and takes the same signed 16-bit
                    // range as the minimum, -32768 to 32767.
                    oPacket.Write(new byte[] { 0xFE, 0xFA, 1, 8 });
                    oPacket.WriteU16(ObjectID);
                    oPacket.Write(new byte[] { 10, 7 });
                    oPacket.WriteS16(Value);
                    _Parent.Write(oPacket.ToArray());
                    return new Slider_setMaximumReturn(oReplyPacketCallBack.ReadPacket());
                }
            }
            /// <summary>
            /// Value for a Slider object
            /// </summary>
            /// <param name="ObjectID">The Object ID</param>
            /// <param name="Value">The new Value</param>
            /// <returns>Returns the Slider_setValueReturn.</returns>
            public Slider_setValueReturn Slider_setValue(ushort ObjectID, short Value)
            {
                lock (this)
                {
                    PacketCallBack oReplyPacketCallBack = new PacketCallBack((byte)eGttPacketCommand.Comd250_GTT25);
                    _Parent.AddCallback(oReplyPacketCallBack);
                    PacketBuilder oPacket = new PacketBuilder(_Parent.SecureComms, 0);
                    // The slider value uses property 8. It is sent as is, with no clamping to the
                    // minimum and maximum set before.
                    oPacket.Write(new byte[] { 0xFE, 0xFA, 1, 8 });
                    oPacket.WriteU16(ObjectID);
                    oPacket.Write(new byte[] { 10, 8 });
                    oPacket.WriteS16(Value);
                    _Parent.Write(oPacket.ToArray());
                    return new Slider_setValueReturn(oReplyPacketCallBack.ReadPacket());
                }
            }
        }
    }
}
