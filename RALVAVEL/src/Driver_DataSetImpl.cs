/*
 * Wraps one DataSet object identified by a ushort ID and registers each wrapper with its parent
 * Driver. The constructor stores the parent and the ID, asks gtt25 to create the object only when
 * Create is true, and then adds a weak reference to the driver's ObjectList. Dispose and the
 * finalizer both hand the ID to PurgeObject.
 */
using System;

namespace RALVAVEL
{
    public partial class Driver
    {
        public partial class DataSetImpl: IGTT25ObjectID, IDisposable
        {
            private Driver _Driver;
            private ushort _ObjID;

            public void Dispose()
            {
                _Driver.PurgeObject(_ObjID);
            }

            ~DataSetImpl()
            {
                _Driver.PurgeObject(_ObjID);
            }

            /// <summary>
            /// Pass Create as false to wrap an object that already exists under ObjectID; the
            /// wrapper is added to ObjectList in both cases.
            /// </summary>
            public DataSetImpl(Driver Parent, ushort ObjectID, bool Create = true)
            {
                _Driver = Parent;
                _ObjID = ObjectID;
                if (Create)
                    _Driver.gtt25.GTT25BaseObject_Create(eObjectType.DataSet, _ObjID);
                // A WeakReference keeps the list from holding this wrapper alive, so the wrapper
                // can still be collected and finalized.
                _Driver.ObjectList.Add(new WeakReference(this));
            }

            /// <summary>
            /// Lets a DataSetImpl be passed wherever an object ID is expected; converting a null
            /// reference throws NullReferenceException.
            /// </summary>
            public static implicit operator ushort(DataSetImpl d)
            {
                return d._ObjID;
            }

            public ushort GetObjID()
            {
                return _ObjID;
            }

            public eObjectType GetGTTObjectType()
            {
                return eObjectType.DataSet;
            }

            //--------- Begin Instance Methods --------




            [GTT25Method]
            public gtt25Group.GTT25BaseObject_DestroyReturn Destroy()
            {
                return (_Driver.gtt25.GTT25BaseObject_Destroy(this._ObjID));
            }

            //--------- End Instance Methods --------


            //--------- Begin Property Accessors --------
            //--------- End Property Accessors --------

            //--------- Begin Event Handlers --------

            public delegate void OnPropertyChangeGTT25BaseObjectdelegate(object sender,
                                       ePropertyID PropertyID);
            
            /// <summary>
            /// The public event forwards add and remove to this private field-like event, which
            /// starts null and is read by the Fire method.
            /// </summary>
            event OnPropertyChangeGTT25BaseObjectdelegate OnPropertyChangeGTT25BaseObject;
            
            public event OnPropertyChangeGTT25BaseObjectdelegate OnGTT25BaseObjectOnPropertyChange
            {
                add { OnPropertyChangeGTT25BaseObject += value; }
                remove { OnPropertyChangeGTT25BaseObject -= value; }
            }
            
            internal void Fire_GTT25BaseObject_OnPropertyChange(object sender,
                                       ePropertyID PropertyID)
            {
                OnPropertyChangeGTT25BaseObjectdelegate handler = OnPropertyChangeGTT25BaseObject;
                if (handler != null)
                    handler(this, PropertyID);
            }

            //--------- End Event Handlers --------
        }
    }
}
