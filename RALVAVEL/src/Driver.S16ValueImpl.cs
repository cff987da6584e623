using System;
using System.Linq;
namespace RALVAVEL{
    public partial class Driver{
        public class S16ValueImpl: IGTT25ObjectID, IDisposable{
            private Driver _Driver;
            private ushort _ObjID;

            #region "Constructor(s) and destructor"
            public void Dispose( ) { _Driver.PurgeObject(_ObjID); }
            /// <summary>
            /// The finalizer calls PurgeObject with the same ID as Dispose, and Dispose does not
            /// suppress finalization. PurgeObject can therefore be reached twice for one object ID,
            /// once from each path.
            /// </summary>
            ~S16ValueImpl() { _Driver.PurgeObject(_ObjID); }
               /// <summary>
               /// With Create set to false, no create command is sent. The wrapper just binds to an
               /// object ID that is assumed to already exist on the display. The ID is still
               /// registered in ObjectList either way.
               /// </summary>
               public S16ValueImpl(Driver Parent , ushort ObjectID , bool Create = true){
                    _Driver = Parent;
                    _ObjID = ObjectID;
                    if (Create){
                    _Driver.gtt25.GTT25BaseObject_Create( eObjectType.S16Value , _ObjID);
                    }
                    // The driver's list holds only a WeakReference, so registering here does not
                    // keep the wrapper alive. Without that, the finalizer above could never run
                    // for a wrapper the caller has dropped.
                    _Driver.ObjectList.Add(new WeakReference(this));
                }
            #endregion

            /// <summary>
            /// This lets the wrapper be passed wherever a plain object ID is expected, for example
            /// as TargetObjectID in Link. A null wrapper throws a NullReferenceException here.
            /// </summary>
            public static implicit operator ushort(S16ValueImpl d) {
                return d._ObjID;
            }
            /// <summary>
            /// This is the objectid for the S16Value object
            /// </summary>
         
            public ushort GetObjID() {   return _ObjID;}
            /// <summary>
            /// This is a fixed answer with no round trip to the display. GetObjectType below asks
            /// the module instead.
            /// </summary>
            public eObjectType GetGTTObjectType() { return eObjectType.S16Value; }
            #region Methods

/// <summary>
/// This method has been generated from a template class
/// it destroys the object
/// Overloads 
/// Destroy()
///</summary>
            [GTT25Method]
            public gtt25Group.GTT25BaseObject_DestroyReturn Destroy ()
            {
              // Only the destroy command is sent. The wrapper stays in ObjectList, and Dispose or
              // the finalizer will still call PurgeObject with the same ID.
              return _Driver.gtt25.GTT25BaseObject_Destroy (_ObjID);
            }

/// <summary>
/// This method has been generated from a template class
/// 
/// Overloads 
/// BeginUpdate()
///</summary>
            [GTT25Method]
            public gtt25Group.GTT25BaseObject_BeginUpdateReturn BeginUpdate ()
            {
              // BeginUpdate is meant to pair with EndUpdate on the same object, which the comments
              // here describe as starting event processing. Nothing in this class enforces the
              // pairing.
              return _Driver.gtt25.GTT25BaseObject_BeginUpdate (_ObjID);
            }

/// <summary>
/// This method has been generated from a template class
/// Start Processing events
/// Overloads 
/// EndUpdate()
///</summary>
            [GTT25Method]
            public gtt25Group.GTT25BaseObject_EndUpdateReturn EndUpdate ()
            {
              return _Driver.gtt25.GTT25BaseObject_EndUpdate (_ObjID);
            }

/// <summary>
/// This method has been generated from a template class
/// Sets Property value
/// Overloads 
/// SetPropertyU8(ePropertyID PropertyID,byte Value)
///</summary>
            [GTT25Method]
            public gtt25Group.GTT25BaseObject_SetPropertyU8Return SetPropertyU8 (ePropertyID PropertyID, byte Value)
            {
              return _Driver.gtt25.GTT25BaseObject_SetPropertyU8 (_ObjID, PropertyID, Value);
            }

/// <summary>
/// This method has been generated from a template class
/// Overloads 
/// GetPropertyU8(ePropertyID PropertyID)
///</summary>
            [GTT25Method]
            public gtt25Group.GTT25BaseObject_GetPropertyU8Return GetPropertyU8 (ePropertyID PropertyID)
            {
              return _Driver.gtt25.GTT25BaseObject_GetPropertyU8 (_ObjID, PropertyID);
            }

/// <summary>
/// This method has been generated from a template class
/// Sets Property value
/// Overloads 
/// SetPropertyU16(ePropertyID PropertyID,ushort Value)
///</summary>
            [GTT25Method]
            public gtt25Group.GTT25BaseObject_SetPropertyU16Return SetPropertyU16 (ePropertyID PropertyID, ushort Value)
            {
              return _Driver.gtt25.GTT25BaseObject_SetPropertyU16 (_ObjID, PropertyID, Value);
            }

/// <summary>
/// This method has been generated from a template class
/// Overloads 
/// GetPropertyU16(ePropertyID PropertyID)
///</summary>
            [GTT25Method]
            public gtt25Group.GTT25BaseObject_GetPropertyU16Return GetPropertyU16 (ePropertyID PropertyID)
            {
              return _Driver.gtt25.GTT25BaseObject_GetPropertyU16 (_ObjID, PropertyID);
            }

/// <summary>
/// This method has been generated from a template class
/// Sets Property value
/// Overloads 
/// SetPropertyS16(ePropertyID PropertyID,short Value)
///</summary>
            [GTT25Method]
            public gtt25Group.GTT25BaseObject_SetPropertyS16Return SetPropertyS16 (ePropertyID PropertyID, short Value)
            {
              return _Driver.gtt25.GTT25BaseObject_SetPropertyS16 (_ObjID, PropertyID, Value);
            }

/// <summary>
/// This method has been generated from a template class
/// Overloads 
/// GetPropertyS16(ePropertyID PropertyID)
///</summary>
            [GTT25Method]
            public gtt25Group.GTT25BaseObject_GetPropertyS16Return GetPropertyS16 (ePropertyID PropertyID)
            {
              return _Driver.gtt25.GTT25BaseObject_GetPropertyS16 (_ObjID, PropertyID);
            }

/// <summary>
/// This method has been generated from a template class
/// Sets Property value
/// Overloads 
/// SetPropertyText(ePropertyID PropertyID,string Value)
///</summary>
            [GTT25Method]
            public gtt25Group.GTT25BaseObject_SetPropertyTextReturn SetPropertyText (ePropertyID PropertyID, string Value)
            {
              return _Driver.gtt25.GTT25BaseObject_SetPropertyText (_ObjID, PropertyID, Value);
            }

/// <summary>
/// This method has been generated from a template class
/// Overloads 
/// GetPropertyText(ePropertyID PropertyID)
///</summary>
            [GTT25Method]
            public gtt25Group.GTT25BaseObject_GetPropertyTextReturn GetPropertyText (ePropertyID PropertyID)
            {
              return _Driver.gtt25.GTT25BaseObject_GetPropertyText (_ObjID, PropertyID);
            }

/// <summary>
/// This method has been generated from a template class
/// Set Property to an equation
/// Overloads 
/// SetPropertyEval(ePropertyID PropertyID,string Value)
///</summary>
            [GTT25Method]
            public gtt25Group.GTT25BaseObject_SetPropertyEvalReturn SetPropertyEval (ePropertyID PropertyID, string Value)
            {
              // The string is sent as an equation for the property rather than as literal text.
              // Use SetPropertyText to store the characters themselves.
              return _Driver.gtt25.GTT25BaseObject_SetPropertyEval (_ObjID, PropertyID, Value);
            }

/// <summary>
/// This method has been generated from a template class
/// destroys all objects in a group
/// Overloads 
/// DestroyAll()
///</summary>
            [GTT25Method]
            public gtt25Group.GTT25BaseObject_DestroyAllReturn DestroyAll ()
            {
              // No object ID is passed, so this acts on the whole group, not just this object.
              return _Driver.gtt25.GTT25BaseObject_DestroyAll ();
            }

/// <summary>
/// This method has been generated from a template class
/// retrieves the type of an object
/// Overloads 
/// GetObjectType()
///</summary>
            [GTT25Method]
            public gtt25Group.GTT25BaseObject_GetObjectTypeReturn GetObjectType ()
            {
              return _Driver.gtt25.GTT25BaseObject_GetObjectType (_ObjID);
            }

/// <summary>
/// This method has been generated from a template class
/// Appends a string to another
/// Overloads 
/// AppendPropertyText(ePropertyID PropertyID,string Value)
///</summary>
            [GTT25Method]
            public gtt25Group.GTT25BaseObject_AppendPropertyTextReturn AppendPropertyText (ePropertyID PropertyID, string Value)
            {
              // The text is appended to the current value of the property on the display, not to
              // any value held by this wrapper.
              return _Driver.gtt25.GTT25BaseObject_AppendPropertyText (_ObjID, PropertyID, Value);
            }

/// <summary>
/// This method has been generated from a template class
/// sets the event handler of the object
/// Overloads 
/// SetEventHandler(eEventID EventID,ushort EventGraphObjectID)
///</summary>
            [GTT25Method]
            public gtt25Group.GTT25BaseObject_SetEventHandlerReturn SetEventHandler (eEventID EventID, ushort EventGraphObjectID)
            {
              // EventGraphObjectID is a plain ushort, so another wrapper can be passed through its
              // implicit conversion.
              return _Driver.gtt25.GTT25BaseObject_SetEventHandler (_ObjID, EventID, EventGraphObjectID);
            }

/// <summary>
/// This method has been generated from a template class
/// Sets Property Float
/// Overloads 
/// SetPropertyFloat(ePropertyID PropertyID,float Value)
///</summary>
            [GTT25Method]
            public gtt25Group.GTT25BaseObject_SetPropertyFloatReturn SetPropertyFloat (ePropertyID PropertyID, float Value)
            {
              return _Driver.gtt25.GTT25BaseObject_SetPropertyFloat (_ObjID, PropertyID, Value);
            }

/// <summary>
/// This method has been generated from a template class
/// Get Property Float
/// Overloads 
/// GetPropertyFloat(ePropertyID PropertyID)
///</summary>
            [GTT25Method]
            public gtt25Group.GTT25BaseObject_GetPropertyFloatReturn GetPropertyFloat (ePropertyID PropertyID)
            {
              return _Driver.gtt25.GTT25BaseObject_GetPropertyFloat (_ObjID, PropertyID);
            }

/// <summary>
/// This method has been generated from a template class
/// sets property
/// Overloads 
/// SetPropertyNumber(ePropertyID PropertyID,Number Value)
///</summary>
            [GTT25Method]
            public gtt25Group.GTT25BaseObject_SetPropertyNumberReturn SetPropertyNumber (ePropertyID PropertyID, Number Value)
            {
              return _Driver.gtt25.GTT25BaseObject_SetPropertyNumber (_ObjID, PropertyID, Value);
            }

/// <summary>
/// This method has been generated from a template class
/// Gets Property Number
/// Overloads 
/// GetPropertyNumber(ePropertyID PropertyID)
///</summary>
            [GTT25Method]
            public gtt25Group.GTT25BaseObject_GetPropertyNumberReturn GetPropertyNumber (ePropertyID PropertyID)
            {
              return _Driver.gtt25.GTT25BaseObject_GetPropertyNumber (_ObjID, PropertyID);
            }

/// <summary>
/// This method has been generated from a template class
/// Process Changes
/// Overloads 
/// ProcessChanges()
///</summary>
            [GTT25Method]
            public gtt25Group.GTT25BaseObject_ProcessChangesReturn ProcessChanges ()
            {
              // Like DestroyAll, this is sent without an object ID and is not limited to this
              // object.
              return _Driver.gtt25.GTT25BaseObject_ProcessChanges ();
            }

/// <summary>
/// This method has been generated from a template class
/// 
/// Overloads 
/// Link(ePropertyID PropertyID,ushort TargetObjectID,ushort TargetPropertyID)
///</summary>
            [GTT25Method]
            public gtt25Group.GTT25BaseObject_LinkReturn Link (ePropertyID PropertyID, ushort TargetObjectID, ushort TargetPropertyID)
            {
              // The source property is typed as ePropertyID, while the target property is a raw
              // ushort. That allows linking to a property ID that the enum does not name.
              return _Driver.gtt25.GTT25BaseObject_Link (_ObjID, PropertyID, TargetObjectID, TargetPropertyID);
            }
            #endregion
            #region Properties

/// <summary>
/// For Library Use Only
/// 
/// </summary>
            [GTT25Property]
            public byte Protected {
                get {
                    // Each read is a full request to the display, and only the Value field of the
                    // returned result is kept.
                    return _Driver.gtt25.GTT25BaseObject_GetPropertyU8 (_ObjID, ePropertyID.GTT25BaseObject_Protected).Value;
                }
                set {
                    // The set result is discarded here as well.
                    _Driver.gtt25.GTT25BaseObject_SetPropertyU8 (_ObjID, ePropertyID.GTT25BaseObject_Protected, value);
                }
            }

/// <summary>
/// Holds the value
/// 
/// </summary>
            [GTT25Property]
            public short Value {
                get {
                    // As with Protected, every get is a device round trip, so cache the result in
                    // a local when reading it repeatedly.
                    return _Driver.gtt25.GTT25BaseObject_GetPropertyS16 (_ObjID, ePropertyID.S16Value_Value).Value;
                }
                set {
                    // The result returned by the set call is discarded, so a failure reported in
                    // it is not visible to the caller of this setter.
                    _Driver.gtt25.GTT25BaseObject_SetPropertyS16 (_ObjID, ePropertyID.S16Value_Value, value);
                }
            }
            #endregion
            #region Events
            public delegate void OnPropertyChangeGTT25BaseObjectdelegate(object sender, ePropertyID PropertyID);
            public event OnPropertyChangeGTT25BaseObjectdelegate OnGTT25BaseObjectOnPropertyChange;

        internal void Fire_GTT25BaseObject_OnPropertyChange(object sender, ePropertyID PropertyID) {
            // The delegate is copied to a local first. If the last subscriber detaches between the
            // null check and the call, the copy is still non-null.
            var handler = OnGTT25BaseObjectOnPropertyChange;
            if (handler != null) {
                // Subscribers always receive this wrapper as the sender. The sender argument
                // passed in is not forwarded.
                handler(this, PropertyID);
            }
        }
            #endregion
        }
    }
}
