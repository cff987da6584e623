/*
 * Exposes a gauge and a stroke pad as .NET objects whose members forward each read and write to
 * the owning Driver's gtt25 command group, addressed by the object's ushort ID. Property getters
 * call a typed GetProperty method (U8, U16, S16 or Text) and return only its Value. Setters call
 * the matching SetProperty and drop the result. Nothing is cached, so every property access is a
 * new call. The stroke pad constructor can create the object through gtt25, and it then registers
 * a weak reference in the driver's ObjectList; Dispose and the finalizer both pass the ID to
 * PurgeObject. Most stroke pad methods pass _ObjID first and return the gtt25 result object
 * unchanged; a few take no object ID at all.
 */
using System;
using RALVAVEL.ModuleCommands;
using RALVAVEL.USB;
using System.Windows.Forms;

namespace RALVAVEL
{
    public abstract partial class Driver : IDisposable
    {
        #region GTT25 Object GTT25Gauge
        public partial class GTT25GaugeImpl : IGTT25ObjectID, IDisposable
        {
            #region GTT25Property MaxValue

            /// <summary>
            /// Signed 16-bit gauge property. The getter unwraps .Value from the S16 result object.
            /// The setter discards the returned object, so a write the device rejects is not
            /// reported through this property. No range check against Value, StartAngle or EndAngle
            /// is made on this side.
            /// </summary>
            [GTT25Property]
            public short MaxValue
            {
                get
                {
                    // Reads the current value through gtt25 on every access instead of returning a
                    // stored copy, so two reads in a row can differ.
                    return _Driver.gtt25.GTT25BaseObject_GetPropertyS16(_ObjID, ePropertyID.GTT25Gauge_MaxValue).Value;
                }
                set
                {
                    _Driver.gtt25.GTT25BaseObject_SetPropertyS16(_ObjID, ePropertyID.GTT25Gauge_MaxValue, value);
                }
            }

            #endregion

            #region GTT25Property Value

            /// <summary>
            /// Uses the same S16 calls as MaxValue. Nothing here keeps Value within any bound set
            /// by MaxValue: for example, Value = 150 with MaxValue = 100 is sent unchanged.
            /// </summary>
            [GTT25Property]
            public short Value
            {
                get
                {
                    return _Driver.gtt25.GTT25BaseObject_GetPropertyS16(_ObjID, ePropertyID.GTT25Gauge_Value).Value;
                }
                set
                {
                    _Driver.gtt25.GTT25BaseObject_SetPropertyS16(_ObjID, ePropertyID.GTT25Gauge_Value, value);
                }
            }

            #endregion

            #region GTT25Property StartAngle

            /// <summary>
            /// The angle is passed as a raw signed short with no unit conversion or normalisation,
            /// so a negative value such as -45 is sent as is.
            /// </summary>
            [GTT25Property]
            public short StartAngle
            {
                get
                {
                    return _Driver.gtt25.GTT25BaseObject_GetPropertyS16(_ObjID, ePropertyID.GTT25Gauge_StartAngle).Value;
                }
                set
                {
                    _Driver.gtt25.GTT25BaseObject_SetPropertyS16(_ObjID, ePropertyID.GTT25Gauge_StartAngle, value);
                }
            }

            #endregion

            #region GTT25Property EndAngle

            /// <summary>
            /// Written independently of StartAngle. This class does not compare the two or require
            /// one to be set before the other.
            /// </summary>
            [GTT25Property]
            public short EndAngle
            {
                get
                {
                    return _Driver.gtt25.GTT25BaseObject_GetPropertyS16(_ObjID, ePropertyID.GTT25Gauge_EndAngle).Value;
                }
                set
                {
                    _Driver.gtt25.GTT25BaseObject_SetPropertyS16(_ObjID, ePropertyID.GTT25Gauge_EndAngle, value);
                }
            }

            #endregion

            #region GTT25Property NeedleColorR

            /// <summary>
            /// The needle colour is split into three U8 channel properties, so changing the whole
            /// colour takes three separate set calls. Each channel is limited to 0..255 by its
            /// type.
            /// </summary>
            [GTT25Property]
            public byte NeedleColorR
            {
                get
                {
                    return _Driver.gtt25.GTT25BaseObject_GetPropertyU8(_ObjID, ePropertyID.GTT25Gauge_NeedleColorR).Value;
                }
                set
                {
                    _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID, ePropertyID.GTT25Gauge_NeedleColorR, value);
                }
            }

            #endregion

            #region GTT25Property NeedleColorG

            /// <summary>
            /// Green channel of the needle colour. It follows the same U8 get/set pattern as
            /// NeedleColorR.
            /// </summary>
            [GTT25Property]
            public byte NeedleColorG
            {
                get
                {
                    return _Driver.gtt25.GTT25BaseObject_GetPropertyU8(_ObjID, ePropertyID.GTT25Gauge_NeedleColorG).Value;
                }
                set
                {
                    _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID, ePropertyID.GTT25Gauge_NeedleColorG, value);
                }
            }

            #endregion

            #region GTT25Property NeedleColorB

            /// <summary>
            /// Blue channel of the needle colour. It is set independently of the other two
            /// channels.
            /// </summary>
            [GTT25Property]
            public byte NeedleColorB
            {
                get
                {
                    return _Driver.gtt25.GTT25BaseObject_GetPropertyU8(_ObjID, ePropertyID.GTT25Gauge_NeedleColorB).Value;
                }
                set
                {
                    _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID, ePropertyID.GTT25Gauge_NeedleColorB, value);
                }
            }

            #endregion

            #region GTT25Property BackgroundR

            /// <summary>
            /// The background colour uses the same one-channel-per-property pattern as the needle
            /// colour, with its own property IDs.
            /// </summary>
            [GTT25Property]
            public byte BackgroundR
            {
                get
                {
                    return _Driver.gtt25.GTT25BaseObject_GetPropertyU8(_ObjID, ePropertyID.GTT25Gauge_BackgroundR).Value;
                }
                set
                {
                    _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID, ePropertyID.GTT25Gauge_BackgroundR, value);
                }
            }

            #endregion

            #region GTT25Property BackgroundG

            /// <summary>
            /// Green channel of the background colour, read and written as one U8.
            /// </summary>
            [GTT25Property]
            public byte BackgroundG
            {
                get
                {
                    return _Driver.gtt25.GTT25BaseObject_GetPropertyU8(_ObjID, ePropertyID.GTT25Gauge_BackgroundG).Value;
                }
                set
                {
                    _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID, ePropertyID.GTT25Gauge_BackgroundG, value);
                }
            }

            #endregion

            #region GTT25Property BackgroundB

            /// <summary>
            /// Blue channel of the background colour, read and written as one U8.
            /// </summary>
            [GTT25Property]
            public byte BackgroundB
            {
                get
                {
                    return _Driver.gtt25.GTT25BaseObject_GetPropertyU8(_ObjID, ePropertyID.GTT25Gauge_BackgroundB).Value;
                }
                set
                {
                    _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID, ePropertyID.GTT25Gauge_BackgroundB, value);
                }
            }

            #endregion

            #region GTT25Property NeedleWidth

            /// <summary>
            /// Unsigned byte, so 0..255 by type. NeedleWidthTip further down is a separate U8
            /// property with its own ID.
            /// </summary>
            [GTT25Property]
            public byte NeedleWidth
            {
                get
                {
                    return _Driver.gtt25.GTT25BaseObject_GetPropertyU8(_ObjID, ePropertyID.GTT25Gauge_NeedleWidth).Value;
                }
                set
                {
                    _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID, ePropertyID.GTT25Gauge_NeedleWidth, value);
                }
            }

            #endregion

            #region GTT25Property BackgroundImage

            /// <summary>
            /// Text property. The string goes to SetPropertyText as given, and the getter returns
            /// the Value of the Text result. Neither direction checks for null or empty text.
            /// </summary>
            [GTT25Property]
            public string BackgroundImage
            {
                get
                {
                    return _Driver.gtt25.GTT25BaseObject_GetPropertyText(_ObjID, ePropertyID.GTT25Gauge_BackgroundImage).Value;
                }
                set
                {
                    _Driver.gtt25.GTT25BaseObject_SetPropertyText(_ObjID, ePropertyID.GTT25Gauge_BackgroundImage, value);
                }
            }

            #endregion

            #region GTT25Property AnimationSpeed

            /// <summary>
            /// Unsigned 16-bit, so 0..65535 by type. It is forwarded without scaling.
            /// </summary>
            [GTT25Property]
            public ushort AnimationSpeed
            {
                get
                {
                    return _Driver.gtt25.GTT25BaseObject_GetPropertyU16(_ObjID, ePropertyID.GTT25Gauge_AnimationSpeed).Value;
                }
                set
                {
                    _Driver.gtt25.GTT25BaseObject_SetPropertyU16(_ObjID, ePropertyID.GTT25Gauge_AnimationSpeed, value);
                }
            }

            #endregion

            #region GTT25Property BaseRadius

            /// <summary>
            /// A byte, unlike NeedleStartRadius and NeedleEndRadius, which are signed shorts.
            /// Values above 255 cannot be expressed here.
            /// </summary>
            [GTT25Property]
            public byte BaseRadius
            {
                get
                {
                    return _Driver.gtt25.GTT25BaseObject_GetPropertyU8(_ObjID, ePropertyID.GTT25Gauge_BaseRadius).Value;
                }
                set
                {
                    _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID, ePropertyID.GTT25Gauge_BaseRadius, value);
                }
            }

            #endregion

            #region GTT25Property LabelFontObject

            /// <summary>
            /// Stored as a U16, the same width as the object IDs this file passes around. No check
            /// is made here on what the number refers to.
            /// </summary>
            [GTT25Property]
            public ushort LabelFontObject
            {
                get
                {
                    return _Driver.gtt25.GTT25BaseObject_GetPropertyU16(_ObjID, ePropertyID.GTT25Gauge_LabelFontObject).Value;
                }
                set
                {
                    _Driver.gtt25.GTT25BaseObject_SetPropertyU16(_ObjID, ePropertyID.GTT25Gauge_LabelFontObject, value);
                }
            }

            #endregion

            #region GTT25Property LabelR

            /// <summary>
            /// The label colour channels use the same per-channel U8 pattern as the needle and
            /// background colours.
            /// </summary>
            [GTT25Property]
            public byte LabelR
            {
                get
                {
                    return _Driver.gtt25.GTT25BaseObject_GetPropertyU8(_ObjID, ePropertyID.GTT25Gauge_LabelR).Value;
                }
                set
                {
                    _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID, ePropertyID.GTT25Gauge_LabelR, value);
                }
            }

            #endregion

            #region GTT25Property LabelG

            /// <summary>
            /// Green channel of the label colour.
            /// </summary>
            [GTT25Property]
            public byte LabelG
            {
                get
                {
                    return _Driver.gtt25.GTT25BaseObject_GetPropertyU8(_ObjID, ePropertyID.GTT25Gauge_LabelG).Value;
                }
                set
                {
                    _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID, ePropertyID.GTT25Gauge_LabelG, value);
                }
            }

            #endregion

            #region GTT25Property LabelB

            /// <summary>
            /// Blue channel of the label colour.
            /// </summary>
            [GTT25Property]
            public byte LabelB
            {
                get
                {
                    return _Driver.gtt25.GTT25BaseObject_GetPropertyU8(_ObjID, ePropertyID.GTT25Gauge_LabelB).Value;
                }
                set
                {
                    _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID, ePropertyID.GTT25Gauge_LabelB, value);
                }
            }

            #endregion

            #region GTT25Property LabelText

            /// <summary>
            /// Sent through SetPropertyText like BackgroundImage. The string is not trimmed,
            /// measured or checked against LabelWidth on this side.
            /// </summary>
            [GTT25Property]
            public string LabelText
            {
                get
                {
                    return _Driver.gtt25.GTT25BaseObject_GetPropertyText(_ObjID, ePropertyID.GTT25Gauge_LabelText).Value;
                }
                set
                {
                    _Driver.gtt25.GTT25BaseObject_SetPropertyText(_ObjID, ePropertyID.GTT25Gauge_LabelText, value);
                }
            }

            #endregion

            #region GTT25Property LabelLeft

            /// <summary>
            /// Label position and size are unsigned U16 values, while the stroke pad's own Left and
            /// Top are signed S16. A negative label offset cannot be written through these
            /// properties.
            /// </summary>
            [GTT25Property]
            public ushort LabelLeft
            {
                get
                {
                    return _Driver.gtt25.GTT25BaseObject_GetPropertyU16(_ObjID, ePropertyID.GTT25Gauge_LabelLeft).Value;
                }
                set
                {
                    _Driver.gtt25.GTT25BaseObject_SetPropertyU16(_ObjID, ePropertyID.GTT25Gauge_LabelLeft, value);
                }
            }

            #endregion

            #region GTT25Property LabelTop

            /// <summary>
            /// Unsigned vertical position of the label, forwarded unchanged.
            /// </summary>
            [GTT25Property]
            public ushort LabelTop
            {
                get
                {
                    return _Driver.gtt25.GTT25BaseObject_GetPropertyU16(_ObjID, ePropertyID.GTT25Gauge_LabelTop).Value;
                }
                set
                {
                    _Driver.gtt25.GTT25BaseObject_SetPropertyU16(_ObjID, ePropertyID.GTT25Gauge_LabelTop, value);
                }
            }

            #endregion

            #region GTT25Property LabelWidth

            /// <summary>
            /// Unsigned label width, forwarded unchanged. Zero is passed through like any other
            /// value.
            /// </summary>
            [GTT25Property]
            public ushort LabelWidth
            {
                get
                {
                    return _Driver.gtt25.GTT25BaseObject_GetPropertyU16(_ObjID, ePropertyID.GTT25Gauge_LabelWidth).Value;
                }
                set
                {
                    _Driver.gtt25.GTT25BaseObject_SetPropertyU16(_ObjID, ePropertyID.GTT25Gauge_LabelWidth, value);
                }
            }

            #endregion

            #region GTT25Property LabelHeight

            /// <summary>
            /// Unsigned label height, forwarded unchanged.
            /// </summary>
            [GTT25Property]
            public ushort LabelHeight
            {
                get
                {
                    return _Driver.gtt25.GTT25BaseObject_GetPropertyU16(_ObjID, ePropertyID.GTT25Gauge_LabelHeight).Value;
                }
                set
                {
                    _Driver.gtt25.GTT25BaseObject_SetPropertyU16(_ObjID, ePropertyID.GTT25Gauge_LabelHeight, value);
                }
            }

            #endregion

            #region GTT25Property NeedleX

            /// <summary>
            /// Signed S16, so a negative coordinate can be sent, unlike the unsigned label
            /// position.
            /// </summary>
            [GTT25Property]
            public short NeedleX
            {
                get
                {
                    return _Driver.gtt25.GTT25BaseObject_GetPropertyS16(_ObjID, ePropertyID.GTT25Gauge_NeedleX).Value;
                }
                set
                {
                    _Driver.gtt25.GTT25BaseObject_SetPropertyS16(_ObjID, ePropertyID.GTT25Gauge_NeedleX, value);
                }
            }

            #endregion

            #region GTT25Property NeedleY

            /// <summary>
            /// Signed S16 vertical needle coordinate, forwarded unchanged.
            /// </summary>
            [GTT25Property]
            public short NeedleY
            {
                get
                {
                    return _Driver.gtt25.GTT25BaseObject_GetPropertyS16(_ObjID, ePropertyID.GTT25Gauge_NeedleY).Value;
                }
                set
                {
                    _Driver.gtt25.GTT25BaseObject_SetPropertyS16(_ObjID, ePropertyID.GTT25Gauge_NeedleY, value);
                }
            }

            #endregion

            #region GTT25Property NeedleStartRadius

            /// <summary>
            /// Signed short. The start and end radii are set separately, and this class does not
            /// check their order.
            /// </summary>
            [GTT25Property]
            public short NeedleStartRadius
            {
                get
                {
                    return _Driver.gtt25.GTT25BaseObject_GetPropertyS16(_ObjID, ePropertyID.GTT25Gauge_NeedleStartRadius).Value;
                }
                set
                {
                    _Driver.gtt25.GTT25BaseObject_SetPropertyS16(_ObjID, ePropertyID.GTT25Gauge_NeedleStartRadius, value);
                }
            }

            #endregion

            #region GTT25Property NeedleEndRadius

            /// <summary>
            /// Signed short read and written with the same S16 calls as the start radius.
            /// </summary>
            [GTT25Property]
            public short NeedleEndRadius
            {
                get
                {
                    return _Driver.gtt25.GTT25BaseObject_GetPropertyS16(_ObjID, ePropertyID.GTT25Gauge_NeedleEndRadius).Value;
                }
                set
                {
                    _Driver.gtt25.GTT25BaseObject_SetPropertyS16(_ObjID, ePropertyID.GTT25Gauge_NeedleEndRadius, value);
                }
            }

            #endregion

            #region GTT25Property NeedleLocation

            /// <summary>
            /// The enum is carried as a U8 property. The getter casts the raw byte without checking
            /// that it names a defined member, so an unexpected byte such as 7 comes back as
            /// (eNeedleLocation)7. The setter narrows the enum to byte before sending it.
            /// </summary>
            [GTT25Property]
            public eNeedleLocation NeedleLocation
            {
                get
                {
                    return (eNeedleLocation)_Driver.gtt25.GTT25BaseObject_GetPropertyU8(_ObjID, ePropertyID.GTT25Gauge_NeedleLocation).Value;
                }
                set
                {
                    _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID, ePropertyID.GTT25Gauge_NeedleLocation, (byte)value);
                }
            }

            #endregion

            #region GTT25Property NeedleMode

            /// <summary>
            /// Same byte-to-enum round trip as NeedleLocation. An undefined stored byte is returned
            /// as an unnamed eNeedleMode value rather than raising an error.
            /// </summary>
            [GTT25Property]
            public eNeedleMode NeedleMode
            {
                get
                {
                    return (eNeedleMode)_Driver.gtt25.GTT25BaseObject_GetPropertyU8(_ObjID, ePropertyID.GTT25Gauge_NeedleMode).Value;
                }
                set
                {
                    _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID, ePropertyID.GTT25Gauge_NeedleMode, (byte)value);
                }
            }

            #endregion

            #region GTT25Property NeedleWidthTip

            /// <summary>
            /// A separate U8 width from NeedleWidth, read and written with its own property ID.
            /// </summary>
            [GTT25Property]
            public byte NeedleWidthTip
            {
                get
                {
                    return _Driver.gtt25.GTT25BaseObject_GetPropertyU8(_ObjID, ePropertyID.GTT25Gauge_NeedleWidthTip).Value;
                }
                set
                {
                    _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID, ePropertyID.GTT25Gauge_NeedleWidthTip, value);
                }
            }

            #endregion

            #region GTT25Property LabelFontSize

            /// <summary>
            /// Unsigned 16-bit size, kept apart from LabelFontObject and forwarded unchanged.
            /// </summary>
            [GTT25Property]
            public ushort LabelFontSize
            {
                get
                {
                    return _Driver.gtt25.GTT25BaseObject_GetPropertyU16(_ObjID, ePropertyID.GTT25Gauge_LabelFontSize).Value;
                }
                set
                {
                    _Driver.gtt25.GTT25BaseObject_SetPropertyU16(_ObjID, ePropertyID.GTT25Gauge_LabelFontSize, value);
                }
            }

            #endregion
            #region Code

            /// <summary>
            /// Signature for property-change handlers: the sender plus the ePropertyID that
            /// changed.
            /// </summary>
            public delegate void OnPropertyChangeGTT25BaseObjectdelegate(object sender, ePropertyID PropertyID);
            /// <summary>
            /// Signature for key handlers. Row, Col, ScanCode and Down are raw bytes passed through
            /// without interpretation.
            /// </summary>
            public delegate void OnKeyGTT25VisualObjectdelegate(object sender, byte Row, byte Col, byte ScanCode, byte Down);
            /// <summary>
            /// Backing multicast field for the property-change event. It is null until the first
            /// handler is added and becomes null again when the last one is removed.
            /// </summary>
            private OnPropertyChangeGTT25BaseObjectdelegate _OnPropertyChangeHandlers;
            private OnKeyGTT25VisualObjectdelegate _OnKeyHandlers;

            /// <summary>
            /// The explicit add and remove accessors combine handlers into the private field with
            /// += and -=. Removing a handler that was never added leaves the field unchanged. If
            /// the same handler was added twice, one remove drops only its last occurrence.
            /// </summary>
            public event OnPropertyChangeGTT25BaseObjectdelegate OnGTT25BaseObjectOnPropertyChange
            {
                add { _OnPropertyChangeHandlers += value; }
                remove { _OnPropertyChangeHandlers -= value; }
            }
            /// <summary>
            /// Key event backed by _OnKeyHandlers, with the same add/remove behaviour as the
            /// property-change event.
            /// </summary>
            public event OnKeyGTT25VisualObjectdelegate OnGTT25VisualObjectOnKey
            {
                add { _OnKeyHandlers += value; }
                remove { _OnKeyHandlers -= value; }
            }

            /// <summary>
            /// Raised from inside the driver. The field is copied to a local first, so the null
            /// check and the call use the same delegate even if a handler is removed between them.
            /// Handlers receive this object as sender, and the sender argument is not forwarded. An
            /// exception thrown by one handler stops the later ones and propagates to the caller.
            /// </summary>
            internal void Fire_GTT25BaseObject_OnPropertyChange(object sender, ePropertyID PropertyID)
            {
                OnPropertyChangeGTT25BaseObjectdelegate handler = _OnPropertyChangeHandlers;
                if (handler != null)
                    handler(this, PropertyID);
            }
            /// <summary>
            /// Same copy-then-check pattern as the property-change raiser. The four key bytes are
            /// handed to every subscribed handler in subscription order, again with this object as
            /// sender.
            /// </summary>
            internal void Fire_GTT25VisualObject_OnKey(object sender, byte Row, byte Col, byte ScanCode, byte Down)
            {
                OnKeyGTT25VisualObjectdelegate handler = _OnKeyHandlers;
                if (handler != null)
                    handler(this, Row, Col, ScanCode, Down);
            }

            #endregion

        }

        #endregion
        #region GTT25 Object StrokePad
        public partial class StrokePadImpl : IGTT25ObjectID, IDisposable
        {
            #region Code

            /// <summary>
            /// Driver that owns this object. Every command goes through its gtt25 group, and its
            /// ObjectList holds this object's weak registration.
            /// </summary>
            private Driver _Driver;
            /// <summary>
            /// Device-side ID set in the constructor and not changed anywhere in this class. Every
            /// per-object command below sends it.
            /// </summary>
            private ushort _ObjID;
            private OnPropertyChangeGTT25BaseObjectdelegate _OnPropertyChangeHandlers;
            private OnKeyGTT25VisualObjectdelegate _OnKeyHandlers;
            /// <summary>
            /// Passes the ID to the driver's PurgeObject. It does not send the Destroy command
            /// itself, so destroying the object on the device is a separate step through Destroy.
            /// The finalizer makes the same PurgeObject call.
            /// </summary>
            public void Dispose()
            {
                _Driver.PurgeObject(_ObjID);
            }

            /// <summary>
            /// Runs when the garbage collector reclaims the object, which the WeakReference in
            /// ObjectList does not prevent. It makes the same PurgeObject call as Dispose.
            /// </summary>
            ~StrokePadImpl()
            {
                _Driver.PurgeObject(_ObjID);
            }
            /// <summary>
            /// With Create true, the default, a StrokePad object with this ID is first created
            /// through gtt25. With false, the wrapper attaches to an ID that is expected to exist
            /// already. Registration in ObjectList happens in both cases, but only after creation
            /// returns, so an exception from the create call leaves nothing registered.
            /// </summary>
            public StrokePadImpl(Driver Parent, ushort ObjectID, bool Create = true)
            {
                _Driver = Parent;
                _ObjID = ObjectID;
                if (Create)
                {
                    _Driver.gtt25.GTT25BaseObject_Create(eObjectType.StrokePad, _ObjID);
                }
                // A WeakReference is stored rather than the object, so the list alone does not
                // keep the wrapper alive or stop its finalizer.
                _Driver.ObjectList.Add(new WeakReference(this));
            }

            /// <summary>
            /// Lets a wrapper be passed wherever a ushort object ID is expected, for example as
            /// TargetObjectID to another object's Link or AddDependency. A null wrapper throws
            /// NullReferenceException here.
            /// </summary>
            public static implicit operator ushort(Driver.StrokePadImpl d)
            {
                return d._ObjID;
            }

            /// <summary>
            /// Returns the stored ID without contacting the device. It gives the same number as the
            /// implicit conversion.
            /// </summary>
            public ushort GetObjID()
            {
                return _ObjID;
            }
            /// <summary>
            /// Returns the constant StrokePad without contacting the device, whereas GetObjectType
            /// below asks gtt25 for the type stored under this ID.
            /// </summary>
            public eObjectType GetGTTObjectType()
            {
                return eObjectType.StrokePad;
            }

            #endregion

            #region GTT25Method Destroy

            /// <summary>
            /// Sends the destroy command for this ID and returns the result object. It neither
            /// removes the ObjectList entry nor calls PurgeObject, which are done by Dispose and
            /// the finalizer.
            /// </summary>
            [GTT25Method]
            public gtt25Group.GTT25BaseObject_DestroyReturn Destroy(
                )
            {
                return _Driver.gtt25.GTT25BaseObject_Destroy(
                    this._ObjID
                    );
            }
            #endregion

            #region GTT25Method BeginUpdate

            /// <summary>
            /// Only forwards the ID. This class keeps no count of BeginUpdate and EndUpdate calls,
            /// so pairing them is left to the caller.
            /// </summary>
            [GTT25Method]
            public gtt25Group.GTT25BaseObject_BeginUpdateReturn BeginUpdate(
                )
            {
                return _Driver.gtt25.GTT25BaseObject_BeginUpdate(
                    this._ObjID
                    );
            }
            #endregion

            #region GTT25Method EndUpdate

            /// <summary>
            /// Forwards the ID just like BeginUpdate and returns the result without inspecting it.
            /// </summary>
            [GTT25Method]
            public gtt25Group.GTT25BaseObject_EndUpdateReturn EndUpdate(
                )
            {
                return _Driver.gtt25.GTT25BaseObject_EndUpdate(
                    this._ObjID
                    );
            }
            #endregion

            #region GTT25Method SetPropertyU8

            /// <summary>
            /// General form of the typed U8 properties below: the same gtt25 call, but it takes any
            /// ePropertyID and returns the full result object. The ID is not checked against the
            /// properties a stroke pad has.
            /// </summary>
            [GTT25Method]
            public gtt25Group.GTT25BaseObject_SetPropertyU8Return SetPropertyU8(
                ePropertyID PropertyID, byte Value)
            {
                return _Driver.gtt25.GTT25BaseObject_SetPropertyU8(
                    this._ObjID, 
                    PropertyID, Value
                    );
            }
            #endregion

            #region GTT25Method GetPropertyU8

            /// <summary>
            /// Returns the whole result object, whereas the typed getters such as Protected read
            /// only its Value.
            /// </summary>
            [GTT25Method]
            public gtt25Group.GTT25BaseObject_GetPropertyU8Return GetPropertyU8(
                ePropertyID PropertyID)
            {
                return _Driver.gtt25.GTT25BaseObject_GetPropertyU8(
                    this._ObjID, 
                    PropertyID
                    );
            }
            #endregion

            #region GTT25Method SetPropertyU16

            /// <summary>
            /// General U16 setter. It takes any property ID and returns the gtt25 result unchanged.
            /// </summary>
            [GTT25Method]
            public gtt25Group.GTT25BaseObject_SetPropertyU16Return SetPropertyU16(
                ePropertyID PropertyID, ushort Value)
            {
                return _Driver.gtt25.GTT25BaseObject_SetPropertyU16(
                    this._ObjID, 
                    PropertyID, Value
                    );
            }
            #endregion

            #region GTT25Method GetPropertyU16

            /// <summary>
            /// General U16 getter that returns the full result object.
            /// </summary>
            [GTT25Method]
            public gtt25Group.GTT25BaseObject_GetPropertyU16Return GetPropertyU16(
                ePropertyID PropertyID)
            {
                return _Driver.gtt25.GTT25BaseObject_GetPropertyU16(
                    this._ObjID, 
                    PropertyID
                    );
            }
            #endregion

            #region GTT25Method SetPropertyS16

            /// <summary>
            /// General S16 setter. Left and Top use the same call with fixed IDs.
            /// </summary>
            [GTT25Method]
            public gtt25Group.GTT25BaseObject_SetPropertyS16Return SetPropertyS16(
                ePropertyID PropertyID, short Value)
            {
                return _Driver.gtt25.GTT25BaseObject_SetPropertyS16(
                    this._ObjID, 
                    PropertyID, Value
                    );
            }
            #endregion

            #region GTT25Method GetPropertyS16

            /// <summary>
            /// General S16 getter that returns the full result object.
            /// </summary>
            [GTT25Method]
            public gtt25Group.GTT25BaseObject_GetPropertyS16Return GetPropertyS16(
                ePropertyID PropertyID)
            {
                return _Driver.gtt25.GTT25BaseObject_GetPropertyS16(
                    this._ObjID, 
                    PropertyID
                    );
            }
            #endregion

            #region GTT25Method SetPropertyText

            /// <summary>
            /// Sends the string unchanged with the property ID. It is not checked for null or
            /// length here.
            /// </summary>
            [GTT25Method]
            public gtt25Group.GTT25BaseObject_SetPropertyTextReturn SetPropertyText(
                ePropertyID PropertyID, string Value)
            {
                return _Driver.gtt25.GTT25BaseObject_SetPropertyText(
                    this._ObjID, 
                    PropertyID, Value
                    );
            }
            #endregion

            #region GTT25Method GetPropertyText

            /// <summary>
            /// Returns the Text result object. The caller reads .Value as the typed properties do.
            /// </summary>
            [GTT25Method]
            public gtt25Group.GTT25BaseObject_GetPropertyTextReturn GetPropertyText(
                ePropertyID PropertyID)
            {
                return _Driver.gtt25.GTT25BaseObject_GetPropertyText(
                    this._ObjID, 
                    PropertyID
                    );
            }
            #endregion

            #region GTT25Method SetPropertyEval

            /// <summary>
            /// Passes Value as a string with the property ID. No parsing or evaluation happens in
            /// this class.
            /// </summary>
            [GTT25Method]
            public gtt25Group.GTT25BaseObject_SetPropertyEvalReturn SetPropertyEval(
                ePropertyID PropertyID, string Value)
            {
                return _Driver.gtt25.GTT25BaseObject_SetPropertyEval(
                    this._ObjID, 
                    PropertyID, Value
                    );
            }
            #endregion

            #region GTT25Method DestroyAll

            /// <summary>
            /// Does not pass _ObjID, so the command is not limited to this stroke pad even though
            /// it is reached through one. The wrappers registered in ObjectList are not touched
            /// here.
            /// </summary>
            [GTT25Method]
            public gtt25Group.GTT25BaseObject_DestroyAllReturn DestroyAll(
                )
            {
                return _Driver.gtt25.GTT25BaseObject_DestroyAll(
                    );
            }
            #endregion

            #region GTT25Method GetObjectType

            /// <summary>
            /// Queries the type stored for this ID through gtt25, unlike GetGTTObjectType, which
            /// answers locally.
            /// </summary>
            [GTT25Method]
            public gtt25Group.GTT25BaseObject_GetObjectTypeReturn GetObjectType(
                )
            {
                return _Driver.gtt25.GTT25BaseObject_GetObjectType(
                    this._ObjID
                    );
            }
            #endregion

            #region GTT25Method AppendPropertyText

            /// <summary>
            /// Same arguments as SetPropertyText but a separate gtt25 command; the text is
            /// forwarded unchanged.
            /// </summary>
            [GTT25Method]
            public gtt25Group.GTT25BaseObject_AppendPropertyTextReturn AppendPropertyText(
                ePropertyID PropertyID, string Value)
            {
                return _Driver.gtt25.GTT25BaseObject_AppendPropertyText(
                    this._ObjID, 
                    PropertyID, Value
                    );
            }
            #endregion

            #region GTT25Method SetEventHandler

            /// <summary>
            /// Ties EventID on this object to another object given as a raw ushort ID. The implicit
            /// conversion lets a wrapper be passed directly.
            /// </summary>
            [GTT25Method]
            public gtt25Group.GTT25BaseObject_SetEventHandlerReturn SetEventHandler(
                eEventID EventID, ushort EventGraphObjectID)
            {
                return _Driver.gtt25.GTT25BaseObject_SetEventHandler(
                    this._ObjID, 
                    EventID, EventGraphObjectID
                    );
            }
            #endregion

            #region GTT25Method SetPropertyFloat

            /// <summary>
            /// Float setter forwarded with this ID; the value is not rounded or range-checked here.
            /// </summary>
            [GTT25Method]
            public gtt25Group.GTT25BaseObject_SetPropertyFloatReturn SetPropertyFloat(
                ePropertyID PropertyID, float Value)
            {
                return _Driver.gtt25.GTT25BaseObject_SetPropertyFloat(
                    this._ObjID, 
                    PropertyID, Value
                    );
            }
            #endregion

            #region GTT25Method GetPropertyFloat

            /// <summary>
            /// Float getter that returns the full result object.
            /// </summary>
            [GTT25Method]
            public gtt25Group.GTT25BaseObject_GetPropertyFloatReturn GetPropertyFloat(
                ePropertyID PropertyID)
            {
                return _Driver.gtt25.GTT25BaseObject_GetPropertyFloat(
                    this._ObjID, 
                    PropertyID
                    );
            }
            #endregion

            #region GTT25Method SetPropertyNumber

            /// <summary>
            /// Sends a Number value through its own gtt25 command; no conversion to other numeric
            /// widths happens here.
            /// </summary>
            [GTT25Method]
            public gtt25Group.GTT25BaseObject_SetPropertyNumberReturn SetPropertyNumber(
                ePropertyID PropertyID, Number Value)
            {
                return _Driver.gtt25.GTT25BaseObject_SetPropertyNumber(
                    this._ObjID, 
                    PropertyID, Value
                    );
            }
            #endregion

            #region GTT25Method GetPropertyNumber

            /// <summary>
            /// Number getter that returns the full result object.
            /// </summary>
            [GTT25Method]
            public gtt25Group.GTT25BaseObject_GetPropertyNumberReturn GetPropertyNumber(
                ePropertyID PropertyID)
            {
                return _Driver.gtt25.GTT25BaseObject_GetPropertyNumber(
                    this._ObjID, 
                    PropertyID
                    );
            }
            #endregion

            #region GTT25Method ProcessChanges

            /// <summary>
            /// Takes no object ID, so it is not limited to this stroke pad.
            /// </summary>
            [GTT25Method]
            public gtt25Group.GTT25BaseObject_ProcessChangesReturn ProcessChanges(
                )
            {
                return _Driver.gtt25.GTT25BaseObject_ProcessChanges(
                    );
            }
            #endregion

            #region GTT25Method Link

            /// <summary>
            /// TargetPropertyID is a plain ushort, not ePropertyID, so an enum value has to be
            /// cast, for example (ushort)ePropertyID.StrokePad_ColorR. The argument order is source
            /// property, target object, target property.
            /// </summary>
            [GTT25Method]
            public gtt25Group.GTT25BaseObject_LinkReturn Link(
                ePropertyID PropertyID, ushort TargetObjectID, 
                ushort TargetPropertyID)
            {
                return _Driver.gtt25.GTT25BaseObject_Link(
                    this._ObjID, 
                    PropertyID, TargetObjectID, 
                    TargetPropertyID
                    );
            }
            #endregion

            #region GTT25Method Invalidate

            /// <summary>
            /// Sends the invalidate command for this ID. The Invalidated property further down
            /// reads and writes a separate U8 value.
            /// </summary>
            [GTT25Method]
            public gtt25Group.GTT25VisualObject_InvalidateReturn Invalidate(
                )
            {
                return _Driver.gtt25.GTT25VisualObject_Invalidate(
                    this._ObjID
                    );
            }
            #endregion

            #region GTT25Method AddDependency

            /// <summary>
            /// Argument order is target object, then property, which is the reverse of Link's first
            /// two arguments.
            /// </summary>
            [GTT25Method]
            public gtt25Group.GTT25VisualObject_AddDependencyReturn AddDependency(
                ushort TargetObjectID, ePropertyID PropertyID)
            {
                return _Driver.gtt25.GTT25VisualObject_AddDependency(
                    this._ObjID, 
                    TargetObjectID, 
                    PropertyID
                    );
            }
            #endregion

            #region GTT25Method SetFocus

            /// <summary>
            /// Forwards this ID. The CanFocus property is not checked before the call.
            /// </summary>
            [GTT25Method]
            public gtt25Group.GTT25VisualObject_SetFocusReturn SetFocus(
                )
            {
                return _Driver.gtt25.GTT25VisualObject_SetFocus(
                    this._ObjID
                    );
            }
            #endregion

            #region GTT25Method NextFocus

            /// <summary>
            /// Forwards this ID and returns the result unchanged.
            /// </summary>
            [GTT25Method]
            public gtt25Group.GTT25VisualObject_NextFocusReturn NextFocus(
                )
            {
                return _Driver.gtt25.GTT25VisualObject_NextFocus(
                    this._ObjID
                    );
            }
            #endregion

            #region GTT25Method PrevFocus

            /// <summary>
            /// Forwards this ID and returns the result unchanged.
            /// </summary>
            [GTT25Method]
            public gtt25Group.GTT25VisualObject_PrevFocusReturn PrevFocus(
                )
            {
                return _Driver.gtt25.GTT25VisualObject_PrevFocus(
                    this._ObjID
                    );
            }
            #endregion

            #region GTT25Method GlobalNextFocus

            /// <summary>
            /// Takes no object ID, so this call does not depend on this stroke pad.
            /// </summary>
            [GTT25Method]
            public gtt25Group.GTT25VisualObject_GlobalNextFocusReturn GlobalNextFocus(
                )
            {
                return _Driver.gtt25.GTT25VisualObject_GlobalNextFocus(
                    );
            }
            #endregion

            #region GTT25Method GlobalPrevFocus

            /// <summary>
            /// Takes no object ID, like GlobalNextFocus.
            /// </summary>
            [GTT25Method]
            public gtt25Group.GTT25VisualObject_GlobalPrevFocusReturn GlobalPrevFocus(
                )
            {
                return _Driver.gtt25.GTT25VisualObject_GlobalPrevFocus(
                    );
            }
            #endregion

            #region GTT25Method AddObjectDependency

            /// <summary>
            /// Like AddDependency, but it takes only a target object ID and no property.
            /// </summary>
            [GTT25Method]
            public gtt25Group.GTT25VisualObject_AddObjectDependencyReturn AddObjectDependency(
                ushort TargetObjectID)
            {
                return _Driver.gtt25.GTT25VisualObject_AddObjectDependency(
                    this._ObjID, 
                    TargetObjectID
                    );
            }
            #endregion

            #region GTT25Method Clear

            /// <summary>
            /// Sends the clear command for this ID and returns the result without checking it.
            /// </summary>
            [GTT25Method]
            public gtt25Group.StrokePad_ClearReturn Clear(
                )
            {
                return _Driver.gtt25.StrokePad_Clear(
                    this._ObjID
                    );
            }
            #endregion

            #region GTT25Method GetStrokeCount

            /// <summary>
            /// Returns the count as a result object. Nothing here stores it for later GetStroke
            /// calls.
            /// </summary>
            [GTT25Method]
            public gtt25Group.StrokePad_GetStrokeCountReturn GetStrokeCount(
                )
            {
                return _Driver.gtt25.StrokePad_GetStrokeCount(
                    this._ObjID
                    );
            }
            #endregion

            #region GTT25Method GetStroke

            /// <summary>
            /// StrokeID is a uint and is not compared with GetStrokeCount here, so any index goes
            /// to gtt25 unchanged.
            /// </summary>
            [GTT25Method]
            public gtt25Group.StrokePad_GetStrokeReturn GetStroke(
                uint StrokeID)
            {
                return _Driver.gtt25.StrokePad_GetStroke(
                    this._ObjID, 
                    StrokeID
                    );
            }
            #endregion

            #region GTT25Property Protected

            /// <summary>
            /// Uses a base-object property ID, while the properties after it use visual-object or
            /// StrokePad IDs. All of them go through the same U8 get/set calls.
            /// </summary>
            [GTT25Property]
            public byte Protected
            {
                get
                {
                    return _Driver.gtt25.GTT25BaseObject_GetPropertyU8(_ObjID, ePropertyID.GTT25BaseObject_Protected).Value;
                }
                set
                {
                    _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID, ePropertyID.GTT25BaseObject_Protected, value);
                }
            }

            #endregion

            #region GTT25Property Invalidated

            /// <summary>
            /// A plain byte, not a bool or an enum, so any value 0..255 is forwarded.
            /// </summary>
            [GTT25Property]
            public byte Invalidated
            {
                get
                {
                    return _Driver.gtt25.GTT25BaseObject_GetPropertyU8(_ObjID, ePropertyID.GTT25VisualObject_Invalidated).Value;
                }
                set
                {
                    _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID, ePropertyID.GTT25VisualObject_Invalidated, value);
                }
            }

            #endregion

            #region GTT25Property Left

            /// <summary>
            /// Signed S16, so a negative position such as -10 can be sent.
            /// </summary>
            [GTT25Property]
            public short Left
            {
                get
                {
                    return _Driver.gtt25.GTT25BaseObject_GetPropertyS16(_ObjID, ePropertyID.GTT25VisualObject_Left).Value;
                }
                set
                {
                    _Driver.gtt25.GTT25BaseObject_SetPropertyS16(_ObjID, ePropertyID.GTT25VisualObject_Left, value);
                }
            }

            #endregion

            #region GTT25Property Top

            /// <summary>
            /// Signed S16 vertical position, forwarded unchanged.
            /// </summary>
            [GTT25Property]
            public short Top
            {
                get
                {
                    return _Driver.gtt25.GTT25BaseObject_GetPropertyS16(_ObjID, ePropertyID.GTT25VisualObject_Top).Value;
                }
                set
                {
                    _Driver.gtt25.GTT25BaseObject_SetPropertyS16(_ObjID, ePropertyID.GTT25VisualObject_Top, value);
                }
            }

            #endregion

            #region GTT25Property Width

            /// <summary>
            /// Unsigned U16, so 0..65535 by type, and the sign cannot go negative the way Left and
            /// Top can.
            /// </summary>
            [GTT25Property]
            public ushort Width
            {
                get
                {
                    return _Driver.gtt25.GTT25BaseObject_GetPropertyU16(_ObjID, ePropertyID.GTT25VisualObject_Width).Value;
                }
                set
                {
                    _Driver.gtt25.GTT25BaseObject_SetPropertyU16(_ObjID, ePropertyID.GTT25VisualObject_Width, value);
                }
            }

            #endregion

            #region GTT25Property Height

            /// <summary>
            /// Unsigned U16 height, forwarded unchanged.
            /// </summary>
            [GTT25Property]
            public ushort Height
            {
                get
                {
                    return _Driver.gtt25.GTT25BaseObject_GetPropertyU16(_ObjID, ePropertyID.GTT25VisualObject_Height).Value;
                }
                set
                {
                    _Driver.gtt25.GTT25BaseObject_SetPropertyU16(_ObjID, ePropertyID.GTT25VisualObject_Height, value);
                }
            }

            #endregion

            #region GTT25Property CanFocus

            /// <summary>
            /// A raw byte rather than eOnOff, unlike Enabled below.
            /// </summary>
            [GTT25Property]
            public byte CanFocus
            {
                get
                {
                    return _Driver.gtt25.GTT25BaseObject_GetPropertyU8(_ObjID, ePropertyID.GTT25VisualObject_CanFocus).Value;
                }
                set
                {
                    _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID, ePropertyID.GTT25VisualObject_CanFocus, value);
                }
            }

            #endregion

            #region GTT25Property HasFocus

            /// <summary>
            /// A raw byte written through the same U8 call as CanFocus.
            /// </summary>
            [GTT25Property]
            public byte HasFocus
            {
                get
                {
                    return _Driver.gtt25.GTT25BaseObject_GetPropertyU8(_ObjID, ePropertyID.GTT25VisualObject_HasFocus).Value;
                }
                set
                {
                    _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID, ePropertyID.GTT25VisualObject_HasFocus, value);
                }
            }

            #endregion

            #region GTT25Property Enabled

            /// <summary>
            /// The byte is cast to eOnOff without checking that it names a defined member, and the
            /// setter narrows the enum back to byte.
            /// </summary>
            [GTT25Property]
            public eOnOff Enabled
            {
                get
                {
                    return (eOnOff)_Driver.gtt25.GTT25BaseObject_GetPropertyU8(_ObjID, ePropertyID.GTT25VisualObject_Enabled).Value;
                }
                set
                {
                    _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID, ePropertyID.GTT25VisualObject_Enabled, (byte)value);
                }
            }

            #endregion

            #region GTT25Property StrokeColorR

            /// <summary>
            /// The stroke colour and the ColorR and ColorG properties use StrokePad-specific
            /// property IDs, with one U8 channel per call.
            /// </summary>
            [GTT25Property]
            public byte StrokeColorR
            {
                get
                {
                    return _Driver.gtt25.GTT25BaseObject_GetPropertyU8(_ObjID, ePropertyID.StrokePad_StrokeColorR).Value;
                }
                set
                {
                    _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID, ePropertyID.StrokePad_StrokeColorR, value);
                }
            }

            #endregion

            #region GTT25Property StrokeColorG

            /// <summary>
            /// Green channel of the stroke colour.
            /// </summary>
            [GTT25Property]
            public byte StrokeColorG
            {
                get
                {
                    return _Driver.gtt25.GTT25BaseObject_GetPropertyU8(_ObjID, ePropertyID.StrokePad_StrokeColorG).Value;
                }
                set
                {
                    _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID, ePropertyID.StrokePad_StrokeColorG, value);
                }
            }

            #endregion

            #region GTT25Property StrokeColorB

            /// <summary>
            /// Blue channel of the stroke colour.
            /// </summary>
            [GTT25Property]
            public byte StrokeColorB
            {
                get
                {
                    return _Driver.gtt25.GTT25BaseObject_GetPropertyU8(_ObjID, ePropertyID.StrokePad_StrokeColorB).Value;
                }
                set
                {
                    _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID, ePropertyID.StrokePad_StrokeColorB, value);
                }
            }

            #endregion

            #region GTT25Property ColorR

            /// <summary>
            /// A separate colour from the stroke colour, with its own property ID, read and written
            /// one channel at a time.
            /// </summary>
            [GTT25Property]
            public byte ColorR
            {
                get
                {
                    return _Driver.gtt25.GTT25BaseObject_GetPropertyU8(_ObjID, ePropertyID.StrokePad_ColorR).Value;
                }
                set
                {
                    _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID, ePropertyID.StrokePad_ColorR, value);
                }
            }

            #endregion

            #region GTT25Property ColorG

            /// <summary>
            /// Green channel of that colour, forwarded as a single U8.
            /// </summary>
            [GTT25Property]
            public byte ColorG
            {
                get
                {
                    return _Driver.gtt25.GTT25BaseObject_GetPropertyU8(_ObjID, ePropertyID.StrokePad_ColorG).Value;
                }
                set
                {
                    _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID, ePropertyID.StrokePad_ColorG, value);
                }
            }

            #endregion

        }

        #endregion
    }
}
