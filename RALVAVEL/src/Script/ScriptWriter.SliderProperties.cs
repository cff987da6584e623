/*
 * Exposes slider settings as write-only properties whose setters at once pass the assigned value
 * to _Driver.gtt25, together with this slider's _ObjID and a fixed ePropertyID. Nothing is kept
 * locally and there are no getters, so a value cannot be read back through these members. Each
 * setter picks the U16, U8 or S16 call that matches its value's width.
 */
using System;
using System.Windows.Forms;


namespace RALVAVEL.Script
{
    //-------------------------------------------------------------------
    // SliderImpl
    //-------------------------------------------------------------------
    public partial class ScriptWriter
    {
        public partial class SliderImpl
        {
            /// <summary>
            /// The ObjID_ settings take the ID of another object as a plain 16-bit number, and
            /// nothing here checks that such an object exists.
            /// </summary>
            [GTT25Property] public UInt16 ObjID_NineForeGround { set { _Driver.gtt25.GTT25BaseObject_SetPropertyU16(this._ObjID, ePropertyID.Slider_ObjID_NineForeGround, value); } }
            [GTT25Property] public UInt16 ObjID_NineBackGround { set { _Driver.gtt25.GTT25BaseObject_SetPropertyU16(this._ObjID, ePropertyID.Slider_ObjID_NineBackGround, value); } }
            [GTT25Property] public UInt16 ObjID_NineButton { set { _Driver.gtt25.GTT25BaseObject_SetPropertyU16(this._ObjID, ePropertyID.Slider_ObjID_NineButton, value); } }
            /// <summary>
            /// Width and height go out as two independent property writes, so setting both takes
            /// two assignments.
            /// </summary>
            [GTT25Property] public UInt16 ButtonWidth { set { _Driver.gtt25.GTT25BaseObject_SetPropertyU16(this._ObjID, ePropertyID.Slider_ButtonWidth, value); } }
            [GTT25Property] public UInt16 ButtonHeight { set { _Driver.gtt25.GTT25BaseObject_SetPropertyU16(this._ObjID, ePropertyID.Slider_ButtonHeight, value); } }
            /// <summary>
            /// Enum-typed settings use the 8-bit call by casting the enum to Byte, so only its
            /// numeric value is sent; eOnOff, eSliderDirection and eSliderOrigin all take this
            /// route.
            /// </summary>
            [GTT25Property] public eOnOff EnableTouch { set { _Driver.gtt25.GTT25BaseObject_SetPropertyU8(this._ObjID, ePropertyID.Slider_EnableTouch, (Byte)value); } }
            [GTT25Property] public eSliderDirection Direction { set { _Driver.gtt25.GTT25BaseObject_SetPropertyU8(this._ObjID, ePropertyID.Slider_Direction, (Byte)value); } }
            [GTT25Property] public UInt16 TrackSize { set { _Driver.gtt25.GTT25BaseObject_SetPropertyU16(this._ObjID, ePropertyID.Slider_TrackSize, value); } }
            [GTT25Property] public UInt16 ObjID_Background { set { _Driver.gtt25.GTT25BaseObject_SetPropertyU16(this._ObjID, ePropertyID.Slider_ObjID_Background, value); } }
            [GTT25Property] public UInt16 ObjID_BitmapForeGround { set { _Driver.gtt25.GTT25BaseObject_SetPropertyU16(this._ObjID, ePropertyID.Slider_ObjID_BitmapForeGround, value); } }
            [GTT25Property] public UInt16 ObjID_BitmapBackGround { set { _Driver.gtt25.GTT25BaseObject_SetPropertyU16(this._ObjID, ePropertyID.Slider_ObjID_BitmapBackGround, value); } }
            [GTT25Property] public UInt16 ObjID_BitmapButton { set { _Driver.gtt25.GTT25BaseObject_SetPropertyU16(this._ObjID, ePropertyID.Slider_ObjID_BitmapButton, value); } }
            /// <summary>
            /// The button colour is split into three separate 8-bit writes, one per channel, so a
            /// full colour change takes three assignments.
            /// </summary>
            [GTT25Property] public Byte ButtonR { set { _Driver.gtt25.GTT25BaseObject_SetPropertyU8(this._ObjID, ePropertyID.Slider_ButtonR, value); } }
            [GTT25Property] public Byte ButtonG { set { _Driver.gtt25.GTT25BaseObject_SetPropertyU8(this._ObjID, ePropertyID.Slider_ButtonG, value); } }
            [GTT25Property] public Byte ButtonB { set { _Driver.gtt25.GTT25BaseObject_SetPropertyU8(this._ObjID, ePropertyID.Slider_ButtonB, value); } }
            [GTT25Property] public eOnOff DrawButton { set { _Driver.gtt25.GTT25BaseObject_SetPropertyU8(this._ObjID, ePropertyID.Slider_DrawButton, (Byte)value); } }
            [GTT25Property] public eOnOff PadButton { set { _Driver.gtt25.GTT25BaseObject_SetPropertyU8(this._ObjID, ePropertyID.Slider_PadButton, (Byte)value); } }
            [GTT25Property] public UInt16 LabelFontSize { set { _Driver.gtt25.GTT25BaseObject_SetPropertyU16(this._ObjID, ePropertyID.Slider_LabelFontSize, value); } }
            [GTT25Property] public eOnOff LabelOnButton { set { _Driver.gtt25.GTT25BaseObject_SetPropertyU8(this._ObjID, ePropertyID.Slider_LabelOnButton, (Byte)value); } }
            [GTT25Property] public eSliderOrigin Origin { set { _Driver.gtt25.GTT25BaseObject_SetPropertyU8(this._ObjID, ePropertyID.Slider_Origin, (Byte)value); } }
            /// <summary>
            /// Offset is the only signed setting and uses the S16 call, so a negative value such as
            /// -10 is passed as Int16 with no cast.
            /// </summary>
            [GTT25Property] public Int16 Offset { set { _Driver.gtt25.GTT25BaseObject_SetPropertyS16(this._ObjID, ePropertyID.Slider_Offset, value); } }
            /// <summary>
            /// Like the other ObjID_ settings, the mask is named by an object ID rather than by
            /// passing bitmap data.
            /// </summary>
            [GTT25Property] public UInt16 ObjID_BitmapMask { set { _Driver.gtt25.GTT25BaseObject_SetPropertyU16(this._ObjID, ePropertyID.Slider_ObjID_BitmapMask, value); } }
        }
    }
}
