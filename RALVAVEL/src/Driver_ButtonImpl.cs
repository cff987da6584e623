/*
 * Exposes one on-screen button as C# members that forward to the driver's gtt25 object.
 * AddObjectDependency and every property pass this instance's _ObjID so the call reaches the right
 * object, while the two focus methods take no object ID at all. Methods return the gtt25 result
 * object whole. Property getters unwrap only its Value and setters pass the value straight
 * through, so every read and write is a fresh call and nothing is cached. Enum-typed properties
 * convert to and from the byte carried by the U8 calls. Three events keep their handlers in
 * private delegate fields, and internal Fire methods invoke them with this button as sender.
 */
using System;

namespace RALVAVEL
{
    public partial class Driver
    {
        public partial class ButtonImpl: IGTT25ObjectID, IDisposable
        {
            //--------- Begin Instance Methods --------




            [GTT25Method]
            public gtt25Group.GTT25VisualObject_GlobalNextFocusReturn GlobalNextFocus()
            {
                // Passes no object ID, so the call is not tied to this button; any button instance
                // forwards exactly the same call.
                return (_Driver.gtt25.GTT25VisualObject_GlobalNextFocus());
            }


            [GTT25Method]
            public gtt25Group.GTT25VisualObject_GlobalPrevFocusReturn GlobalPrevFocus()
            {
                // Like GlobalNextFocus this takes no ID and behaves the same from any button; only
                // the gtt25 method called differs.
                return (_Driver.gtt25.GTT25VisualObject_GlobalPrevFocus());
            }


            [GTT25Method]
            public gtt25Group.GTT25VisualObject_AddObjectDependencyReturn AddObjectDependency(ushort TargetObjectID)
            {
                // This button's _ObjID goes first and TargetObjectID second; swapping them would
                // forward the dependency the other way round.
                return (_Driver.gtt25.GTT25VisualObject_AddObjectDependency(this._ObjID, TargetObjectID));
            }

            //--------- End Instance Methods --------


            //--------- Begin Property Accessors --------

            [GTT25Property]
            public byte Protected
            {
                // Every getter has this shape: the gtt25 getter returns a result object and only
                // its Value is kept, so each read is a new call and two reads in a row may differ.
                // Protected uses a GTT25BaseObject property ID, while the visual properties below
                // use GTT25VisualObject IDs.
                get
                {
                    
                    return(_Driver.gtt25.GTT25BaseObject_GetPropertyU8(_ObjID,  ePropertyID.GTT25BaseObject_Protected)).Value;
                }
                // Every setter has this shape: the value goes through unchanged together with
                // _ObjID and the property ID, and nothing from the set call's result reaches the
                // caller.
                set
                {

                    _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID,  ePropertyID.GTT25BaseObject_Protected, value);
                }
            }


            [GTT25Property]
            public byte Invalidated
            {
                get
                {
                    
                    // Although its ID is a visual-object one, it goes through the same
                    // GTT25BaseObject_GetPropertyU8 call; only the property ID selects what is
                    // read.
                    return(_Driver.gtt25.GTT25BaseObject_GetPropertyU8(_ObjID,  ePropertyID.GTT25VisualObject_Invalidated)).Value;
                }
                set
                {

                    _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID,  ePropertyID.GTT25VisualObject_Invalidated, value);
                }
            }


            /// <summary>
            /// Left and Top are signed 16-bit values read and written with the S16 calls, so
            /// positions from -32768 to 32767 pass through, unlike Width and Height.
            /// </summary>
            [GTT25Property]
            public short Left
            {
                get
                {
                    
                    return(_Driver.gtt25.GTT25BaseObject_GetPropertyS16(_ObjID,  ePropertyID.GTT25VisualObject_Left)).Value;
                }
                set
                {

                    _Driver.gtt25.GTT25BaseObject_SetPropertyS16(_ObjID,  ePropertyID.GTT25VisualObject_Left, value);
                }
            }


            [GTT25Property]
            public short Top
            {
                get
                {
                    
                    return(_Driver.gtt25.GTT25BaseObject_GetPropertyS16(_ObjID,  ePropertyID.GTT25VisualObject_Top)).Value;
                }
                set
                {

                    _Driver.gtt25.GTT25BaseObject_SetPropertyS16(_ObjID,  ePropertyID.GTT25VisualObject_Top, value);
                }
            }


            /// <summary>
            /// Width and Height are unsigned 16-bit values using the U16 calls, covering 0 to
            /// 65535; a negative size cannot be expressed through them.
            /// </summary>
            [GTT25Property]
            public ushort Width
            {
                get
                {
                    
                    return(_Driver.gtt25.GTT25BaseObject_GetPropertyU16(_ObjID,  ePropertyID.GTT25VisualObject_Width)).Value;
                }
                set
                {

                    _Driver.gtt25.GTT25BaseObject_SetPropertyU16(_ObjID,  ePropertyID.GTT25VisualObject_Width, value);
                }
            }


            [GTT25Property]
            public ushort Height
            {
                get
                {
                    
                    return(_Driver.gtt25.GTT25BaseObject_GetPropertyU16(_ObjID,  ePropertyID.GTT25VisualObject_Height)).Value;
                }
                set
                {

                    _Driver.gtt25.GTT25BaseObject_SetPropertyU16(_ObjID,  ePropertyID.GTT25VisualObject_Height, value);
                }
            }


            /// <summary>
            /// CanFocus and HasFocus are plain bytes, unlike Enabled, so any value from 0 to 255 is
            /// written exactly as given.
            /// </summary>
            [GTT25Property]
            public byte CanFocus
            {
                get
                {
                    
                    return(_Driver.gtt25.GTT25BaseObject_GetPropertyU8(_ObjID,  ePropertyID.GTT25VisualObject_CanFocus)).Value;
                }
                set
                {

                    _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID,  ePropertyID.GTT25VisualObject_CanFocus, value);
                }
            }


            [GTT25Property]
            public byte HasFocus
            {
                get
                {
                    
                    return(_Driver.gtt25.GTT25BaseObject_GetPropertyU8(_ObjID,  ePropertyID.GTT25VisualObject_HasFocus)).Value;
                }
                set
                {

                    _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID,  ePropertyID.GTT25VisualObject_HasFocus, value);
                }
            }
            /// <summary>
            /// Stored as a U8 but typed as eOnOff. The getter casts the byte read to the enum and
            /// the setter casts back to byte. The cast checks nothing, so a byte with no matching
            /// eOnOff member still comes back as that numeric enum value.
            /// </summary>
            [GTT25Property]
            public eOnOff Enabled
            {
                get
                {
                    return (eOnOff)(_Driver.gtt25.GTT25BaseObject_GetPropertyU8(_ObjID, ePropertyID.GTT25VisualObject_Enabled)).Value;
                }
                set
                {
                    _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID, ePropertyID.GTT25VisualObject_Enabled, (byte)value);
                }
            }

            /// <summary>
            /// The background, foreground, disabled and down colours are each stored as three
            /// separate byte properties, one per channel, so setting a whole colour takes three
            /// separate set calls.
            /// </summary>
            [GTT25Property]
            public byte BackgroundR
            {
                get
                {
                    
                    return(_Driver.gtt25.GTT25BaseObject_GetPropertyU8(_ObjID,  ePropertyID.Button_BackgroundR)).Value;
                }
                set
                {

                    _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID,  ePropertyID.Button_BackgroundR, value);
                }
            }


            [GTT25Property]
            public byte BackgroundG
            {
                get
                {
                    
                    return(_Driver.gtt25.GTT25BaseObject_GetPropertyU8(_ObjID,  ePropertyID.Button_BackgroundG)).Value;
                }
                set
                {

                    _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID,  ePropertyID.Button_BackgroundG, value);
                }
            }


            [GTT25Property]
            public byte BackgroundB
            {
                get
                {
                    
                    return(_Driver.gtt25.GTT25BaseObject_GetPropertyU8(_ObjID,  ePropertyID.Button_BackgroundB)).Value;
                }
                set
                {

                    _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID,  ePropertyID.Button_BackgroundB, value);
                }
            }


            /// <summary>
            /// Uses the Text get and set calls rather than the numeric ones; the string is handed
            /// on as given, with no length or null check here.
            /// </summary>
            [GTT25Property]
            public string Text
            {
                get
                {
                    
                    return(_Driver.gtt25.GTT25BaseObject_GetPropertyText(_ObjID,  ePropertyID.Button_Text)).Value;
                }
                set
                {

                    _Driver.gtt25.GTT25BaseObject_SetPropertyText(_ObjID,  ePropertyID.Button_Text, value);
                }
            }


            /// <summary>
            /// A ushort read and written through the U16 calls, the same way as the bitmap
            /// properties below.
            /// </summary>
            [GTT25Property]
            public ushort FontObject
            {
                get
                {
                    
                    return(_Driver.gtt25.GTT25BaseObject_GetPropertyU16(_ObjID,  ePropertyID.Button_FontObject)).Value;
                }
                set
                {

                    _Driver.gtt25.GTT25BaseObject_SetPropertyU16(_ObjID,  ePropertyID.Button_FontObject, value);
                }
            }


            [GTT25Property]
            public byte ForegroundR
            {
                get
                {
                    
                    return(_Driver.gtt25.GTT25BaseObject_GetPropertyU8(_ObjID,  ePropertyID.Button_ForegroundR)).Value;
                }
                set
                {

                    _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID,  ePropertyID.Button_ForegroundR, value);
                }
            }


            [GTT25Property]
            public byte ForegroundG
            {
                get
                {
                    
                    return(_Driver.gtt25.GTT25BaseObject_GetPropertyU8(_ObjID,  ePropertyID.Button_ForegroundG)).Value;
                }
                set
                {

                    _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID,  ePropertyID.Button_ForegroundG, value);
                }
            }


            [GTT25Property]
            public byte ForegroundB
            {
                get
                {
                    
                    return(_Driver.gtt25.GTT25BaseObject_GetPropertyU8(_ObjID,  ePropertyID.Button_ForegroundB)).Value;
                }
                set
                {

                    _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID,  ePropertyID.Button_ForegroundB, value);
                }
            }


            /// <summary>
            /// A single byte, so this property can only carry sizes from 0 to 255.
            /// </summary>
            [GTT25Property]
            public byte FontSize
            {
                get
                {
                    
                    return(_Driver.gtt25.GTT25BaseObject_GetPropertyU8(_ObjID,  ePropertyID.Button_FontSize)).Value;
                }
                set
                {

                    _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID,  ePropertyID.Button_FontSize, value);
                }
            }


            /// <summary>
            /// UpBitmap, DownBitmap, FocusBitmap and DisabledBitmap are separate ushort properties,
            /// each with its own U16 get and set calls.
            /// </summary>
            [GTT25Property]
            public ushort UpBitmap
            {
                get
                {
                    
                    return(_Driver.gtt25.GTT25BaseObject_GetPropertyU16(_ObjID,  ePropertyID.Button_UpBitmap)).Value;
                }
                set
                {

                    _Driver.gtt25.GTT25BaseObject_SetPropertyU16(_ObjID,  ePropertyID.Button_UpBitmap, value);
                }
            }


            [GTT25Property]
            public ushort DownBitmap
            {
                get
                {
                    
                    return(_Driver.gtt25.GTT25BaseObject_GetPropertyU16(_ObjID,  ePropertyID.Button_DownBitmap)).Value;
                }
                set
                {

                    _Driver.gtt25.GTT25BaseObject_SetPropertyU16(_ObjID,  ePropertyID.Button_DownBitmap, value);
                }
            }


            [GTT25Property]
            public ushort FocusBitmap
            {
                get
                {
                    
                    return(_Driver.gtt25.GTT25BaseObject_GetPropertyU16(_ObjID,  ePropertyID.Button_FocusBitmap)).Value;
                }
                set
                {

                    _Driver.gtt25.GTT25BaseObject_SetPropertyU16(_ObjID,  ePropertyID.Button_FocusBitmap, value);
                }
            }
            /// <summary>
            /// Follows the same byte-to-enum cast as Enabled, here with eButtonState; a value with
            /// no named member passes through unchecked.
            /// </summary>
            [GTT25Property]
            public eButtonState State
            {
                get
                {
                    return (eButtonState)(_Driver.gtt25.GTT25BaseObject_GetPropertyU8(_ObjID, ePropertyID.Button_State)).Value;
                }
                set
                {
                    _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID, ePropertyID.Button_State, (byte)value);
                }
            }
            /// <summary>
            /// Also a byte cast to eButtonType on read and back to byte on write.
            /// </summary>
            [GTT25Property]
            public eButtonType ButtonType
            {
                get
                {
                    return (eButtonType)(_Driver.gtt25.GTT25BaseObject_GetPropertyU8(_ObjID, ePropertyID.Button_ButtonType)).Value;
                }
                set
                {
                    _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID, ePropertyID.Button_ButtonType, (byte)value);
                }
            }

            [GTT25Property]
            public ushort DisabledBitmap
            {
                get
                {
                    
                    return(_Driver.gtt25.GTT25BaseObject_GetPropertyU16(_ObjID,  ePropertyID.Button_DisabledBitmap)).Value;
                }
                set
                {

                    _Driver.gtt25.GTT25BaseObject_SetPropertyU16(_ObjID,  ePropertyID.Button_DisabledBitmap, value);
                }
            }


            /// <summary>
            /// Only the raw 16-bit value passes through here, via the U16 calls.
            /// </summary>
            [GTT25Property]
            public ushort ButtonGroup
            {
                get
                {
                    
                    return(_Driver.gtt25.GTT25BaseObject_GetPropertyU16(_ObjID,  ePropertyID.Button_ButtonGroup)).Value;
                }
                set
                {

                    _Driver.gtt25.GTT25BaseObject_SetPropertyU16(_ObjID,  ePropertyID.Button_ButtonGroup, value);
                }
            }


            [GTT25Property]
            public byte DisabledR
            {
                get
                {
                    
                    return(_Driver.gtt25.GTT25BaseObject_GetPropertyU8(_ObjID,  ePropertyID.Button_DisabledR)).Value;
                }
                set
                {

                    _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID,  ePropertyID.Button_DisabledR, value);
                }
            }


            [GTT25Property]
            public byte DisabledG
            {
                get
                {
                    
                    return(_Driver.gtt25.GTT25BaseObject_GetPropertyU8(_ObjID,  ePropertyID.Button_DisabledG)).Value;
                }
                set
                {

                    _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID,  ePropertyID.Button_DisabledG, value);
                }
            }


            [GTT25Property]
            public byte DisabledB
            {
                get
                {
                    
                    return(_Driver.gtt25.GTT25BaseObject_GetPropertyU8(_ObjID,  ePropertyID.Button_DisabledB)).Value;
                }
                set
                {

                    _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID,  ePropertyID.Button_DisabledB, value);
                }
            }


            [GTT25Property]
            public byte DownR
            {
                get
                {
                    
                    return(_Driver.gtt25.GTT25BaseObject_GetPropertyU8(_ObjID,  ePropertyID.Button_DownR)).Value;
                }
                set
                {

                    _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID,  ePropertyID.Button_DownR, value);
                }
            }


            [GTT25Property]
            public byte DownG
            {
                get
                {
                    
                    return(_Driver.gtt25.GTT25BaseObject_GetPropertyU8(_ObjID,  ePropertyID.Button_DownG)).Value;
                }
                set
                {

                    _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID,  ePropertyID.Button_DownG, value);
                }
            }


            [GTT25Property]
            public byte DownB
            {
                get
                {
                    
                    return(_Driver.gtt25.GTT25BaseObject_GetPropertyU8(_ObjID,  ePropertyID.Button_DownB)).Value;
                }
                set
                {

                    _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID,  ePropertyID.Button_DownB, value);
                }
            }


            /// <summary>
            /// An unsigned 16-bit value through the U16 calls; the range is 0 to 65535.
            /// </summary>
            [GTT25Property]
            public ushort CornerRadius
            {
                get
                {
                    
                    return(_Driver.gtt25.GTT25BaseObject_GetPropertyU16(_ObjID,  ePropertyID.Button_CornerRadius)).Value;
                }
                set
                {

                    _Driver.gtt25.GTT25BaseObject_SetPropertyU16(_ObjID,  ePropertyID.Button_CornerRadius, value);
                }
            }

            //--------- End Property Accessors --------

            //--------- Begin Event Handlers --------

            public delegate void OnPropertyChangeGTT25BaseObjectdelegate(object sender,
                                       ePropertyID PropertyID);
            
            /// <summary>
            /// The handler list is kept in the field _OnPropertyChangeHandlers; add and remove
            /// only combine delegates and make no extra checks.
            /// </summary>
            public event OnPropertyChangeGTT25BaseObjectdelegate OnGTT25BaseObjectOnPropertyChange
            {
                // Combining with += means a handler added twice is registered twice, and each -=
                // removes only one of those copies.
                add { _OnPropertyChangeHandlers += value; }
                remove { _OnPropertyChangeHandlers -= value; }
            }
            
            /// <summary>
            /// Handlers always receive this button as sender, whatever sender argument comes in.
            /// Copying the field into a local first means a handler removed on another thread
            /// between the null check and the invocation cannot leave a null to call.
            /// </summary>
            internal void Fire_GTT25BaseObject_OnPropertyChange(object sender,
                                       ePropertyID PropertyID)
            {
                OnPropertyChangeGTT25BaseObjectdelegate handler = _OnPropertyChangeHandlers;
                if (handler != null)
                    handler(this, PropertyID);
            }

            /// <summary>
            /// A key event carries Row, Col, ScanCode and Down as four bytes, forwarded unchanged
            /// in that order.
            /// </summary>
            public delegate void OnKeyGTT25VisualObjectdelegate(object sender,
                                       byte Row,
                                       byte Col,
                                       byte ScanCode,
                                       byte Down);
            
            public event OnKeyGTT25VisualObjectdelegate OnGTT25VisualObjectOnKey
            {
                // Has the same += semantics as the property-change event: a handler added twice
                // runs twice for each key event.
                add { _OnKeyHandlers += value; }
                remove { _OnKeyHandlers -= value; }
            }
            
            internal void Fire_GTT25VisualObject_OnKey(object sender,
                                       byte Row,
                                       byte Col,
                                       byte ScanCode,
                                       byte Down)
            {
                // Uses the same local copy and null check; with no handlers attached, the key
                // event does nothing.
                OnKeyGTT25VisualObjectdelegate handler = _OnKeyHandlers;
                if (handler != null)
                    handler(this, Row, Col, ScanCode, Down);
            }

            /// <summary>
            /// Click handlers receive State as a raw byte, not cast to eButtonState as the State
            /// property does.
            /// </summary>
            public delegate void ClickButtondelegate(object sender,
                                       byte State);
            /// <summary>
            /// These three fields start null. Adding a handler makes a field non-null, and removing
            /// the last one makes it null again, which is the case the Fire methods test for.
            /// </summary>
            private OnPropertyChangeGTT25BaseObjectdelegate _OnPropertyChangeHandlers;
            private OnKeyGTT25VisualObjectdelegate _OnKeyHandlers;
            private ClickButtondelegate _OnClickHandlers;
            
            /// <summary>
            /// The click handler list is kept in the field _OnClickHandlers.
            /// </summary>
            public event ClickButtondelegate OnButtonClick
            {
                // Behaves like the other two events: multicast, with duplicates allowed.
                add { _OnClickHandlers += value; }
                remove { _OnClickHandlers -= value; }
            }
            
            internal void Fire_Button_Click(object sender,
                                       byte State)
            {
                // Copies to a local and then checks for null, so a click with no subscribers does
                // nothing; attached handlers run in the order they were added.
                ClickButtondelegate handler = _OnClickHandlers;
                if (handler != null)
                    handler(this, State);
            }

            //--------- End Event Handlers --------
        }
    }
}
