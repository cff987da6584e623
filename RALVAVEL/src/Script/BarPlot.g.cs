using System;
using System.Linq;
using System.Text;


namespace RALVAVEL.Script
{
    public partial class ScriptWriter
    {
        public partial class BarPlotImpl
        {

            public static Documentation GetPropertyDocs(ePropertyID propID, bool get, ushort _ObjID)
            {
                Documentation ret = new Documentation();
                string objID = string.Join(" ", BitConverter.GetBytes(_ObjID).Reverse());
                string propertyID = string.Join(" ", BitConverter.GetBytes((UInt16)propID).Reverse());

                switch (propID)
                {
                     case ePropertyID.BarPlot_R:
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
                     case ePropertyID.BarPlot_G:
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
                     case ePropertyID.BarPlot_B:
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
                     case ePropertyID.BarPlot_PreferedWidth:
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
                     case ePropertyID.BarPlot_AutoWidth:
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
