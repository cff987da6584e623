namespace RALVAVEL
{
    // Parameter and return types of the driver commands. The code names no member of most of
    // them; those stay empty and carry the raw byte (or U16) given by the caller or the module.
    // Where callers name members and the code states no values, the members keep the order the
    // code lists them in.

    public enum eOnOff
    {
        Off,
        On,
    }

    /// <summary>
    /// Text encoding byte in front of every text on the wire. Order as Driver.WriteText lists
    /// them; ArrayHelpers.GetText's example (01 00 02 'h' 'i') reads 01 as one byte per character.
    /// </summary>
    public enum eTextEncoding
    {
        Unicode,
        ASCII,
        UTF8,
    }

    public enum eEventNodeSocket : ushort
    {
        U16_REGION,
        U16_OBJECTTYPE,
        U8_COMPARE,
        FLOAT_B,
        U8_A_TYPE,
        U8_B_TYPE,
        STRING_SCREEN_NAME,
        U16_RESULT,
        FLOAT_A,
        OUTPIN_1_VALUE,
        INPIN,
        BOOL_RESULT,
        BOOL_B,
        KEY_ID,
        U32_A,
        KEY_STATE,
        OUTPIN_2_VALUE,
        U32_B,
        DAC_REGION,
        DAC_INDEX,
        DAC_COMPARE_VALUE,
    }

    public enum eEventNodeType : ushort
    {
        SLIDER25_OnChange,
        SLIDER25_GetValue,
        CMP,
        IF,
        SCREENCHANGE,
        DAC_GET,
    }

    public enum ePixelFormat
    {
        BGR565,
    }

    public enum eSliderStyle
    {
        IMAGE,
        TYPE2,
        VerticalBottom,
    }

    public enum eSliderDirection
    {
        VERTICAL,
        HORIZONTAL,
    }

    public enum eLabelVerticalAlignment
    {
        Top,
        Bottom,
        Center,
    }

    public enum eLabelHorizontalAlignment
    {
        Left,
        Right,
        Center,
    }

    public enum eModule : ushort { }
    public enum eEasing { }
    public enum eComparison { }
    public enum eLogicalComparison { }
    public enum eTouchReportingType { }
    public enum eTouchReport { }
    public enum eSliderStyles { }
    public enum eSliderOrigin { }
    public enum eEnable { }
    public enum eDataSetMode { }
    public enum eControlCharacterMode { }
    public enum eSecureStatus { }
    public enum eRestoreCalibrationErrorCode { }
    public enum ePanelOrientation { }
    public enum eNeedleMode { }
    public enum eNeedleLocation { }
    public enum eKeypadRepeatMode { }
    public enum eKeypadInputOutputType { }
    public enum eIndicatorState { }
    public enum eGPOSetting { }
    public enum eFontRenderType { }
    public enum eFontAlignVertical { }
    public enum eFontAlignHorizontal { }
    public enum eFlowControl { }
    public enum eFillType { }
    public enum eDirectWritePixelFormat { }
    public enum eCommsFlags { }
    public enum eChannel { }

    /// <summary>
    /// Reply command of every gtt25 command (0xFA), as the Return classes check it.
    /// </summary>
    public enum eGttPacketCommand : byte
    {
        Comd250_GTT25 = 250,
    }

    /// <summary>
    /// Reply command checked by the Return classes in Driver.Report.cs: the gtt25 reply 0xFA.
    /// </summary>
    public enum eCommandHead : byte
    {
        ReportReturn_CommandHead = 250,
    }
}
