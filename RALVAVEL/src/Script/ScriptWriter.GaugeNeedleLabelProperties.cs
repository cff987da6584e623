/*
 * Write-only gauge properties that pass each assigned value straight to the driver as a property
 * update for this object's ID: 8-bit for the needle settings, 16-bit for the label font size.
 */
using System;
using RALVAVEL.ModuleCommands;
using RALVAVEL.USB;
namespace RALVAVEL.Script
{
    public partial class ScriptWriter
    {
        public partial class GTT25GaugeImpl
        {
            /// <summary>
            /// The enum is cast to byte, so only its low 8 bits are sent.
            /// </summary>
            [GTT25Property]
            public eNeedleMode NeedleMode { set { _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID, ePropertyID.GTT25Gauge_NeedleMode, (byte)value); } }
            [GTT25Property]
            public byte NeedleWidthTip { set { _Driver.gtt25.GTT25BaseObject_SetPropertyU8(_ObjID, ePropertyID.GTT25Gauge_NeedleWidthTip, value); } }
            [GTT25Property]
            public UInt16 LabelFontSize { set { _Driver.gtt25.GTT25BaseObject_SetPropertyU16(_ObjID, ePropertyID.GTT25Gauge_LabelFontSize, value); } }
        }
    }
}
