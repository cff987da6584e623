using System;
using System.Collections.Generic;
using System.Threading;
using RALVAVEL.USB;
using System.Windows.Forms;
using System.IO;
using System.IO.Compression;


namespace RALVAVEL
{
    public abstract partial class Driver : IDisposable
    {
    /// <summary>
    /// Object implementation for instancing Slider objects
    /// </summary>
    public partial class SliderImpl : IGTT25ObjectID, IDisposable
    {
        /// <summary>Style property getter and setter. Example usage to get the property :- var theResult=slider_12345.Style</summary>
        [GTT25Property]
        public eSliderStyle Style { get { return (eSliderStyle)_Driver.gtt25.GTT25BaseObject_GetPropertyU8(_ObjID,ePropertyID.Slider_Style).Value; } set { _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID,ePropertyID.Slider_Style,(byte)value); } }
        /// <summary>ObjID_NineForeGround property getter and setter. Example usage to get the property :- var theResult=slider_12345.ObjID_NineForeGround</summary>
        [GTT25Property]
        public ushort ObjID_NineForeGround { get { return _Driver.gtt25.GTT25BaseObject_GetPropertyU16(_ObjID,ePropertyID.Slider_ObjID_NineForeGround).Value; } set { _Driver.gtt25.GTT25BaseObject_SetPropertyU16(_ObjID,ePropertyID.Slider_ObjID_NineForeGround,value); } }
        /// <summary>ObjID_NineBackGround property getter and setter. Example usage to get the property :- var theResult=slider_12345.ObjID_NineBackGround</summary>
        [GTT25Property]
        public ushort ObjID_NineBackGround { get { return _Driver.gtt25.GTT25BaseObject_GetPropertyU16(_ObjID,ePropertyID.Slider_ObjID_NineBackGround).Value; } set { _Driver.gtt25.GTT25BaseObject_SetPropertyU16(_ObjID,ePropertyID.Slider_ObjID_NineBackGround,value); } }
        /// <summary>ObjID_NineButton property getter and setter. Example usage to get the property :- var theResult=slider_12345.ObjID_NineButton</summary>
        [GTT25Property]
        public ushort ObjID_NineButton { get { return _Driver.gtt25.GTT25BaseObject_GetPropertyU16(_ObjID,ePropertyID.Slider_ObjID_NineButton).Value; } set { _Driver.gtt25.GTT25BaseObject_SetPropertyU16(_ObjID,ePropertyID.Slider_ObjID_NineButton,value); } }
        /// <summary>ButtonWidth property getter and setter. Example usage to get the property :- var theResult=slider_12345.ButtonWidth</summary>
        [GTT25Property]
        public ushort ButtonWidth { get { return _Driver.gtt25.GTT25BaseObject_GetPropertyU16(_ObjID,ePropertyID.Slider_ButtonWidth).Value; } set { _Driver.gtt25.GTT25BaseObject_SetPropertyU16(_ObjID,ePropertyID.Slider_ButtonWidth,value); } }
        /// <summary>ButtonHeight property getter and setter. Example usage to get the property :- var theResult=slider_12345.ButtonHeight</summary>
        [GTT25Property]
        public ushort ButtonHeight { get { return _Driver.gtt25.GTT25BaseObject_GetPropertyU16(_ObjID,ePropertyID.Slider_ButtonHeight).Value; } set { _Driver.gtt25.GTT25BaseObject_SetPropertyU16(_ObjID,ePropertyID.Slider_ButtonHeight,value); } }
        /// <summary>EnableTouch property getter and setter. Example usage to get the property :- var theResult=slider_12345.EnableTouch</summary>
        [GTT25Property]
        public eOnOff EnableTouch { get { return (eOnOff)_Driver.gtt25.GTT25BaseObject_GetPropertyU8(_ObjID,ePropertyID.Slider_EnableTouch).Value; } set { _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID,ePropertyID.Slider_EnableTouch,(byte)value); } }
        /// <summary>Direction property getter and setter. Example usage to get the property :- var theResult=slider_12345.Direction</summary>
        [GTT25Property]
        public eSliderDirection Direction { get { return (eSliderDirection)_Driver.gtt25.GTT25BaseObject_GetPropertyU8(_ObjID,ePropertyID.Slider_Direction).Value; } set { _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID,ePropertyID.Slider_Direction,(byte)value); } }
        /// <summary>TrackSize property getter and setter. Example usage to get the property :- var theResult=slider_12345.TrackSize</summary>
        [GTT25Property]
        public ushort TrackSize { get { return _Driver.gtt25.GTT25BaseObject_GetPropertyU16(_ObjID,ePropertyID.Slider_TrackSize).Value; } set { _Driver.gtt25.GTT25BaseObject_SetPropertyU16(_ObjID,ePropertyID.Slider_TrackSize,value); } }
        /// <summary>ObjID_Background property getter and setter. Example usage to get the property :- var theResult=slider_12345.ObjID_Background</summary>
        [GTT25Property]
        public ushort ObjID_Background { get { return _Driver.gtt25.GTT25BaseObject_GetPropertyU16(_ObjID,ePropertyID.Slider_ObjID_Background).Value; } set { _Driver.gtt25.GTT25BaseObject_SetPropertyU16(_ObjID,ePropertyID.Slider_ObjID_Background,value); } }
        /// <summary>ObjID_BitmapForeGround property getter and setter. Example usage to get the property :- var theResult=slider_12345.ObjID_BitmapForeGround</summary>
        [GTT25Property]
        public ushort ObjID_BitmapForeGround { get { return _Driver.gtt25.GTT25BaseObject_GetPropertyU16(_ObjID,ePropertyID.Slider_ObjID_BitmapForeGround).Value; } set { _Driver.gtt25.GTT25BaseObject_SetPropertyU16(_ObjID,ePropertyID.Slider_ObjID_BitmapForeGround,value); } }
        /// <summary>ObjID_BitmapBackGround property getter and setter. Example usage to get the property :- var theResult=slider_12345.ObjID_BitmapBackGround</summary>
        [GTT25Property]
        public ushort ObjID_BitmapBackGround { get { return _Driver.gtt25.GTT25BaseObject_GetPropertyU16(_ObjID,ePropertyID.Slider_ObjID_BitmapBackGround).Value; } set { _Driver.gtt25.GTT25BaseObject_SetPropertyU16(_ObjID,ePropertyID.Slider_ObjID_BitmapBackGround,value); } }
        /// <summary>ObjID_BitmapButton property getter and setter. Example usage to get the property :- var theResult=slider_12345.ObjID_BitmapButton</summary>
        [GTT25Property]
        public ushort ObjID_BitmapButton { get { return _Driver.gtt25.GTT25BaseObject_GetPropertyU16(_ObjID,ePropertyID.Slider_ObjID_BitmapButton).Value; } set { _Driver.gtt25.GTT25BaseObject_SetPropertyU16(_ObjID,ePropertyID.Slider_ObjID_BitmapButton,value); } }
        /// <summary>ButtonR property getter and setter. Example usage to get the property :- var theResult=slider_12345.ButtonR</summary>
        [GTT25Property]
        public byte ButtonR { get { return _Driver.gtt25.GTT25BaseObject_GetPropertyU8(_ObjID,ePropertyID.Slider_ButtonR).Value; } set { _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID,ePropertyID.Slider_ButtonR,value); } }
        /// <summary>ButtonG property getter and setter. Example usage to get the property :- var theResult=slider_12345.ButtonG</summary>
        [GTT25Property]
        public byte ButtonG { get { return _Driver.gtt25.GTT25BaseObject_GetPropertyU8(_ObjID,ePropertyID.Slider_ButtonG).Value; } set { _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID,ePropertyID.Slider_ButtonG,value); } }
        /// <summary>ButtonB property getter and setter. Example usage to get the property :- var theResult=slider_12345.ButtonB</summary>
        [GTT25Property]
        public byte ButtonB { get { return _Driver.gtt25.GTT25BaseObject_GetPropertyU8(_ObjID,ePropertyID.Slider_ButtonB).Value; } set { _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID,ePropertyID.Slider_ButtonB,value); } }
        /// <summary>DrawButton property getter and setter. Example usage to get the property :- var theResult=slider_12345.DrawButton</summary>
        [GTT25Property]
        public eOnOff DrawButton { get { return (eOnOff)_Driver.gtt25.GTT25BaseObject_GetPropertyU8(_ObjID,ePropertyID.Slider_DrawButton).Value; } set { _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID,ePropertyID.Slider_DrawButton,(byte)value); } }
        /// <summary>PadButton property getter and setter. Example usage to get the property :- var theResult=slider_12345.PadButton</summary>
        [GTT25Property]
        public eOnOff PadButton { get { return (eOnOff)_Driver.gtt25.GTT25BaseObject_GetPropertyU8(_ObjID,ePropertyID.Slider_PadButton).Value; } set { _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID,ePropertyID.Slider_PadButton,(byte)value); } }
        /// <summary>LabelFontSize property getter and setter. Example usage to get the property :- var theResult=slider_12345.LabelFontSize</summary>
        [GTT25Property]
        public ushort LabelFontSize { get { return _Driver.gtt25.GTT25BaseObject_GetPropertyU16(_ObjID,ePropertyID.Slider_LabelFontSize).Value; } set { _Driver.gtt25.GTT25BaseObject_SetPropertyU16(_ObjID,ePropertyID.Slider_LabelFontSize,value); } }
        /// <summary>LabelOnButton property getter and setter. Example usage to get the property :- var theResult=slider_12345.LabelOnButton</summary>
        [GTT25Property]
        public eOnOff LabelOnButton { get { return (eOnOff)_Driver.gtt25.GTT25BaseObject_GetPropertyU8(_ObjID,ePropertyID.Slider_LabelOnButton).Value; } set { _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID,ePropertyID.Slider_LabelOnButton,(byte)value); } }
        /// <summary>Origin property getter and setter. Example usage to get the property :- var theResult=slider_12345.Origin</summary>
        [GTT25Property]
        public eSliderOrigin Origin { get { return (eSliderOrigin)_Driver.gtt25.GTT25BaseObject_GetPropertyU8(_ObjID,ePropertyID.Slider_Origin).Value; } set { _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID,ePropertyID.Slider_Origin,(byte)value); } }
        /// <summary>Offset property getter and setter. Example usage to get the property :- var theResult=slider_12345.Offset</summary>
        [GTT25Property]
        public short Offset { get { return _Driver.gtt25.GTT25BaseObject_GetPropertyS16(_ObjID,ePropertyID.Slider_Offset).Value; } set { _Driver.gtt25.GTT25BaseObject_SetPropertyS16(_ObjID,ePropertyID.Slider_Offset,value); } }
        /// <summary>ObjID_BitmapMask property getter and setter. Example usage to get the property :- var theResult=slider_12345.ObjID_BitmapMask</summary>
        [GTT25Property]
        public ushort ObjID_BitmapMask { get { return _Driver.gtt25.GTT25BaseObject_GetPropertyU16(_ObjID,ePropertyID.Slider_ObjID_BitmapMask).Value; } set { _Driver.gtt25.GTT25BaseObject_SetPropertyU16(_ObjID,ePropertyID.Slider_ObjID_BitmapMask,value); } }
        /// <summary>OnPropertyChangeGTT25BaseObjectdelegate event delegate definition for the handling of user defined callback functions</summary>
        public delegate void OnPropertyChangeGTT25BaseObjectdelegate(object sender, ePropertyID PropertyID);

        /// <summary>Use this to handle the OnPropertyChange event for GTT25BaseObject</summary>
        public event OnPropertyChangeGTT25BaseObjectdelegate OnGTT25BaseObjectOnPropertyChange
        { 
            add
            {
                OnPropertyChangeGTT25BaseObjectdelegate d;
                OnPropertyChangeGTT25BaseObjectdelegate c;
                do
                {
                    // The backing field is read once per try, so if another thread adds or removes
                    // a handler between this read and the exchange below, the exchange fails and
                    // the loop retries with the newer list. Subscriptions from two threads are
                    // never lost this way, and no lock is taken.
                    c = this._OnPropertyChangeHandlers;
                    // Delegate.Combine returns a new invocation list and leaves the old one
                    // untouched. That is why comparing against the earlier snapshot is enough to
                    // detect a concurrent change. Combining with a null value returns the current
                    // list unchanged.
                    d = System.Delegate.Combine(c, value) as OnPropertyChangeGTT25BaseObjectdelegate;
                } while (System.Threading.Interlocked.CompareExchange(ref this._OnPropertyChangeHandlers, d, c) != c);
            }
            remove
            {
                OnPropertyChangeGTT25BaseObjectdelegate d;
                OnPropertyChangeGTT25BaseObjectdelegate c;
                do
                {
                    // The same compare-and-swap retry as the add accessor. A removal that races
                    // with another subscriber retries until the field still holds the list this
                    // pass started from.
                    c = this._OnPropertyChangeHandlers;
                    // Delegate.Remove drops only the last occurrence of the handler. If a handler
                    // was added twice, one removal leaves one copy subscribed. Removing a handler
                    // that is not subscribed returns the list unchanged. Removing the last handler
                    // yields null.
                    d = System.Delegate.Remove(c, value) as OnPropertyChangeGTT25BaseObjectdelegate;
                } while (System.Threading.Interlocked.CompareExchange(ref this._OnPropertyChangeHandlers, d, c) != c);
            }
        }

        /// <summary>Fire RaiseOnPropertyChange an event</summary>
        /// <param name="sender">Object that is making the call</param>
        /// <param name="PropertyID">Property ID to use</param>
        internal void Fire_GTT25BaseObject_OnPropertyChange(object sender, ePropertyID PropertyID)
        { 
            // The handler is passed this object rather than the sender argument. Subscribers
            // therefore always see the slider instance, whatever the caller supplied.
            if(_OnPropertyChangeHandlers != null)
                _OnPropertyChangeHandlers(this, PropertyID);
        }

        /// <summary>OnKeyGTT25VisualObjectdelegate event delegate definition for the handling of user defined callback functions</summary>
        public delegate void OnKeyGTT25VisualObjectdelegate(object sender, byte Row, byte Col, byte ScanCode, byte Down);

        /// <summary>Use this to handle the OnKey event for GTT25VisualObject</summary>
        public event OnKeyGTT25VisualObjectdelegate OnGTT25VisualObjectOnKey
        { 
            add
            {
                OnKeyGTT25VisualObjectdelegate d;
                OnKeyGTT25VisualObjectdelegate c;
                do
                {
                    // The OnKey event uses the same lock-free subscription pattern as the
                    // property-change event, with its own backing field. The two events keep
                    // independent handler lists.
                    c = this._OnKeyHandlers;
                    // Combine builds a new list each time, so an existing snapshot held by a
                    // firing thread is never mutated underneath it.
                    d = System.Delegate.Combine(c, value) as OnKeyGTT25VisualObjectdelegate;
                } while (System.Threading.Interlocked.CompareExchange(ref this._OnKeyHandlers, d, c) != c);
            }
            remove
            {
                OnKeyGTT25VisualObjectdelegate d;
                OnKeyGTT25VisualObjectdelegate c;
                do
                {
                    c = this._OnKeyHandlers;
                    // Remove takes off the last matching occurrence only. Duplicate subscriptions
                    // need one remove each.
                    d = System.Delegate.Remove(c, value) as OnKeyGTT25VisualObjectdelegate;
                } while (System.Threading.Interlocked.CompareExchange(ref this._OnKeyHandlers, d, c) != c);
            }
        }

        /// <summary>Fire RaiseOnKey an event</summary>
        /// <param name="sender">Object that is making the call</param>
        /// <param name="Row">Row to use</param>
        /// <param name="Col">Col to use</param>
        /// <param name="ScanCode">ScanCode to use</param>
        /// <param name="Down">Down to use</param>
        internal void Fire_GTT25VisualObject_OnKey(object sender, byte Row, byte Col, byte ScanCode, byte Down)
        { 
            // The Row, Col, ScanCode and Down bytes are forwarded to handlers exactly as received.
            // Down is a raw byte, not a bool, so handlers compare it themselves. The sender
            // argument is replaced by this instance.
            if(_OnKeyHandlers != null)
                _OnKeyHandlers(this, Row, Col, ScanCode, Down);
        }

    };    

    /// <summary>
    /// Object implementation for instancing DataBinding objects
    /// </summary>
    public class DataBindingImpl : IGTT25ObjectID, IDisposable
    {
        private Driver _Driver;
        private ushort _ObjID;
        /// <summary>Protected property getter and setter. Example usage to get the property :- var theResult=databinding_12345.Protected</summary>
        [GTT25Property]
        public byte Protected { get { return _Driver.gtt25.GTT25BaseObject_GetPropertyU8(_ObjID,ePropertyID.GTT25BaseObject_Protected).Value; } set { _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID,ePropertyID.GTT25BaseObject_Protected,value); } }
        /// <summary>OnPropertyChangeGTT25BaseObjectdelegate event delegate definition for the handling of user defined callback functions</summary>
        public delegate void OnPropertyChangeGTT25BaseObjectdelegate(object sender, ePropertyID PropertyID);
        /// <summary>Event callback function signature to support function 'External'</summary>
        private OnPropertyChangeGTT25BaseObjectdelegate _PropertyChangeHandler;

        /// <summary>Use this to handle the OnPropertyChange event for GTT25BaseObject</summary>
        public event OnPropertyChangeGTT25BaseObjectdelegate OnGTT25BaseObjectOnPropertyChange
        { 
            add
            {
                OnPropertyChangeGTT25BaseObjectdelegate d;
                OnPropertyChangeGTT25BaseObjectdelegate c;
                do
                {
                    // Here the backing field is a named private delegate, but the pattern is the
                    // same. The snapshot is taken, a new combined list is built, and it is stored
                    // only if no other thread replaced the field in between.
                    c = this._PropertyChangeHandler;
                    // Combine returns a fresh delegate, so concurrent firings keep working on
                    // their own snapshot.
                    d = System.Delegate.Combine(c, value) as OnPropertyChangeGTT25BaseObjectdelegate;
                } while (System.Threading.Interlocked.CompareExchange(ref this._PropertyChangeHandler, d, c) != c);
            }
            remove
            {
                OnPropertyChangeGTT25BaseObjectdelegate d;
                OnPropertyChangeGTT25BaseObjectdelegate c;
                do
                {
                    c = this._PropertyChangeHandler;
                    // Remove drops the last occurrence of the handler. If it was never added, the
                    // field is written back unchanged and the loop still ends after one pass.
                    d = System.Delegate.Remove(c, value) as OnPropertyChangeGTT25BaseObjectdelegate;
                } while (System.Threading.Interlocked.CompareExchange(ref this._PropertyChangeHandler, d, c) != c);
            }
        }

        /// <summary>Fire RaiseOnPropertyChange an event</summary>
        /// <param name="sender">Object that is making the call</param>
        /// <param name="PropertyID">Property ID to use</param>
        internal void Fire_GTT25BaseObject_OnPropertyChange(object sender, ePropertyID PropertyID)
        { 
            // Handlers receive this DataBindingImpl as sender, not the sender argument. With no
            // subscribers, nothing is invoked.
            if(_PropertyChangeHandler != null)
                _PropertyChangeHandler(this, PropertyID);
        }

        /// <summary>Destructor or Disposal for class DataBindingImpl</summary>
        public void Dispose()
        {
            // Dispose only asks the driver to purge this ID from its own bookkeeping. It sends no
            // Destroy command, so the device-side object stays alive until Destroy or DestroyAll
            // is called.
            _Driver.PurgeObject(_ObjID);
        }

        /// <summary>Default C# destructor for class DataBindingImpl</summary>
        ~DataBindingImpl()
        {
            // The finalizer makes the same purge call as Dispose. Because Dispose does not
            // suppress finalization, PurgeObject can run twice for one ID: once from Dispose and
            // once when the object is collected.
            _Driver.PurgeObject(_ObjID);
        }

        /// <summary>Constructor for class DataBindingImpl</summary>
        /// <param name="Parent">Parent object</param>
        /// <param name="ObjectID">This object</param>
        /// <param name="Create">If true then the object will be created at initialisation</param>
        public DataBindingImpl(Driver Parent, ushort ObjectID, bool Create = true)
        {
            _Driver = Parent;
            _ObjID = ObjectID;
            // Pass Create as false to wrap an object that already exists on the device. This
            // avoids sending a second create command for the same ID.
            if (Create)
            {
                // The create command is sent before the wrapper is registered in the driver's
                // object list. A create that throws therefore leaves no entry behind.
                _Driver.gtt25.GTT25BaseObject_Create(eObjectType.DataBinding, _ObjID);
            }
            // Only a WeakReference is kept, so the driver's list does not keep this wrapper alive.
            // The wrapper can still be collected, and its finalizer can then run, while the device
            // object lives on.
            _Driver.ObjectList.Add(new WeakReference(this));
        }

        /// <summary>Easy conversion from the object to the ushort type representing this object</summary>
        /// <param name="d">Object to use</param>
        /// <returns>ushort value that maps to ObjID</returns>
        public static implicit operator ushort(DataBindingImpl d)
        {
            // The implicit conversion lets this object be passed wherever a ushort object ID is
            // expected, for example as a SetupBinding source or target. Passing a null wrapper
            // throws NullReferenceException here.
            return d._ObjID;
        }

        /// <summary>Gets the object's ID associated with this very class</summary>
        /// <param name="none">none</param>
        /// <returns>Integer number as the object's ID</returns>
        public ushort GetObjID()
        {
            return _ObjID;
        }

        /// <summary>Gets the object's Type</summary>
        /// <param name="none">none</param>
        /// <returns>eObjectType enum representing GTT enumeration</returns>
        public eObjectType GetGTTObjectType()
        {
            return  eObjectType.DataBinding;
        }
    
        /// <summary>Method Destroy for class GTT25BaseObject</summary>
        /// <param name="none">none</param>
        /// <returns>Success value of the command (negative implies error).</returns>
        [GTT25Method]
       public Driver.gtt25Group.GTT25BaseObject_DestroyReturn Destroy()
        {
            // Destroy removes the device object but not this wrapper or its registration. Later
            // property calls still use the same ID.
            return _Driver.gtt25.GTT25BaseObject_Destroy(_ObjID);
        }

        /// <summary>Method BeginUpdate for class GTT25BaseObject</summary>
        /// <param name="none">none</param>
        /// <returns>Success value of the command (negative implies error).</returns>
        [GTT25Method]
       public Driver.gtt25Group.GTT25BaseObject_BeginUpdateReturn BeginUpdate()
        {
            // BeginUpdate and EndUpdate are sent as separate commands for this ID. Callers pair
            // them around a batch of property changes.
            return _Driver.gtt25.GTT25BaseObject_BeginUpdate(_ObjID);
        }

        /// <summary>Method EndUpdate for class GTT25BaseObject</summary>
        /// <param name="none">none</param>
        /// <returns>Success value of the command (negative implies error).</returns>
        [GTT25Method]
       public Driver.gtt25Group.GTT25BaseObject_EndUpdateReturn EndUpdate()
        {
            return _Driver.gtt25.GTT25BaseObject_EndUpdate(_ObjID);
        }

        /// <summary>Method SetPropertyU8 for class GTT25BaseObject</summary>
        /// <param name="PropertyID">Property ID</param>
        /// <param name="Value">Value to set</param>
        /// <returns>Success value of the command (negative implies error).</returns>
        [GTT25Method]
       public Driver.gtt25Group.GTT25BaseObject_SetPropertyU8Return SetPropertyU8(ePropertyID PropertyID,byte Value)
        {
            return _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID,PropertyID,Value);
        }

        /// <summary>Method GetPropertyU8 for class GTT25BaseObject</summary>
        /// <param name="PropertyID">Property ID</param>
        /// <returns>Success value of the command (negative implies error).</returns>
        [GTT25Method]
       public Driver.gtt25Group.GTT25BaseObject_GetPropertyU8Return GetPropertyU8(ePropertyID PropertyID)
        {
            return _Driver.gtt25.GTT25BaseObject_GetPropertyU8(_ObjID,PropertyID);
        }

        /// <summary>Method SetPropertyU16 for class GTT25BaseObject</summary>
        /// <param name="PropertyID">Property ID</param>
        /// <param name="Value">Value to set</param>
        /// <returns>Success value of the command (negative implies error).</returns>
        [GTT25Method]
       public Driver.gtt25Group.GTT25BaseObject_SetPropertyU16Return SetPropertyU16(ePropertyID PropertyID,ushort Value)
        {
            return _Driver.gtt25.GTT25BaseObject_SetPropertyU16(_ObjID,PropertyID,Value);
        }

        /// <summary>Method GetPropertyU16 for class GTT25BaseObject</summary>
        /// <param name="PropertyID">Property ID</param>
        /// <returns>Success value of the command (negative implies error).</returns>
        [GTT25Method]
       public Driver.gtt25Group.GTT25BaseObject_GetPropertyU16Return GetPropertyU16(ePropertyID PropertyID)
        {
            return _Driver.gtt25.GTT25BaseObject_GetPropertyU16(_ObjID,PropertyID);
        }

        /// <summary>Method SetPropertyS16 for class GTT25BaseObject</summary>
        /// <param name="PropertyID">Property ID</param>
        /// <param name="Value">Value to set</param>
        /// <returns>Success value of the command (negative implies error).</returns>
        [GTT25Method]
       public Driver.gtt25Group.GTT25BaseObject_SetPropertyS16Return SetPropertyS16(ePropertyID PropertyID,short Value)
        {
            return _Driver.gtt25.GTT25BaseObject_SetPropertyS16(_ObjID,PropertyID,Value);
        }

        /// <summary>Method GetPropertyS16 for class GTT25BaseObject</summary>
        /// <param name="PropertyID">Property ID</param>
        /// <returns>Success value of the command (negative implies error).</returns>
        [GTT25Method]
       public Driver.gtt25Group.GTT25BaseObject_GetPropertyS16Return GetPropertyS16(ePropertyID PropertyID)
        {
            return _Driver.gtt25.GTT25BaseObject_GetPropertyS16(_ObjID,PropertyID);
        }

        /// <summary>Method SetPropertyText for class GTT25BaseObject</summary>
        /// <param name="PropertyID">Property ID</param>
        /// <param name="Value">Value to set</param>
        /// <returns>Success value of the command (negative implies error).</returns>
        [GTT25Method]
       public Driver.gtt25Group.GTT25BaseObject_SetPropertyTextReturn SetPropertyText(ePropertyID PropertyID,string Value)
        {
            return _Driver.gtt25.GTT25BaseObject_SetPropertyText(_ObjID,PropertyID,Value);
        }

        /// <summary>Method GetPropertyText for class GTT25BaseObject</summary>
        /// <param name="PropertyID">Property ID</param>
        /// <returns>Success value of the command (negative implies error).</returns>
        [GTT25Method]
       public Driver.gtt25Group.GTT25BaseObject_GetPropertyTextReturn GetPropertyText(ePropertyID PropertyID)
        {
            return _Driver.gtt25.GTT25BaseObject_GetPropertyText(_ObjID,PropertyID);
        }

        /// <summary>Method SetPropertyEval for class GTT25BaseObject</summary>
        /// <param name="PropertyID">Property ID</param>
        /// <param name="Value">Value to store for evaluation</param>
        /// <returns>Success value of the command (negative implies error).</returns>
        [GTT25Method]
       public Driver.gtt25Group.GTT25BaseObject_SetPropertyEvalReturn SetPropertyEval(ePropertyID PropertyID,string Value)
        {
            return _Driver.gtt25.GTT25BaseObject_SetPropertyEval(_ObjID,PropertyID,Value);
        }

        /// <summary>Method DestroyAll for class GTT25BaseObject</summary>
        /// <param name="none">none</param>
        /// <returns>Success value of the command (negative implies error).</returns>
        [GTT25Method]
       public Driver.gtt25Group.GTT25BaseObject_DestroyAllReturn DestroyAll()
        {
            // DestroyAll takes no ID. It acts on every object through the shared driver, not just
            // this one.
            return _Driver.gtt25.GTT25BaseObject_DestroyAll();
        }

        /// <summary>Method GetObjectType for class GTT25BaseObject</summary>
        /// <param name="none">none</param>
        /// <returns>Success value of the command (negative implies error).</returns>
        [GTT25Method]
       public Driver.gtt25Group.GTT25BaseObject_GetObjectTypeReturn GetObjectType()
        {
            return _Driver.gtt25.GTT25BaseObject_GetObjectType(_ObjID);
        }

        /// <summary>Method AppendPropertyText for class GTT25BaseObject</summary>
        /// <param name="PropertyID">Property ID</param>
        /// <param name="Value">Value to append</param>
        /// <returns>Success value of the command (negative implies error).</returns>
        [GTT25Method]
       public Driver.gtt25Group.GTT25BaseObject_AppendPropertyTextReturn AppendPropertyText(ePropertyID PropertyID,string Value)
        {
            return _Driver.gtt25.GTT25BaseObject_AppendPropertyText(_ObjID,PropertyID,Value);
        }

        /// <summary>Method SetEventHandler for class GTT25BaseObject</summary>
        /// <param name="EventID">Event ID</param>
        /// <param name="EventGraphObjectID">Event Graph Object ID</param>
        /// <returns>Success value of the command (negative implies error).</returns>
        [GTT25Method]
       public Driver.gtt25Group.GTT25BaseObject_SetEventHandlerReturn SetEventHandler(eEventID EventID,ushort EventGraphObjectID)
        {
            return _Driver.gtt25.GTT25BaseObject_SetEventHandler(_ObjID,EventID,EventGraphObjectID);
        }

        /// <summary>Method SetPropertyFloat for class GTT25BaseObject</summary>
        /// <param name="PropertyID">Property ID</param>
        /// <param name="Value">Value to set</param>
        /// <returns>Success value of the command (negative implies error).</returns>
        [GTT25Method]
       public Driver.gtt25Group.GTT25BaseObject_SetPropertyFloatReturn SetPropertyFloat(ePropertyID PropertyID,float Value)
        {
            return _Driver.gtt25.GTT25BaseObject_SetPropertyFloat(_ObjID,PropertyID,Value);
        }

        /// <summary>Method GetPropertyFloat for class GTT25BaseObject</summary>
        /// <param name="PropertyID">Property ID</param>
        /// <returns>Success value of the command (negative implies error).</returns>
        [GTT25Method]
       public Driver.gtt25Group.GTT25BaseObject_GetPropertyFloatReturn GetPropertyFloat(ePropertyID PropertyID)
        {
            return _Driver.gtt25.GTT25BaseObject_GetPropertyFloat(_ObjID,PropertyID);
        }

        /// <summary>Method SetPropertyNumber for class GTT25BaseObject</summary>
        /// <param name="PropertyID">Property ID</param>
        /// <param name="Value">Value to set</param>
        /// <returns>Success value of the command (negative implies error).</returns>
        [GTT25Method]
       public Driver.gtt25Group.GTT25BaseObject_SetPropertyNumberReturn SetPropertyNumber(ePropertyID PropertyID,Number Value)
        {
            return _Driver.gtt25.GTT25BaseObject_SetPropertyNumber(_ObjID,PropertyID,Value);
        }

        /// <summary>Method GetPropertyNumber for class GTT25BaseObject</summary>
        /// <param name="PropertyID">Property ID</param>
        /// <returns>Success value of the command (negative implies error).</returns>
        [GTT25Method]
       public Driver.gtt25Group.GTT25BaseObject_GetPropertyNumberReturn GetPropertyNumber(ePropertyID PropertyID)
        {
            return _Driver.gtt25.GTT25BaseObject_GetPropertyNumber(_ObjID,PropertyID);
        }

        /// <summary>Method ProcessChanges for class GTT25BaseObject</summary>
        /// <param name="none">none</param>
        /// <returns>Success value of the command (negative implies error).</returns>
        [GTT25Method]
       public Driver.gtt25Group.GTT25BaseObject_ProcessChangesReturn ProcessChanges()
        {
            // ProcessChanges is not tied to this object's ID either.
            return _Driver.gtt25.GTT25BaseObject_ProcessChanges();
        }

        /// <summary>Method Link for class GTT25BaseObject</summary>
        /// <param name="PropertyID">Property ID</param>
        /// <param name="TargetObjectID">Target Object ID</param>
        /// <param name="TargetPropertyID">Target Property ID</param>
        /// <returns>Success value of the command (negative implies error).</returns>
        [GTT25Method]
       public Driver.gtt25Group.GTT25BaseObject_LinkReturn Link(ePropertyID PropertyID,ushort TargetObjectID,ushort TargetPropertyID)
        {
            // TargetPropertyID is a plain ushort here, not an ePropertyID. A raw property number
            // can therefore be passed for the target.
            return _Driver.gtt25.GTT25BaseObject_Link(_ObjID,PropertyID,TargetObjectID,TargetPropertyID);
        }

        /// <summary>Method SetupBinding for class DataBinding</summary>
        /// <param name="SourceObjectID">Source Object ID</param>
        /// <param name="SourcePropertyID">Source Property ID</param>
        /// <param name="TargetObjectID">Target Object ID</param>
        /// <param name="TargetPropertyID">Target Property ID</param>
        /// <returns>Success value of the command (negative implies error).</returns>
        [GTT25Method]
       public Driver.gtt25Group.DataBinding_SetupBindingReturn SetupBinding(ushort SourceObjectID,ePropertyID SourcePropertyID,ushort TargetObjectID,ePropertyID TargetPropertyID)
        {
            // This object's ID is sent first, followed by source and target pairs. Object IDs can
            // be given as wrappers through their implicit ushort conversion.
            return _Driver.gtt25.DataBinding_SetupBinding(_ObjID,SourceObjectID,SourcePropertyID,TargetObjectID,TargetPropertyID);
        }

        /// <summary>Method SetupEvalBinding for class DataBinding</summary>
        /// <param name="SourceObjectID">Source Object ID</param>
        /// <param name="SourcePropertyID">Source Property ID</param>
        /// <param name="TargetObjectID">Target Object ID</param>
        /// <param name="TargetPropertyID">Target Property ID</param>
        /// <param name="Equation">Equation to evaluate</param>
        /// <returns>Success value of the command (negative implies error).</returns>
        [GTT25Method]
       public Driver.gtt25Group.DataBinding_SetupEvalBindingReturn SetupEvalBinding(ushort SourceObjectID,ePropertyID SourcePropertyID,ushort TargetObjectID,ePropertyID TargetPropertyID,string Equation)
        {
            // The Equation string is passed to the device unaltered. Any parsing or error
            // reporting for it happens in the driver, and the result is returned in the
            // DataBinding_SetupEvalBindingReturn value.
            return _Driver.gtt25.DataBinding_SetupEvalBinding(_ObjID,SourceObjectID,SourcePropertyID,TargetObjectID,TargetPropertyID,Equation);
        }

    };    

    /// <summary>
    /// Object implementation for instancing NineSlice objects
    /// </summary>
    public partial class NineSliceImpl : IGTT25ObjectID, IDisposable
    {
        private Driver _Driver;
        private ushort _ObjID;
        /// <summary>Protected property getter and setter. Example usage to get the property :- var theResult=nineslice_12345.Protected</summary>
        [GTT25Property]
        public byte Protected { get { return _Driver.gtt25.GTT25BaseObject_GetPropertyU8(_ObjID,ePropertyID.GTT25BaseObject_Protected).Value; } set { _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID,ePropertyID.GTT25BaseObject_Protected,value); } }
        /// <summary>Event callback function signature to support function 'External'</summary>
        private OnPropertyChangeGTT25BaseObjectdelegate _OnPropertyChangeHandlers;

        /// <summary>Destructor or Disposal for class NineSliceImpl</summary>
        public void Dispose()
        {
            // As with DataBindingImpl, Dispose only purges the ID from the driver. The device-side
            // nine-slice object is removed only by Destroy or DestroyAll.
            _Driver.PurgeObject(_ObjID);
        }

        /// <summary>Default C# destructor for class NineSliceImpl</summary>
        ~NineSliceImpl()
        {
            // The finalizer repeats the purge. Since finalization is not suppressed in Dispose, a
            // disposed wrapper is purged again when collected.
            _Driver.PurgeObject(_ObjID);
        }

        /// <summary>Constructor for class NineSliceImpl</summary>
        /// <param name="Parent">Parent object</param>
        /// <param name="ObjectID">This object</param>
        /// <param name="Create">If true then the object will be created at initialisation</param>
        public NineSliceImpl(Driver Parent, ushort ObjectID, bool Create = true)
        {
            _Driver = Parent;
            _ObjID = ObjectID;
            // Create set to false attaches this wrapper to an ID that already exists on the
            // device.
            if (Create)
            {
                _Driver.gtt25.GTT25BaseObject_Create(eObjectType.NineSlice, _ObjID);
            }
            // A weak reference keeps this wrapper collectible while it remains listed by the
            // driver.
            _Driver.ObjectList.Add(new WeakReference(this));
        }

        /// <summary>Easy conversion from the object to the ushort type representing this object</summary>
        /// <param name="d">Object to use</param>
        /// <returns>ushort value that maps to ObjID</returns>
        public static implicit operator ushort(NineSliceImpl d)
        {
            // A null wrapper throws NullReferenceException in this conversion.
            return d._ObjID;
        }

        /// <summary>Gets the object's ID associated with this very class</summary>
        /// <param name="none">none</param>
        /// <returns>Integer number as the object's ID</returns>
        public ushort GetObjID()
        {
            return _ObjID;
        }

        /// <summary>Gets the object's Type</summary>
        /// <param name="none">none</param>
        /// <returns>eObjectType enum representing GTT enumeration</returns>
        public eObjectType GetGTTObjectType()
        {
            return  eObjectType.NineSlice;
        }
    
        /// <summary>Method Destroy for class GTT25BaseObject</summary>
        /// <param name="none">none</param>
        /// <returns>Success value of the command (negative implies error).</returns>
        [GTT25Method]
       public Driver.gtt25Group.GTT25BaseObject_DestroyReturn Destroy()
        {
            return _Driver.gtt25.GTT25BaseObject_Destroy(_ObjID);
        }

        /// <summary>Method BeginUpdate for class GTT25BaseObject</summary>
        /// <param name="none">none</param>
        /// <returns>Success value of the command (negative implies error).</returns>
        [GTT25Method]
       public Driver.gtt25Group.GTT25BaseObject_BeginUpdateReturn BeginUpdate()
        {
            return _Driver.gtt25.GTT25BaseObject_BeginUpdate(_ObjID);
        }

        /// <summary>Method EndUpdate for class GTT25BaseObject</summary>
        /// <param name="none">none</param>
        /// <returns>Success value of the command (negative implies error).</returns>
        [GTT25Method]
       public Driver.gtt25Group.GTT25BaseObject_EndUpdateReturn EndUpdate()
        {
            return _Driver.gtt25.GTT25BaseObject_EndUpdate(_ObjID);
        }

        /// <summary>Method SetPropertyU8 for class GTT25BaseObject</summary>
        /// <param name="PropertyID">Property ID</param>
        /// <param name="Value">Value to set</param>
        /// <returns>Success value of the command (negative implies error).</returns>
        [GTT25Method]
       public Driver.gtt25Group.GTT25BaseObject_SetPropertyU8Return SetPropertyU8(ePropertyID PropertyID,byte Value)
        {
            return _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID,PropertyID,Value);
        }

        /// <summary>Method GetPropertyU8 for class GTT25BaseObject</summary>
        /// <param name="PropertyID">Property ID</param>
        /// <returns>Success value of the command (negative implies error).</returns>
        [GTT25Method]
       public Driver.gtt25Group.GTT25BaseObject_GetPropertyU8Return GetPropertyU8(ePropertyID PropertyID)
        {
            return _Driver.gtt25.GTT25BaseObject_GetPropertyU8(_ObjID,PropertyID);
        }

        /// <summary>Method SetPropertyU16 for class GTT25BaseObject</summary>
        /// <param name="PropertyID">Property ID</param>
        /// <param name="Value">Value to set</param>
        /// <returns>Success value of the command (negative implies error).</returns>
        [GTT25Method]
       public Driver.gtt25Group.GTT25BaseObject_SetPropertyU16Return SetPropertyU16(ePropertyID PropertyID,ushort Value)
        {
            return _Driver.gtt25.GTT25BaseObject_SetPropertyU16(_ObjID,PropertyID,Value);
        }

        /// <summary>Method GetPropertyU16 for class GTT25BaseObject</summary>
        /// <param name="PropertyID">Property ID</param>
        /// <returns>Success value of the command (negative implies error).</returns>
        [GTT25Method]
       public Driver.gtt25Group.GTT25BaseObject_GetPropertyU16Return GetPropertyU16(ePropertyID PropertyID)
        {
            return _Driver.gtt25.GTT25BaseObject_GetPropertyU16(_ObjID,PropertyID);
        }

        /// <summary>Method SetPropertyS16 for class GTT25BaseObject</summary>
        /// <param name="PropertyID">Property ID</param>
        /// <param name="Value">Value to set</param>
        /// <returns>Success value of the command (negative implies error).</returns>
        [GTT25Method]
       public Driver.gtt25Group.GTT25BaseObject_SetPropertyS16Return SetPropertyS16(ePropertyID PropertyID,short Value)
        {
            return _Driver.gtt25.GTT25BaseObject_SetPropertyS16(_ObjID,PropertyID,Value);
        }

        /// <summary>Method GetPropertyS16 for class GTT25BaseObject</summary>
        /// <param name="PropertyID">Property ID</param>
        /// <returns>Success value of the command (negative implies error).</returns>
        [GTT25Method]
       public Driver.gtt25Group.GTT25BaseObject_GetPropertyS16Return GetPropertyS16(ePropertyID PropertyID)
        {
            return _Driver.gtt25.GTT25BaseObject_GetPropertyS16(_ObjID,PropertyID);
        }

        /// <summary>Method SetPropertyText for class GTT25BaseObject</summary>
        /// <param name="PropertyID">Property ID</param>
        /// <param name="Value">Value to set</param>
        /// <returns>Success value of the command (negative implies error).</returns>
        [GTT25Method]
       public Driver.gtt25Group.GTT25BaseObject_SetPropertyTextReturn SetPropertyText(ePropertyID PropertyID,string Value)
        {
            return _Driver.gtt25.GTT25BaseObject_SetPropertyText(_ObjID,PropertyID,Value);
        }

        /// <summary>Method GetPropertyText for class GTT25BaseObject</summary>
        /// <param name="PropertyID">Property ID</param>
        /// <returns>Success value of the command (negative implies error).</returns>
        [GTT25Method]
       public Driver.gtt25Group.GTT25BaseObject_GetPropertyTextReturn GetPropertyText(ePropertyID PropertyID)
        {
            return _Driver.gtt25.GTT25BaseObject_GetPropertyText(_ObjID,PropertyID);
        }

        /// <summary>Method SetPropertyEval for class GTT25BaseObject</summary>
        /// <param name="PropertyID">Property ID</param>
        /// <param name="Value">Value to store for evaluation</param>
        /// <returns>Success value of the command (negative implies error).</returns>
        [GTT25Method]
       public Driver.gtt25Group.GTT25BaseObject_SetPropertyEvalReturn SetPropertyEval(ePropertyID PropertyID,string Value)
        {
            return _Driver.gtt25.GTT25BaseObject_SetPropertyEval(_ObjID,PropertyID,Value);
        }

        /// <summary>Method DestroyAll for class GTT25BaseObject</summary>
        /// <param name="none">none</param>
        /// <returns>Success value of the command (negative implies error).</returns>
        [GTT25Method]
       public Driver.gtt25Group.GTT25BaseObject_DestroyAllReturn DestroyAll()
        {
            // This call clears all device objects, not only this nine-slice.
            return _Driver.gtt25.GTT25BaseObject_DestroyAll();
        }

        /// <summary>Method GetObjectType for class GTT25BaseObject</summary>
        /// <param name="none">none</param>
        /// <returns>Success value of the command (negative implies error).</returns>
        [GTT25Method]
       public Driver.gtt25Group.GTT25BaseObject_GetObjectTypeReturn GetObjectType()
        {
            return _Driver.gtt25.GTT25BaseObject_GetObjectType(_ObjID);
        }

        /// <summary>Method AppendPropertyText for class GTT25BaseObject</summary>
        /// <param name="PropertyID">Property ID</param>
        /// <param name="Value">Value to append</param>
        /// <returns>Success value of the command (negative implies error).</returns>
        [GTT25Method]
       public Driver.gtt25Group.GTT25BaseObject_AppendPropertyTextReturn AppendPropertyText(ePropertyID PropertyID,string Value)
        {
            return _Driver.gtt25.GTT25BaseObject_AppendPropertyText(_ObjID,PropertyID,Value);
        }

        /// <summary>Method SetEventHandler for class GTT25BaseObject</summary>
        /// <param name="EventID">Event ID</param>
        /// <param name="EventGraphObjectID">Event Graph Object ID</param>
        /// <returns>Success value of the command (negative implies error).</returns>
        [GTT25Method]
       public Driver.gtt25Group.GTT25BaseObject_SetEventHandlerReturn SetEventHandler(eEventID EventID,ushort EventGraphObjectID)
        {
            return _Driver.gtt25.GTT25BaseObject_SetEventHandler(_ObjID,EventID,EventGraphObjectID);
        }

        /// <summary>Method SetPropertyFloat for class GTT25BaseObject</summary>
        /// <param name="PropertyID">Property ID</param>
        /// <param name="Value">Value to set</param>
        /// <returns>Success value of the command (negative implies error).</returns>
        [GTT25Method]
       public Driver.gtt25Group.GTT25BaseObject_SetPropertyFloatReturn SetPropertyFloat(ePropertyID PropertyID,float Value)
        {
            return _Driver.gtt25.GTT25BaseObject_SetPropertyFloat(_ObjID,PropertyID,Value);
        }

        /// <summary>Method GetPropertyFloat for class GTT25BaseObject</summary>
        /// <param name="PropertyID">Property ID</param>
        /// <returns>Success value of the command (negative implies error).</returns>
        [GTT25Method]
       public Driver.gtt25Group.GTT25BaseObject_GetPropertyFloatReturn GetPropertyFloat(ePropertyID PropertyID)
        {
            return _Driver.gtt25.GTT25BaseObject_GetPropertyFloat(_ObjID,PropertyID);
        }

        /// <summary>Method SetPropertyNumber for class GTT25BaseObject</summary>
        /// <param name="PropertyID">Property ID</param>
        /// <param name="Value">Value to set</param>
        /// <returns>Success value of the command (negative implies error).</returns>
        [GTT25Method]
       public Driver.gtt25Group.GTT25BaseObject_SetPropertyNumberReturn SetPropertyNumber(ePropertyID PropertyID,Number Value)
        {
            return _Driver.gtt25.GTT25BaseObject_SetPropertyNumber(_ObjID,PropertyID,Value);
        }

        /// <summary>Method GetPropertyNumber for class GTT25BaseObject</summary>
        /// <param name="PropertyID">Property ID</param>
        /// <returns>Success value of the command (negative implies error).</returns>
        [GTT25Method]
       public Driver.gtt25Group.GTT25BaseObject_GetPropertyNumberReturn GetPropertyNumber(ePropertyID PropertyID)
        {
            return _Driver.gtt25.GTT25BaseObject_GetPropertyNumber(_ObjID,PropertyID);
        }

        /// <summary>Method ProcessChanges for class GTT25BaseObject</summary>
        /// <param name="none">none</param>
        /// <returns>Success value of the command (negative implies error).</returns>
        [GTT25Method]
       public Driver.gtt25Group.GTT25BaseObject_ProcessChangesReturn ProcessChanges()
        {
            return _Driver.gtt25.GTT25BaseObject_ProcessChanges();
        }

        /// <summary>Method Link for class GTT25BaseObject</summary>
        /// <param name="PropertyID">Property ID</param>
        /// <param name="TargetObjectID">Target Object ID</param>
        /// <param name="TargetPropertyID">Target Property ID</param>
        /// <returns>Success value of the command (negative implies error).</returns>
        [GTT25Method]
       public Driver.gtt25Group.GTT25BaseObject_LinkReturn Link(ePropertyID PropertyID,ushort TargetObjectID,ushort TargetPropertyID)
        {
            // TargetPropertyID is a raw ushort rather than an ePropertyID.
            return _Driver.gtt25.GTT25BaseObject_Link(_ObjID,PropertyID,TargetObjectID,TargetPropertyID);
        }

        /// <summary>Method Load for class NineSlice</summary>
        /// <param name="Path">Path to image</param>
        /// <returns>Success value of the command (negative implies error).</returns>
        [GTT25Method]
       public Driver.gtt25Group.NineSlice_LoadReturn Load(string Path)
        {
            // The Path string is forwarded to the driver unchanged for this object's ID. Whether
            // it must be a local file or a path on the device is decided by the driver.
            return _Driver.gtt25.NineSlice_Load(_ObjID,Path);
        }

    };    

    }
}
