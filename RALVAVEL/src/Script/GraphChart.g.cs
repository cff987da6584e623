using System;
using System.Linq;
using System.Text;


namespace RALVAVEL.Script
{
    public partial class ScriptWriter
    {
        public class GraphChartImpl
        {
            private ScriptWriter _Driver;

            private ushort _ObjID;

            public GraphChartImpl(ScriptWriter Parent, ushort ObjectID, bool Create=true)
            {
                _Driver = Parent;
                _ObjID = ObjectID;

                if (Create == true)
                {
                    _Driver.gtt25.GTT25BaseObject_Create(eObjectType.GraphChart, _ObjID);
                }
            }

            public static implicit operator ushort(GraphChartImpl d)
            {
                return d._ObjID;
            }


            public void Destroy()
            {
                _Driver.gtt25.GTT25BaseObject_Destroy(_ObjID);
            }

            public void BeginUpdate()
            {
                _Driver.gtt25.GTT25BaseObject_BeginUpdate(_ObjID);
            }

            public void EndUpdate()
            {
                _Driver.gtt25.GTT25BaseObject_EndUpdate(_ObjID);
            }

            public void SetPropertyU8(ePropertyID PropertyID, byte Value)
            {
                _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID, PropertyID, Value);
            }

            public void GetPropertyU8(ePropertyID PropertyID)
            {
                _Driver.gtt25.GTT25BaseObject_GetPropertyU8(_ObjID, PropertyID);
            }

            public void SetPropertyU16(ePropertyID PropertyID, UInt16 Value)
            {
                _Driver.gtt25.GTT25BaseObject_SetPropertyU16(_ObjID, PropertyID, Value);
            }

            public void GetPropertyU16(ePropertyID PropertyID)
            {
                _Driver.gtt25.GTT25BaseObject_GetPropertyU16(_ObjID, PropertyID);
            }

            public void SetPropertyS16(ePropertyID PropertyID, Int16 Value)
            {
                _Driver.gtt25.GTT25BaseObject_SetPropertyS16(_ObjID, PropertyID, Value);
            }

            public void GetPropertyS16(ePropertyID PropertyID)
            {
                _Driver.gtt25.GTT25BaseObject_GetPropertyS16(_ObjID, PropertyID);
            }

            public void SetPropertyText(ePropertyID PropertyID, string Value)
            {
                _Driver.gtt25.GTT25BaseObject_SetPropertyText(_ObjID, PropertyID, Value);
            }

            public void GetPropertyText(ePropertyID PropertyID)
            {
                _Driver.gtt25.GTT25BaseObject_GetPropertyText(_ObjID, PropertyID);
            }

            public void SetPropertyEval(ePropertyID PropertyID, string Value)
            {
                _Driver.gtt25.GTT25BaseObject_SetPropertyEval(_ObjID, PropertyID, Value);
            }

            public void DestroyAll()
            {
                _Driver.gtt25.GTT25BaseObject_DestroyAll();
            }

            public void GetObjectType()
            {
                _Driver.gtt25.GTT25BaseObject_GetObjectType(_ObjID);
            }

            public void AppendPropertyText(ePropertyID PropertyID, string Value)
            {
                _Driver.gtt25.GTT25BaseObject_AppendPropertyText(_ObjID, PropertyID, Value);
            }

            public void SetEventHandler(eEventID EventID, UInt16 EventGraphObjectID)
            {
                _Driver.gtt25.GTT25BaseObject_SetEventHandler(_ObjID, EventID, EventGraphObjectID);
            }

            public void SetPropertyFloat(ePropertyID PropertyID, float Value)
            {
                _Driver.gtt25.GTT25BaseObject_SetPropertyFloat(_ObjID, PropertyID, Value);
            }

            public void GetPropertyFloat(ePropertyID PropertyID)
            {
                _Driver.gtt25.GTT25BaseObject_GetPropertyFloat(_ObjID, PropertyID);
            }

            public void SetPropertyNumber(ePropertyID PropertyID, Number Value)
            {
                _Driver.gtt25.GTT25BaseObject_SetPropertyNumber(_ObjID, PropertyID, Value);
            }

            public void GetPropertyNumber(ePropertyID PropertyID)
            {
                _Driver.gtt25.GTT25BaseObject_GetPropertyNumber(_ObjID, PropertyID);
            }

            public void ProcessChanges()
            {
                _Driver.gtt25.GTT25BaseObject_ProcessChanges();
            }

            public void Link(ePropertyID PropertyID, UInt16 TargetObjectID, UInt16 TargetPropertyID)
            {
                _Driver.gtt25.GTT25BaseObject_Link(_ObjID, PropertyID, TargetObjectID, TargetPropertyID);
            }

            public void Invalidate()
            {
                _Driver.gtt25.GTT25VisualObject_Invalidate(_ObjID);
            }

            public void AddDependency(UInt16 TargetObjectID, ePropertyID PropertyID)
            {
                _Driver.gtt25.GTT25VisualObject_AddDependency(_ObjID, TargetObjectID, PropertyID);
            }

            public void SetFocus()
            {
                _Driver.gtt25.GTT25VisualObject_SetFocus(_ObjID);
            }

            public void NextFocus()
            {
                _Driver.gtt25.GTT25VisualObject_NextFocus(_ObjID);
            }

            public void PrevFocus()
            {
                _Driver.gtt25.GTT25VisualObject_PrevFocus(_ObjID);
            }

            public void GlobalNextFocus()
            {
                _Driver.gtt25.GTT25VisualObject_GlobalNextFocus();
            }

            public void GlobalPrevFocus()
            {
                _Driver.gtt25.GTT25VisualObject_GlobalPrevFocus();
            }

            public void AddObjectDependency(UInt16 TargetObjectID)
            {
                _Driver.gtt25.GTT25VisualObject_AddObjectDependency(_ObjID, TargetObjectID);
            }

      
            [GTT25Property]
            public byte Protected
            {
                set
                {
                     _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID, ePropertyID.GTT25BaseObject_Protected, value);
                }
            }
            [GTT25Property]
            public byte Invalidated
            {
                set
                {
                     _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID, ePropertyID.GTT25VisualObject_Invalidated, value);
                }
            }
            [GTT25Property]
            public Int16 Left
            {
                set
                {
                     _Driver.gtt25.GTT25BaseObject_SetPropertyS16(_ObjID, ePropertyID.GTT25VisualObject_Left, value);
                }
            }
            [GTT25Property]
            public Int16 Top
            {
                set
                {
                     _Driver.gtt25.GTT25BaseObject_SetPropertyS16(_ObjID, ePropertyID.GTT25VisualObject_Top, value);
                }
            }
            [GTT25Property]
            public UInt16 Width
            {
                set
                {
                     _Driver.gtt25.GTT25BaseObject_SetPropertyU16(_ObjID, ePropertyID.GTT25VisualObject_Width, value);
                }
            }
            [GTT25Property]
            public UInt16 Height
            {
                set
                {
                     _Driver.gtt25.GTT25BaseObject_SetPropertyU16(_ObjID, ePropertyID.GTT25VisualObject_Height, value);
                }
            }
            [GTT25Property]
            public byte CanFocus
            {
                set
                {
                     _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID, ePropertyID.GTT25VisualObject_CanFocus, value);
                }
            }
            [GTT25Property]
            public byte HasFocus
            {
                set
                {
                     _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID, ePropertyID.GTT25VisualObject_HasFocus, value);
                }
            }
            [GTT25Property]
            public eOnOff Enabled
            {
                set
                {
                     _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID, ePropertyID.GTT25VisualObject_Enabled, (byte)value);
                }
            }
            [GTT25Property]
            public UInt16 ChildListObject
            {
                set
                {
                     _Driver.gtt25.GTT25BaseObject_SetPropertyU16(_ObjID, ePropertyID.GraphChart_ChildListObject, value);
                }
            }
            [GTT25Property]
            public byte BackgroundR
            {
                set
                {
                     _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID, ePropertyID.GraphChart_BackgroundR, value);
                }
            }
            [GTT25Property]
            public byte BackgroundG
            {
                set
                {
                     _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID, ePropertyID.GraphChart_BackgroundG, value);
                }
            }
            [GTT25Property]
            public byte BackgroundB
            {
                set
                {
                     _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID, ePropertyID.GraphChart_BackgroundB, value);
                }
            }
            [GTT25Property]
            public UInt16 BackgroundBitmap
            {
                set
                {
                     _Driver.gtt25.GTT25BaseObject_SetPropertyU16(_ObjID, ePropertyID.GraphChart_BackgroundBitmap, value);
                }
            }

            public static Documentation GetPropertyDocs(ePropertyID propID, bool get, ushort _ObjID)
            {
                Documentation ret = new Documentation();
                string objID = string.Join(" ", BitConverter.GetBytes(_ObjID).Reverse());
                string propertyID = string.Join(" ", BitConverter.GetBytes((UInt16)propID).Reverse());

                switch (propID)
                {
                     case ePropertyID.GraphChart_ChildListObject:
                        if (get)
                        {
                            ret.Parameters.Add(new DocLine() { Name = "CommandPrefix", DataType = "FixedDec", Description = "254 250 1 7" });
                            ret.Parameters.Add(new DocLine() { Name = "ObjectID", DataType = "U16", Description = objID });
                            ret.Parameters.Add(new DocLine() { Name = "PropertyID", DataType = "U16", Description = propertyID });
                            ret.Returns.Add(new DocLine() { Name = "Gtt25CommandID", DataType = "U16", Description = "1 7" });
                            ret.Returns.Add(new DocLine() { Name = "Gtt25CommandStatus", DataType = "U8", Description = "eStatusCode" });
                            ret.Returns.Add(new DocLine() { Name = "Value", DataType = "U16", Description = "" });
                        }
                        else
                        {
                            ret.Parameters.Add(new DocLine() { Name = "CommandPrefix", DataType = "FixedDec", Description = "254 250 1 6" });
                            ret.Parameters.Add(new DocLine() { Name = "ObjectID", DataType = "U16", Description = objID });
                            ret.Parameters.Add(new DocLine() { Name = "PropertyID", DataType = "U16", Description = propertyID });
                            ret.Parameters.Add(new DocLine() { Name = "Value", DataType = "U16", Description = "" });
                            ret.Returns.Add(new DocLine() { Name = "Gtt25CommandID", DataType = "U16", Description = "1 6" });
                            ret.Returns.Add(new DocLine() { Name = "Gtt25CommandStatus", DataType = "U8", Description = "eStatusCode" });
                        }
                        break;
                     case ePropertyID.GraphChart_BackgroundR:
                        if (get)
                        {
                            ret.Parameters.Add(new DocLine() { Name = "CommandPrefix", DataType = "FixedDec", Description = "254 250 1 5" });
                            ret.Parameters.Add(new DocLine() { Name = "ObjectID", DataType = "U16", Description = objID });
                            ret.Parameters.Add(new DocLine() { Name = "PropertyID", DataType = "U16", Description = propertyID });
                            ret.Returns.Add(new DocLine() { Name = "Gtt25CommandID", DataType = "U16", Description = "1 5" });
                            ret.Returns.Add(new DocLine() { Name = "Gtt25CommandStatus", DataType = "U8", Description = "eStatusCode" });
                            ret.Returns.Add(new DocLine() { Name = "Value", DataType = "U8", Description = "" });
                        }
                        else
                        {
                            ret.Parameters.Add(new DocLine() { Name = "CommandPrefix", DataType = "FixedDec", Description = "254 250 1 4" });
                            ret.Parameters.Add(new DocLine() { Name = "ObjectID", DataType = "U16", Description = objID });
                            ret.Parameters.Add(new DocLine() { Name = "PropertyID", DataType = "U16", Description = propertyID });
                            ret.Parameters.Add(new DocLine() { Name = "Value", DataType = "U8", Description = "" });
                            ret.Returns.Add(new DocLine() { Name = "Gtt25CommandID", DataType = "U16", Description = "1 4" });
                            ret.Returns.Add(new DocLine() { Name = "Gtt25CommandStatus", DataType = "U8", Description = "eStatusCode" });
                        }
                        break;
                     case ePropertyID.GraphChart_BackgroundG:
                        if (get)
                        {
                            ret.Parameters.Add(new DocLine() { Name = "CommandPrefix", DataType = "FixedDec", Description = "254 250 1 5" });
                            ret.Parameters.Add(new DocLine() { Name = "ObjectID", DataType = "U16", Description = objID });
                            ret.Parameters.Add(new DocLine() { Name = "PropertyID", DataType = "U16", Description = propertyID });
                            ret.Returns.Add(new DocLine() { Name = "Gtt25CommandID", DataType = "U16", Description = "1 5" });
                            ret.Returns.Add(new DocLine() { Name = "Gtt25CommandStatus", DataType = "U8", Description = "eStatusCode" });
                            ret.Returns.Add(new DocLine() { Name = "Value", DataType = "U8", Description = "" });
                        }
                        else
                        {
                            ret.Parameters.Add(new DocLine() { Name = "CommandPrefix", DataType = "FixedDec", Description = "254 250 1 4" });
                            ret.Parameters.Add(new DocLine() { Name = "ObjectID", DataType = "U16", Description = objID });
                            ret.Parameters.Add(new DocLine() { Name = "PropertyID", DataType = "U16", Description = propertyID });
                            ret.Parameters.Add(new DocLine() { Name = "Value", DataType = "U8", Description = "" });
                            ret.Returns.Add(new DocLine() { Name = "Gtt25CommandID", DataType = "U16", Description = "1 4" });
                            ret.Returns.Add(new DocLine() { Name = "Gtt25CommandStatus", DataType = "U8", Description = "eStatusCode" });
                        }
                        break;
                     case ePropertyID.GraphChart_BackgroundB:
                        if (get)
                        {
                            ret.Parameters.Add(new DocLine() { Name = "CommandPrefix", DataType = "FixedDec", Description = "254 250 1 5" });
                            ret.Parameters.Add(new DocLine() { Name = "ObjectID", DataType = "U16", Description = objID });
                            ret.Parameters.Add(new DocLine() { Name = "PropertyID", DataType = "U16", Description = propertyID });
                            ret.Returns.Add(new DocLine() { Name = "Gtt25CommandID", DataType = "U16", Description = "1 5" });
                            ret.Returns.Add(new DocLine() { Name = "Gtt25CommandStatus", DataType = "U8", Description = "eStatusCode" });
                            ret.Returns.Add(new DocLine() { Name = "Value", DataType = "U8", Description = "" });
                        }
                        else
                        {
                            ret.Parameters.Add(new DocLine() { Name = "CommandPrefix", DataType = "FixedDec", Description = "254 250 1 4" });
                            ret.Parameters.Add(new DocLine() { Name = "ObjectID", DataType = "U16", Description = objID });
                            ret.Parameters.Add(new DocLine() { Name = "PropertyID", DataType = "U16", Description = propertyID });
                            ret.Parameters.Add(new DocLine() { Name = "Value", DataType = "U8", Description = "" });
                            ret.Returns.Add(new DocLine() { Name = "Gtt25CommandID", DataType = "U16", Description = "1 4" });
                            ret.Returns.Add(new DocLine() { Name = "Gtt25CommandStatus", DataType = "U8", Description = "eStatusCode" });
                        }
                        break;
                     case ePropertyID.GraphChart_BackgroundBitmap:
                        if (get)
                        {
                            ret.Parameters.Add(new DocLine() { Name = "CommandPrefix", DataType = "FixedDec", Description = "254 250 1 7" });
                            ret.Parameters.Add(new DocLine() { Name = "ObjectID", DataType = "U16", Description = objID });
                            ret.Parameters.Add(new DocLine() { Name = "PropertyID", DataType = "U16", Description = propertyID });
                            ret.Returns.Add(new DocLine() { Name = "Gtt25CommandID", DataType = "U16", Description = "1 7" });
                            ret.Returns.Add(new DocLine() { Name = "Gtt25CommandStatus", DataType = "U8", Description = "eStatusCode" });
                            ret.Returns.Add(new DocLine() { Name = "Value", DataType = "U16", Description = "" });
                        }
                        else
                        {
                            ret.Parameters.Add(new DocLine() { Name = "CommandPrefix", DataType = "FixedDec", Description = "254 250 1 6" });
                            ret.Parameters.Add(new DocLine() { Name = "ObjectID", DataType = "U16", Description = objID });
                            ret.Parameters.Add(new DocLine() { Name = "PropertyID", DataType = "U16", Description = propertyID });
                            ret.Parameters.Add(new DocLine() { Name = "Value", DataType = "U16", Description = "" });
                            ret.Returns.Add(new DocLine() { Name = "Gtt25CommandID", DataType = "U16", Description = "1 6" });
                            ret.Returns.Add(new DocLine() { Name = "Gtt25CommandStatus", DataType = "U8", Description = "eStatusCode" });
                        }
                        break;
                }

                return ret;
            }

            public static Documentation GetMethodDocs(eGtt25Command cmd, ushort _ObjID)
            {
                Documentation ret = new Documentation();
                string objID = string.Join(" ", BitConverter.GetBytes(_ObjID).Reverse());

                return ret;
            }
        }

    }
}
