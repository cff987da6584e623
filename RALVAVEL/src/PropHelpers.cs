/*
 * Maps each ePropertyID value to the strings a generator needs to emit C code that refers to that
 * property. Four static lookups share the same list of enum members in the same order.
 * GetNativeType gives the declared C type, keeping enum type names such as eOnOff. GetBaseDataType
 * gives the same C type, but enum-typed properties fall back to uint8_t. GetDataType gives a short
 * tag (U8, U16, S16, Text, Number), and GetPropID gives the C enum identifier; a member missing
 * from a switch yields "#ERROR#" in that lookup alone, so adding a property means extending all
 * four switches.
 */
namespace RALVAVEL
{
    /// <summary>
    /// Stateless static class with no fields, so the lookups can be called from any thread and in
    /// any order. For one property the four results line up; for example, Label_HAlign gives
    /// "eLabelHorizontalAlignment", "U8", "uint8_t" and "ePropertyID_Label_HAlign".
    /// </summary>
    public static class PropHelpers
    {
        /// <summary>
        /// Returns the C type text used to declare a variable or parameter holding this property's
        /// value. Numeric properties get fixed-width integer names. Enumerated properties get their
        /// own enum type name. Text and number properties get gtt_text or gtt_number. Any value
        /// with no case, including an integer cast to ePropertyID that names no member, falls
        /// through to "#ERROR#" without throwing.
        /// </summary>
        public static string GetNativeType(ePropertyID prop)
        {
            // Sentinel kept when no case matches. It is never a valid C type, so an unmapped
            // property shows up as a visible marker in generated text rather than as an exception
            // here.
            string s = "#ERROR#";
            // No default branch: unmatched values leave s untouched. Each case assigns and breaks,
            // so at most one case runs and the order of cases has no effect on the result.
            switch (prop)
            {
                // Plot links to its data source and its two axes are stored as 16-bit unsigned
                // values, the same width used elsewhere in this table for bitmap, font and list
                // references.
                case ePropertyID.BasePlot_DataSource: s = "uint16_t"; break;
                case ePropertyID.BasePlot_HorizontalAxis: s = "uint16_t"; break;
                case ePropertyID.BasePlot_VerticalAxis: s = "uint16_t"; break;
                // Colours are split into separate R, G and B properties, each an 8-bit unsigned
                // channel in 0..255. Setting one colour therefore takes three property writes, for
                // example 255, 128, 0 for orange.
                case ePropertyID.Button_BackgroundB: s = "uint8_t"; break;
                case ePropertyID.Button_BackgroundG: s = "uint8_t"; break;
                case ePropertyID.Button_BackgroundR: s = "uint8_t"; break;
                case ePropertyID.Button_ButtonGroup: s = "uint16_t"; break;
                // Enumerated property: the native type is the enum name itself, while GetDataType
                // reports "U8" and GetBaseDataType reports "uint8_t" for the same member, so the
                // value travels as one byte.
                case ePropertyID.Button_ButtonType: s = "eButtonType"; break;
                case ePropertyID.Button_CornerRadius: s = "uint16_t"; break;
                case ePropertyID.Button_DisabledB: s = "uint8_t"; break;
                // The Disabled, Down, Focus and Up bitmaps are all 16-bit unsigned references, so
                // up to 65536 distinct values can be addressed.
                case ePropertyID.Button_DisabledBitmap: s = "uint16_t"; break;
                case ePropertyID.Button_DisabledG: s = "uint8_t"; break;
                case ePropertyID.Button_DisabledR: s = "uint8_t"; break;
                case ePropertyID.Button_DownB: s = "uint8_t"; break;
                case ePropertyID.Button_DownBitmap: s = "uint16_t"; break;
                case ePropertyID.Button_DownG: s = "uint8_t"; break;
                case ePropertyID.Button_DownR: s = "uint8_t"; break;
                case ePropertyID.Button_FocusBitmap: s = "uint16_t"; break;
                case ePropertyID.Button_FontObject: s = "uint16_t"; break;
                // Button_FontSize is 8-bit, range 0..255, while Label_FontSize,
                // Slider_LabelFontSize, Axis_FontSize and GTT25Gauge_LabelFontSize are 16-bit. A
                // size above 255 fits the others but not this one.
                case ePropertyID.Button_FontSize: s = "uint8_t"; break;
                case ePropertyID.Button_ForegroundB: s = "uint8_t"; break;
                case ePropertyID.Button_ForegroundG: s = "uint8_t"; break;
                case ePropertyID.Button_ForegroundR: s = "uint8_t"; break;
                case ePropertyID.Button_State: s = "eButtonState"; break;
                // The returned text ends with a space, unlike every other type name here. An exact
                // string comparison against "gtt_text" will therefore not match, and concatenating
                // it with a following name already puts a space between them.
                case ePropertyID.Button_Text: s = "gtt_text "; break;
                case ePropertyID.Button_UpBitmap: s = "uint16_t"; break;
                case ePropertyID.DataSet_DataCount: s = "uint16_t"; break;
                // gtt_number is used for DataSet_DefaultValue and the Axis min, max and increment.
                // It is the only type here that maps to the "Number" tag in GetDataType.
                case ePropertyID.DataSet_DefaultValue: s = "gtt_number"; break;
                case ePropertyID.DataSet_Length: s = "uint16_t"; break;
                case ePropertyID.DataSet_Mode: s = "eDataSetMode"; break;
                // Gauge properties come next. The enum names carry a GTT25 prefix here, but
                // GetPropID drops that prefix in the identifiers it returns.
                case ePropertyID.GTT25Gauge_AnimationSpeed: s = "uint16_t"; break;
                case ePropertyID.GTT25Gauge_BackgroundB: s = "uint8_t"; break;
                case ePropertyID.GTT25Gauge_BackgroundG: s = "uint8_t"; break;
                case ePropertyID.GTT25Gauge_BackgroundImage: s = "gtt_text "; break;
                case ePropertyID.GTT25Gauge_BackgroundR: s = "uint8_t"; break;
                case ePropertyID.GTT25Gauge_BaseRadius: s = "uint8_t"; break;
                // Start and end angles are signed 16-bit, range -32768..32767, so angles below
                // zero can be expressed.
                case ePropertyID.GTT25Gauge_EndAngle: s = "int16_t"; break;
                case ePropertyID.GTT25Gauge_LabelB: s = "uint8_t"; break;
                case ePropertyID.GTT25Gauge_LabelFontObject: s = "uint16_t"; break;
                case ePropertyID.GTT25Gauge_LabelFontSize: s = "uint16_t"; break;
                case ePropertyID.GTT25Gauge_LabelG: s = "uint8_t"; break;
                case ePropertyID.GTT25Gauge_LabelHeight: s = "uint16_t"; break;
                // The gauge label's Left and Top are unsigned 16-bit, range 0..65535, while
                // GTT25VisualObject_Left and Top are signed. A negative label offset cannot be
                // represented in this type.
                case ePropertyID.GTT25Gauge_LabelLeft: s = "uint16_t"; break;
                case ePropertyID.GTT25Gauge_LabelR: s = "uint8_t"; break;
                case ePropertyID.GTT25Gauge_LabelText: s = "gtt_text "; break;
                case ePropertyID.GTT25Gauge_LabelTop: s = "uint16_t"; break;
                case ePropertyID.GTT25Gauge_LabelWidth: s = "uint16_t"; break;
                // Gauge MaxValue, MinValue and Value share the signed 16-bit type, so the gauge
                // works on integers from -32768 to 32767.
                case ePropertyID.GTT25Gauge_MaxValue: s = "int16_t"; break;
                case ePropertyID.GTT25Gauge_MinValue: s = "int16_t"; break;
                case ePropertyID.GTT25Gauge_NeedleColorB: s = "uint8_t"; break;
                case ePropertyID.GTT25Gauge_NeedleColorG: s = "uint8_t"; break;
                case ePropertyID.GTT25Gauge_NeedleColorR: s = "uint8_t"; break;
                case ePropertyID.GTT25Gauge_NeedleEndRadius: s = "int16_t"; break;
                // Needle location and needle mode are the gauge's two enum-typed properties. Both
                // collapse to one byte in the other two type lookups.
                case ePropertyID.GTT25Gauge_NeedleLocation: s = "eNeedleLocation"; break;
                case ePropertyID.GTT25Gauge_NeedleMode: s = "eNeedleMode"; break;
                case ePropertyID.GTT25Gauge_NeedleStartRadius: s = "int16_t"; break;
                case ePropertyID.GTT25Gauge_NeedleWidth: s = "uint8_t"; break;
                case ePropertyID.GTT25Gauge_NeedleWidthTip: s = "uint8_t"; break;
                case ePropertyID.GTT25Gauge_NeedleX: s = "int16_t"; break;
                case ePropertyID.GTT25Gauge_NeedleY: s = "int16_t"; break;
                case ePropertyID.GTT25Gauge_StartAngle: s = "int16_t"; break;
                case ePropertyID.GTT25Gauge_Value: s = "int16_t"; break;
                // BaseObject and VisualObject entries are shared by every visual object type, not
                // tied to one widget. Their GetPropID names also lose the GTT25 prefix.
                case ePropertyID.GTT25BaseObject_Protected: s = "uint8_t"; break;
                case ePropertyID.GTT25VisualObject_CanFocus: s = "uint8_t"; break;
                // Enabled uses the eOnOff enum, while the neighbouring CanFocus, HasFocus and
                // Invalidated flags are plain uint8_t. All four still end up as "U8" in
                // GetDataType.
                case ePropertyID.GTT25VisualObject_Enabled: s = "eOnOff"; break;
                case ePropertyID.GTT25VisualObject_HasFocus: s = "uint8_t"; break;
                case ePropertyID.GTT25VisualObject_Height: s = "uint16_t"; break;
                case ePropertyID.GTT25VisualObject_Invalidated: s = "uint8_t"; break;
                // Left and Top are signed, so an object can be placed partly off the left or top
                // edge. Width and Height are unsigned, so a size cannot be negative.
                case ePropertyID.GTT25VisualObject_Left: s = "int16_t"; break;
                case ePropertyID.GTT25VisualObject_Top: s = "int16_t"; break;
                case ePropertyID.GTT25VisualObject_Width: s = "uint16_t"; break;
                // Graph chart colours follow the same per-channel byte pattern. The background
                // bitmap and the child list are 16-bit references.
                case ePropertyID.GraphChart_BackgroundB: s = "uint8_t"; break;
                case ePropertyID.GraphChart_BackgroundBitmap: s = "uint16_t"; break;
                case ePropertyID.GraphChart_BackgroundG: s = "uint8_t"; break;
                case ePropertyID.GraphChart_BackgroundR: s = "uint8_t"; break;
                case ePropertyID.GraphChart_ChildListObject: s = "uint16_t"; break;
                // Module-level properties: backlight is one byte. The current screen is carried as
                // text, so it is set by a string value rather than by a numeric reference.
                case ePropertyID.GTTModule_Backlight: s = "uint8_t"; break;
                case ePropertyID.GTTModule_CurrentScreen: s = "gtt_text "; break;
                case ePropertyID.Label_BackgroundB: s = "uint8_t"; break;
                case ePropertyID.Label_BackgroundG: s = "uint8_t"; break;
                case ePropertyID.Label_BackgroundR: s = "uint8_t"; break;
                case ePropertyID.Label_FontObject: s = "uint16_t"; break;
                case ePropertyID.Label_FontSize: s = "uint16_t"; break;
                case ePropertyID.Label_ForegroundB: s = "uint8_t"; break;
                case ePropertyID.Label_ForegroundG: s = "uint8_t"; break;
                case ePropertyID.Label_ForegroundR: s = "uint8_t"; break;
                // Label_Grayscale is an on/off enum rather than a raw byte flag, matching how
                // other boolean-like settings in this table use eOnOff.
                case ePropertyID.Label_Grayscale: s = "eOnOff"; break;
                // Horizontal and vertical alignment each have their own enum type here, and both
                // reduce to one byte in GetDataType and GetBaseDataType.
                case ePropertyID.Label_HAlign: s = "eLabelHorizontalAlignment"; break;
                case ePropertyID.Label_ObjID_Background: s = "uint16_t"; break;
                case ePropertyID.Label_Text: s = "gtt_text "; break;
                case ePropertyID.Label_VAlign: s = "eLabelVerticalAlignment"; break;
                // Rectangle exposes only its background colour channels in these tables.
                case ePropertyID.Rectangle_BackgroundB: s = "uint8_t"; break;
                case ePropertyID.Rectangle_BackgroundG: s = "uint8_t"; break;
                case ePropertyID.Rectangle_BackgroundR: s = "uint8_t"; break;
                // Slider has the largest group. Its colours, sizes, enum settings and bitmap
                // references follow the same width rules as the other widgets.
                case ePropertyID.Slider_ButtonB: s = "uint8_t"; break;
                case ePropertyID.Slider_ButtonG: s = "uint8_t"; break;
                case ePropertyID.Slider_ButtonHeight: s = "uint16_t"; break;
                case ePropertyID.Slider_ButtonR: s = "uint8_t"; break;
                case ePropertyID.Slider_ButtonWidth: s = "uint16_t"; break;
                // DrawButton, PadButton, EnableTouch and LabelOnButton are eOnOff switches.
                // Direction, Origin and Style use their own enums, so all seven occupy one byte
                // when transferred.
                case ePropertyID.Slider_DrawButton: s = "eOnOff"; break;
                case ePropertyID.Slider_PadButton: s = "eOnOff"; break;
                case ePropertyID.Slider_Direction: s = "eSliderDirection"; break;
                case ePropertyID.Slider_EnableTouch: s = "eOnOff"; break;
                case ePropertyID.Slider_BackgroundB: s = "uint8_t"; break;
                case ePropertyID.Slider_BackgroundG: s = "uint8_t"; break;
                case ePropertyID.Slider_BackgroundR: s = "uint8_t"; break;
                case ePropertyID.Slider_ForegroundB: s = "uint8_t"; break;
                case ePropertyID.Slider_ForegroundG: s = "uint8_t"; break;
                case ePropertyID.Slider_ForegroundR: s = "uint8_t"; break;
                case ePropertyID.Slider_LabelFontObject: s = "uint16_t"; break;
                case ePropertyID.Slider_LabelFontSize: s = "uint16_t"; break;
                case ePropertyID.Slider_LabelB: s = "uint8_t"; break;
                case ePropertyID.Slider_LabelG: s = "uint8_t"; break;
                case ePropertyID.Slider_LabelOnButton: s = "eOnOff"; break;
                case ePropertyID.Slider_LabelR: s = "uint8_t"; break;
                case ePropertyID.Slider_LabelText: s = "gtt_text "; break;
                // Slider range limits and Value are signed 16-bit, matching the gauge, so a slider
                // range may cross zero, for example -100..100.
                case ePropertyID.Slider_Maximum: s = "int16_t"; break;
                case ePropertyID.Slider_Minimum: s = "int16_t"; break;
                // Each ObjID_ entry is a 16-bit object reference for the slider's bitmap, mask or
                // nine-part images. They carry no image data, only the value that selects one.
                case ePropertyID.Slider_ObjID_BitmapBackGround: s = "uint16_t"; break;
                case ePropertyID.Slider_ObjID_BitmapButton: s = "uint16_t"; break;
                case ePropertyID.Slider_ObjID_BitmapForeGround: s = "uint16_t"; break;
                case ePropertyID.Slider_ObjID_Background: s = "uint16_t"; break;
                case ePropertyID.Slider_ObjID_BitmapMask: s = "uint16_t"; break;
                case ePropertyID.Slider_ObjID_NineBackGround: s = "uint16_t"; break;
                case ePropertyID.Slider_ObjID_NineButton: s = "uint16_t"; break;
                case ePropertyID.Slider_ObjID_NineForeGround: s = "uint16_t"; break;
                // Offset is signed, so it can shift in either direction. TrackSize is unsigned.
                case ePropertyID.Slider_Offset: s = "int16_t"; break;
                case ePropertyID.Slider_Origin: s = "eSliderOrigin"; break;
                case ePropertyID.Slider_TrackSize: s = "uint16_t"; break;
                case ePropertyID.Slider_Style: s = "eSliderStyle"; break;
                case ePropertyID.Slider_Value: s = "int16_t"; break;
                // StoryBoard duration and loop count are both 16-bit unsigned, capping each at
                // 65535.
                case ePropertyID.StoryBoard_Duration: s = "uint16_t"; break;
                case ePropertyID.StoryBoard_Loops: s = "uint16_t"; break;
                // StrokePad has two separate colours, the pad colour and the stroke colour, each
                // as three byte channels.
                case ePropertyID.StrokePad_ColorB: s = "uint8_t"; break;
                case ePropertyID.StrokePad_ColorG: s = "uint8_t"; break;
                case ePropertyID.StrokePad_ColorR: s = "uint8_t"; break;
                case ePropertyID.StrokePad_StrokeColorB: s = "uint8_t"; break;
                case ePropertyID.StrokePad_StrokeColorG: s = "uint8_t"; break;
                case ePropertyID.StrokePad_StrokeColorR: s = "uint8_t"; break;
                // TextDataSet mirrors DataSet but holds text: its default value is gtt_text where
                // DataSet uses gtt_number. Length and the shared eDataSetMode type stay the same.
                case ePropertyID.TextDataSet_DefaultValue: s = "gtt_text "; break;
                case ePropertyID.TextDataSet_Length: s = "uint16_t"; break;
                case ePropertyID.TextDataSet_Mode: s = "eDataSetMode"; break;
                // A trace binding pairs a one-byte slot number with a signed 16-bit value.
                case ePropertyID.TraceBinding_TraceSlot: s = "uint8_t"; break;
                case ePropertyID.TraceBinding_Value: s = "int16_t"; break;
                // Condition_Value is a single byte.
                case ePropertyID.Condition_Value: s = "uint8_t"; break;
                case ePropertyID.VisualBitmap_Source: s = "uint16_t"; break;
                // The four value-holder properties, one each for text, U8, U16 and S16, map
                // straight onto the type their name carries.
                case ePropertyID.StringValue_Value: s = "gtt_text "; break;
                case ePropertyID.U8Value_Value: s = "uint8_t"; break;
                case ePropertyID.U16Value_Value: s = "uint16_t"; break;
                case ePropertyID.S16Value_Value: s = "int16_t"; break;
                // Axis colours and small settings such as bar padding and decimal places are
                // bytes, range 0..255.
                case ePropertyID.Axis_BarPadding: s = "uint8_t"; break;
                case ePropertyID.Axis_DecimalPlaces: s = "uint8_t"; break;
                case ePropertyID.Axis_ForegroundB: s = "uint8_t"; break;
                case ePropertyID.Axis_ForegroundG: s = "uint8_t"; break;
                case ePropertyID.Axis_ForegroundR: s = "uint8_t"; break;
                // The label increment uses gtt_number like MinValue and MaxValue, so axis scaling
                // is not tied to the 16-bit integer types used by gauge and slider values.
                case ePropertyID.Axis_LabelIncrement: s = "gtt_number"; break;
                case ePropertyID.Axis_TickLength: s = "uint16_t"; break;
                case ePropertyID.Axis_LabelDataset: s = "uint16_t"; break;
                case ePropertyID.Axis_LabelFrequency: s = "uint16_t"; break;
                // Dock, FillType, Mode and Orientation are the axis enums. Orientation's enum type
                // is eAxisType, not a name built from the property name, so the type cannot be
                // derived from the member name.
                case ePropertyID.Axis_Dock: s = "eAxisDock"; break;
                case ePropertyID.Axis_FillType: s = "eFillType"; break;
                case ePropertyID.Axis_FontObject: s = "uint16_t"; break;
                case ePropertyID.Axis_FontSize: s = "uint16_t"; break;
                case ePropertyID.Axis_MaxValue: s = "gtt_number"; break;
                case ePropertyID.Axis_MinValue: s = "gtt_number"; break;
                case ePropertyID.Axis_Mode: s = "eAxisMode"; break;
                case ePropertyID.Axis_Orientation: s = "eAxisType"; break;
                case ePropertyID.Axis_Size: s = "uint16_t"; break;
                // Animation frame, loop count and master reference are 16-bit unsigned.
                case ePropertyID.Animation_CurrentBitmap: s = "uint16_t"; break;
                case ePropertyID.Animation_Loops: s = "uint16_t"; break;
                case ePropertyID.Animation_Master: s = "uint16_t"; break;
                // The enum type name is emitted exactly as written here, so it must match the C
                // declaration character for character.
                case ePropertyID.Animation_MasterMode: s = "eAnimationMaterMode"; break;
                // BarPlot carries an on/off AutoWidth, a preferred width and its own R, G, B bar
                // colour.
                case ePropertyID.BarPlot_AutoWidth: s = "eOnOff"; break;
                case ePropertyID.BarPlot_B: s = "uint8_t"; break;
                case ePropertyID.BarPlot_G: s = "uint8_t"; break;
                case ePropertyID.BarPlot_PreferedWidth: s = "uint16_t"; break;
                case ePropertyID.BarPlot_R: s = "uint8_t"; break;
                // LinePlot only exposes its line colour channels.
                case ePropertyID.LinePlot_B: s = "uint8_t"; break;
                case ePropertyID.LinePlot_G: s = "uint8_t"; break;
                case ePropertyID.LinePlot_R: s = "uint8_t"; break;
                // VisualBitmap_SourceIndex is listed last in every switch, apart from
                // VisualBitmap_Source, but both are 16-bit unsigned.
                case ePropertyID.VisualBitmap_SourceIndex: s = "uint16_t"; break;
            }
            // Returns either the mapped type or the "#ERROR#" sentinel; this method never returns
            // null.
            return s;
        }
        /// <summary>
        /// Returns a short tag naming the storage width of a property's value: "U8", "U16", "S16",
        /// "Text" or "Number". Enumerated properties report "U8" whatever their native enum type,
        /// so this tag reflects how the value is stored, not its meaning. Unlisted values yield
        /// "#ERROR#".
        /// </summary>
        public static string GetDataType(ePropertyID prop)
        {
            // Same sentinel as the other three lookups, so a caller can test every result against
            // one constant.
            string s = "#ERROR#";
            // The case list repeats GetNativeType's members in the same order, which keeps the two
            // tables easy to compare row by row when a property is added or changed.
            switch (prop)
            {
                // uint16_t in GetNativeType corresponds to "U16" here.
                case ePropertyID.BasePlot_DataSource: s = "U16"; break;
                case ePropertyID.BasePlot_HorizontalAxis: s = "U16"; break;
                case ePropertyID.BasePlot_VerticalAxis: s = "U16"; break;
                case ePropertyID.Button_BackgroundB: s = "U8"; break;
                case ePropertyID.Button_BackgroundG: s = "U8"; break;
                case ePropertyID.Button_BackgroundR: s = "U8"; break;
                case ePropertyID.Button_ButtonGroup: s = "U16"; break;
                // ButtonType is eButtonType in GetNativeType but "U8" here, because the enum is
                // stored in one byte.
                case ePropertyID.Button_ButtonType: s = "U8"; break;
                case ePropertyID.Button_CornerRadius: s = "U16"; break;
                case ePropertyID.Button_DisabledB: s = "U8"; break;
                case ePropertyID.Button_DisabledBitmap: s = "U16"; break;
                case ePropertyID.Button_DisabledG: s = "U8"; break;
                case ePropertyID.Button_DisabledR: s = "U8"; break;
                case ePropertyID.Button_DownB: s = "U8"; break;
                case ePropertyID.Button_DownBitmap: s = "U16"; break;
                case ePropertyID.Button_DownG: s = "U8"; break;
                case ePropertyID.Button_DownR: s = "U8"; break;
                case ePropertyID.Button_FocusBitmap: s = "U16"; break;
                case ePropertyID.Button_FontObject: s = "U16"; break;
                case ePropertyID.Button_FontSize: s = "U8"; break;
                case ePropertyID.Button_ForegroundB: s = "U8"; break;
                case ePropertyID.Button_ForegroundG: s = "U8"; break;
                case ePropertyID.Button_ForegroundR: s = "U8"; break;
                case ePropertyID.Button_State: s = "U8"; break;
                // gtt_text maps to the "Text" tag, which carries no trailing space.
                case ePropertyID.Button_Text: s = "Text"; break;
                case ePropertyID.Button_UpBitmap: s = "U16"; break;
                case ePropertyID.DataSet_DataCount: s = "U16"; break;
                // gtt_number maps to "Number".
                case ePropertyID.DataSet_DefaultValue: s = "Number"; break;
                case ePropertyID.DataSet_Length: s = "U16"; break;
                case ePropertyID.DataSet_Mode: s = "U8"; break;
                case ePropertyID.GTT25Gauge_AnimationSpeed: s = "U16"; break;
                case ePropertyID.GTT25Gauge_BackgroundB: s = "U8"; break;
                case ePropertyID.GTT25Gauge_BackgroundG: s = "U8"; break;
                case ePropertyID.GTT25Gauge_BackgroundImage: s = "Text"; break;
                case ePropertyID.GTT25Gauge_BackgroundR: s = "U8"; break;
                case ePropertyID.GTT25Gauge_BaseRadius: s = "U8"; break;
                // int16_t maps to "S16"; the angle keeps its sign.
                case ePropertyID.GTT25Gauge_EndAngle: s = "S16"; break;
                case ePropertyID.GTT25Gauge_LabelB: s = "U8"; break;
                case ePropertyID.GTT25Gauge_LabelFontObject: s = "U16"; break;
                case ePropertyID.GTT25Gauge_LabelFontSize: s = "U16"; break;
                case ePropertyID.GTT25Gauge_LabelG: s = "U8"; break;
                case ePropertyID.GTT25Gauge_LabelHeight: s = "U16"; break;
                case ePropertyID.GTT25Gauge_LabelLeft: s = "U16"; break;
                case ePropertyID.GTT25Gauge_LabelR: s = "U8"; break;
                case ePropertyID.GTT25Gauge_LabelText: s = "Text"; break;
                case ePropertyID.GTT25Gauge_LabelTop: s = "U16"; break;
                case ePropertyID.GTT25Gauge_LabelWidth: s = "U16"; break;
                case ePropertyID.GTT25Gauge_MaxValue: s = "S16"; break;
                case ePropertyID.GTT25Gauge_MinValue: s = "S16"; break;
                case ePropertyID.GTT25Gauge_NeedleColorB: s = "U8"; break;
                case ePropertyID.GTT25Gauge_NeedleColorG: s = "U8"; break;
                case ePropertyID.GTT25Gauge_NeedleColorR: s = "U8"; break;
                case ePropertyID.GTT25Gauge_NeedleEndRadius: s = "S16"; break;
                case ePropertyID.GTT25Gauge_NeedleLocation: s = "U8"; break;
                case ePropertyID.GTT25Gauge_NeedleMode: s = "U8"; break;
                case ePropertyID.GTT25Gauge_NeedleStartRadius: s = "S16"; break;
                case ePropertyID.GTT25Gauge_NeedleWidth: s = "U8"; break;
                case ePropertyID.GTT25Gauge_NeedleWidthTip: s = "U8"; break;
                case ePropertyID.GTT25Gauge_NeedleX: s = "S16"; break;
                case ePropertyID.GTT25Gauge_NeedleY: s = "S16"; break;
                case ePropertyID.GTT25Gauge_StartAngle: s = "S16"; break;
                case ePropertyID.GTT25Gauge_Value: s = "S16"; break;
                case ePropertyID.GTT25BaseObject_Protected: s = "U8"; break;
                case ePropertyID.GTT25VisualObject_CanFocus: s = "U8"; break;
                // Enabled is eOnOff natively and "U8" here.
                case ePropertyID.GTT25VisualObject_Enabled: s = "U8"; break;
                case ePropertyID.GTT25VisualObject_HasFocus: s = "U8"; break;
                case ePropertyID.GTT25VisualObject_Height: s = "U16"; break;
                case ePropertyID.GTT25VisualObject_Invalidated: s = "U8"; break;
                case ePropertyID.GTT25VisualObject_Left: s = "S16"; break;
                case ePropertyID.GTT25VisualObject_Top: s = "S16"; break;
                case ePropertyID.GTT25VisualObject_Width: s = "U16"; break;
                case ePropertyID.GraphChart_BackgroundB: s = "U8"; break;
                case ePropertyID.GraphChart_BackgroundBitmap: s = "U16"; break;
                case ePropertyID.GraphChart_BackgroundG: s = "U8"; break;
                case ePropertyID.GraphChart_BackgroundR: s = "U8"; break;
                case ePropertyID.GraphChart_ChildListObject: s = "U16"; break;
                case ePropertyID.GTTModule_Backlight: s = "U8"; break;
                // The current screen is a text value, so it uses the "Text" tag.
                case ePropertyID.GTTModule_CurrentScreen: s = "Text"; break;
                case ePropertyID.Label_BackgroundB: s = "U8"; break;
                case ePropertyID.Label_BackgroundG: s = "U8"; break;
                case ePropertyID.Label_BackgroundR: s = "U8"; break;
                case ePropertyID.Label_FontObject: s = "U16"; break;
                case ePropertyID.Label_FontSize: s = "U16"; break;
                case ePropertyID.Label_ForegroundB: s = "U8"; break;
                case ePropertyID.Label_ForegroundG: s = "U8"; break;
                case ePropertyID.Label_ForegroundR: s = "U8"; break;
                // Label_Grayscale, an eOnOff, reduces to "U8".
                case ePropertyID.Label_Grayscale: s = "U8"; break;
                case ePropertyID.Label_HAlign: s = "U8"; break;
                case ePropertyID.Label_ObjID_Background: s = "U16"; break;
                case ePropertyID.Label_Text: s = "Text"; break;
                case ePropertyID.Label_VAlign: s = "U8"; break;
                case ePropertyID.Rectangle_BackgroundB: s = "U8"; break;
                case ePropertyID.Rectangle_BackgroundG: s = "U8"; break;
                case ePropertyID.Rectangle_BackgroundR: s = "U8"; break;
                case ePropertyID.Slider_ButtonB: s = "U8"; break;
                case ePropertyID.Slider_ButtonG: s = "U8"; break;
                case ePropertyID.Slider_ButtonHeight: s = "U16"; break;
                case ePropertyID.Slider_ButtonR: s = "U8"; break;
                case ePropertyID.Slider_ButtonWidth: s = "U16"; break;
                case ePropertyID.Slider_DrawButton: s = "U8"; break;
                case ePropertyID.Slider_PadButton: s = "U8"; break;
                // Slider_Direction, an eSliderDirection, reduces to "U8".
                case ePropertyID.Slider_Direction: s = "U8"; break;
                case ePropertyID.Slider_EnableTouch: s = "U8"; break;
                case ePropertyID.Slider_BackgroundB: s = "U8"; break;
                case ePropertyID.Slider_BackgroundG: s = "U8"; break;
                case ePropertyID.Slider_BackgroundR: s = "U8"; break;
                case ePropertyID.Slider_ForegroundB: s = "U8"; break;
                case ePropertyID.Slider_ForegroundG: s = "U8"; break;
                case ePropertyID.Slider_ForegroundR: s = "U8"; break;
                case ePropertyID.Slider_LabelFontObject: s = "U16"; break;
                case ePropertyID.Slider_LabelFontSize: s = "U16"; break;
                case ePropertyID.Slider_LabelB: s = "U8"; break;
                case ePropertyID.Slider_LabelG: s = "U8"; break;
                case ePropertyID.Slider_LabelOnButton: s = "U8"; break;
                case ePropertyID.Slider_LabelR: s = "U8"; break;
                case ePropertyID.Slider_LabelText: s = "Text"; break;
                // Slider limits are "S16", matching their signed native type.
                case ePropertyID.Slider_Maximum: s = "S16"; break;
                case ePropertyID.Slider_Minimum: s = "S16"; break;
                case ePropertyID.Slider_ObjID_BitmapBackGround: s = "U16"; break;
                case ePropertyID.Slider_ObjID_BitmapButton: s = "U16"; break;
                case ePropertyID.Slider_ObjID_BitmapForeGround: s = "U16"; break;
                case ePropertyID.Slider_ObjID_Background: s = "U16"; break;
                case ePropertyID.Slider_ObjID_BitmapMask: s = "U16"; break;
                case ePropertyID.Slider_ObjID_NineBackGround: s = "U16"; break;
                case ePropertyID.Slider_ObjID_NineButton: s = "U16"; break;
                case ePropertyID.Slider_ObjID_NineForeGround: s = "U16"; break;
                case ePropertyID.Slider_Offset: s = "S16"; break;
                case ePropertyID.Slider_Origin: s = "U8"; break;
                case ePropertyID.Slider_TrackSize: s = "U16"; break;
                case ePropertyID.Slider_Style: s = "U8"; break;
                case ePropertyID.Slider_Value: s = "S16"; break;
                case ePropertyID.StoryBoard_Duration: s = "U16"; break;
                case ePropertyID.StoryBoard_Loops: s = "U16"; break;
                case ePropertyID.StrokePad_ColorB: s = "U8"; break;
                case ePropertyID.StrokePad_ColorG: s = "U8"; break;
                case ePropertyID.StrokePad_ColorR: s = "U8"; break;
                case ePropertyID.StrokePad_StrokeColorB: s = "U8"; break;
                case ePropertyID.StrokePad_StrokeColorG: s = "U8"; break;
                case ePropertyID.StrokePad_StrokeColorR: s = "U8"; break;
                // TextDataSet's default is "Text", while DataSet's default is "Number".
                case ePropertyID.TextDataSet_DefaultValue: s = "Text"; break;
                case ePropertyID.TextDataSet_Length: s = "U16"; break;
                case ePropertyID.TextDataSet_Mode: s = "U8"; break;
                case ePropertyID.TraceBinding_TraceSlot: s = "U8"; break;
                case ePropertyID.TraceBinding_Value: s = "S16"; break;
                // Condition_Value is "U8" in both its native and storage forms.
                case ePropertyID.Condition_Value: s = "U8"; break;
                case ePropertyID.VisualBitmap_Source: s = "U16"; break;
                case ePropertyID.StringValue_Value: s = "Text"; break;
                case ePropertyID.U8Value_Value: s = "U8"; break;
                case ePropertyID.U16Value_Value: s = "U16"; break;
                case ePropertyID.S16Value_Value: s = "S16"; break;
                case ePropertyID.Axis_BarPadding: s = "U8"; break;
                case ePropertyID.Axis_DecimalPlaces: s = "U8"; break;
                case ePropertyID.Axis_ForegroundB: s = "U8"; break;
                case ePropertyID.Axis_ForegroundG: s = "U8"; break;
                case ePropertyID.Axis_ForegroundR: s = "U8"; break;
                // The axis label increment is "Number", like the axis min and max.
                case ePropertyID.Axis_LabelIncrement: s = "Number"; break;
                case ePropertyID.Axis_TickLength: s = "U16"; break;
                case ePropertyID.Axis_LabelDataset: s = "U16"; break;
                case ePropertyID.Axis_LabelFrequency: s = "U16"; break;
                case ePropertyID.Axis_Dock: s = "U8"; break;
                case ePropertyID.Axis_FillType: s = "U8"; break;
                case ePropertyID.Axis_FontObject: s = "U16"; break;
                case ePropertyID.Axis_FontSize: s = "U16"; break;
                case ePropertyID.Axis_MaxValue: s = "Number"; break;
                case ePropertyID.Axis_MinValue: s = "Number"; break;
                case ePropertyID.Axis_Mode: s = "U8"; break;
                // Orientation is eAxisType natively and "U8" here.
                case ePropertyID.Axis_Orientation: s = "U8"; break;
                case ePropertyID.Axis_Size: s = "U16"; break;
                case ePropertyID.Animation_CurrentBitmap: s = "U16"; break;
                case ePropertyID.Animation_Loops: s = "U16"; break;
                case ePropertyID.Animation_Master: s = "U16"; break;
                // Animation_MasterMode is an enum natively and "U8" here.
                case ePropertyID.Animation_MasterMode: s = "U8"; break;
                case ePropertyID.BarPlot_AutoWidth: s = "U8"; break;
                case ePropertyID.BarPlot_B: s = "U8"; break;
                case ePropertyID.BarPlot_G: s = "U8"; break;
                case ePropertyID.BarPlot_PreferedWidth: s = "U16"; break;
                case ePropertyID.BarPlot_R: s = "U8"; break;
                case ePropertyID.LinePlot_B: s = "U8"; break;
                case ePropertyID.LinePlot_G: s = "U8"; break;
                case ePropertyID.LinePlot_R: s = "U8"; break;
                // Last entry; any ePropertyID member after this point in the enum would get
                // "#ERROR#" unless a case is added.
                case ePropertyID.VisualBitmap_SourceIndex: s = "U16"; break;
            }
            // Returns the tag or the "#ERROR#" sentinel.
            return s;
        }
        /// <summary>
        /// Returns the C type without enum names: the same text as GetNativeType, except that
        /// enum-typed properties become "uint8_t". This lines each row up with GetDataType's tag,
        /// so "U8" pairs with uint8_t, "U16" with uint16_t, "S16" with int16_t, "Text" with
        /// "gtt_text " and "Number" with gtt_number.
        /// </summary>
        public static string GetBaseDataType(ePropertyID prop)
        {
            // Unmatched properties again produce "#ERROR#".
            string s = "#ERROR#";
            // Same member order as the other switches.
            switch (prop)
            {
                case ePropertyID.BasePlot_DataSource: s = "uint16_t"; break;
                case ePropertyID.BasePlot_HorizontalAxis: s = "uint16_t"; break;
                case ePropertyID.BasePlot_VerticalAxis: s = "uint16_t"; break;
                case ePropertyID.Button_BackgroundB: s = "uint8_t"; break;
                case ePropertyID.Button_BackgroundG: s = "uint8_t"; break;
                case ePropertyID.Button_BackgroundR: s = "uint8_t"; break;
                case ePropertyID.Button_ButtonGroup: s = "uint16_t"; break;
                // Button_ButtonType drops its enum name and becomes uint8_t here.
                case ePropertyID.Button_ButtonType: s = "uint8_t"; break;
                case ePropertyID.Button_CornerRadius: s = "uint16_t"; break;
                case ePropertyID.Button_DisabledB: s = "uint8_t"; break;
                case ePropertyID.Button_DisabledBitmap: s = "uint16_t"; break;
                case ePropertyID.Button_DisabledG: s = "uint8_t"; break;
                case ePropertyID.Button_DisabledR: s = "uint8_t"; break;
                case ePropertyID.Button_DownB: s = "uint8_t"; break;
                case ePropertyID.Button_DownBitmap: s = "uint16_t"; break;
                case ePropertyID.Button_DownG: s = "uint8_t"; break;
                case ePropertyID.Button_DownR: s = "uint8_t"; break;
                case ePropertyID.Button_FocusBitmap: s = "uint16_t"; break;
                case ePropertyID.Button_FontObject: s = "uint16_t"; break;
                case ePropertyID.Button_FontSize: s = "uint8_t"; break;
                case ePropertyID.Button_ForegroundB: s = "uint8_t"; break;
                case ePropertyID.Button_ForegroundG: s = "uint8_t"; break;
                case ePropertyID.Button_ForegroundR: s = "uint8_t"; break;
                // Button_State, eButtonState natively, becomes uint8_t.
                case ePropertyID.Button_State: s = "uint8_t"; break;
                // Keeps the trailing space seen in GetNativeType's text entries.
                case ePropertyID.Button_Text: s = "gtt_text "; break;
                case ePropertyID.Button_UpBitmap: s = "uint16_t"; break;
                case ePropertyID.DataSet_DataCount: s = "uint16_t"; break;
                // Number-valued properties keep gtt_number; only enum types are replaced.
                case ePropertyID.DataSet_DefaultValue: s = "gtt_number"; break;
                case ePropertyID.DataSet_Length: s = "uint16_t"; break;
                case ePropertyID.DataSet_Mode: s = "uint8_t"; break;
                case ePropertyID.GTT25Gauge_AnimationSpeed: s = "uint16_t"; break;
                case ePropertyID.GTT25Gauge_BackgroundB: s = "uint8_t"; break;
                case ePropertyID.GTT25Gauge_BackgroundG: s = "uint8_t"; break;
                case ePropertyID.GTT25Gauge_BackgroundImage: s = "gtt_text "; break;
                case ePropertyID.GTT25Gauge_BackgroundR: s = "uint8_t"; break;
                case ePropertyID.GTT25Gauge_BaseRadius: s = "uint8_t"; break;
                case ePropertyID.GTT25Gauge_EndAngle: s = "int16_t"; break;
                case ePropertyID.GTT25Gauge_LabelB: s = "uint8_t"; break;
                case ePropertyID.GTT25Gauge_LabelFontObject: s = "uint16_t"; break;
                case ePropertyID.GTT25Gauge_LabelFontSize: s = "uint16_t"; break;
                case ePropertyID.GTT25Gauge_LabelG: s = "uint8_t"; break;
                case ePropertyID.GTT25Gauge_LabelHeight: s = "uint16_t"; break;
                case ePropertyID.GTT25Gauge_LabelLeft: s = "uint16_t"; break;
                case ePropertyID.GTT25Gauge_LabelR: s = "uint8_t"; break;
                case ePropertyID.GTT25Gauge_LabelText: s = "gtt_text "; break;
                case ePropertyID.GTT25Gauge_LabelTop: s = "uint16_t"; break;
                case ePropertyID.GTT25Gauge_LabelWidth: s = "uint16_t"; break;
                case ePropertyID.GTT25Gauge_MaxValue: s = "int16_t"; break;
                case ePropertyID.GTT25Gauge_MinValue: s = "int16_t"; break;
                case ePropertyID.GTT25Gauge_NeedleColorB: s = "uint8_t"; break;
                case ePropertyID.GTT25Gauge_NeedleColorG: s = "uint8_t"; break;
                case ePropertyID.GTT25Gauge_NeedleColorR: s = "uint8_t"; break;
                case ePropertyID.GTT25Gauge_NeedleEndRadius: s = "int16_t"; break;
                // Needle location and mode enums become uint8_t.
                case ePropertyID.GTT25Gauge_NeedleLocation: s = "uint8_t"; break;
                case ePropertyID.GTT25Gauge_NeedleMode: s = "uint8_t"; break;
                case ePropertyID.GTT25Gauge_NeedleStartRadius: s = "int16_t"; break;
                case ePropertyID.GTT25Gauge_NeedleWidth: s = "uint8_t"; break;
                case ePropertyID.GTT25Gauge_NeedleWidthTip: s = "uint8_t"; break;
                case ePropertyID.GTT25Gauge_NeedleX: s = "int16_t"; break;
                case ePropertyID.GTT25Gauge_NeedleY: s = "int16_t"; break;
                case ePropertyID.GTT25Gauge_StartAngle: s = "int16_t"; break;
                case ePropertyID.GTT25Gauge_Value: s = "int16_t"; break;
                case ePropertyID.GTT25BaseObject_Protected: s = "uint8_t"; break;
                case ePropertyID.GTT25VisualObject_CanFocus: s = "uint8_t"; break;
                // Enabled's eOnOff becomes uint8_t.
                case ePropertyID.GTT25VisualObject_Enabled: s = "uint8_t"; break;
                case ePropertyID.GTT25VisualObject_HasFocus: s = "uint8_t"; break;
                case ePropertyID.GTT25VisualObject_Height: s = "uint16_t"; break;
                case ePropertyID.GTT25VisualObject_Invalidated: s = "uint8_t"; break;
                case ePropertyID.GTT25VisualObject_Left: s = "int16_t"; break;
                case ePropertyID.GTT25VisualObject_Top: s = "int16_t"; break;
                case ePropertyID.GTT25VisualObject_Width: s = "uint16_t"; break;
                case ePropertyID.GraphChart_BackgroundB: s = "uint8_t"; break;
                case ePropertyID.GraphChart_BackgroundBitmap: s = "uint16_t"; break;
                case ePropertyID.GraphChart_BackgroundG: s = "uint8_t"; break;
                case ePropertyID.GraphChart_BackgroundR: s = "uint8_t"; break;
                case ePropertyID.GraphChart_ChildListObject: s = "uint16_t"; break;
                case ePropertyID.GTTModule_Backlight: s = "uint8_t"; break;
                case ePropertyID.GTTModule_CurrentScreen: s = "gtt_text "; break;
                case ePropertyID.Label_BackgroundB: s = "uint8_t"; break;
                case ePropertyID.Label_BackgroundG: s = "uint8_t"; break;
                case ePropertyID.Label_BackgroundR: s = "uint8_t"; break;
                case ePropertyID.Label_FontObject: s = "uint16_t"; break;
                case ePropertyID.Label_FontSize: s = "uint16_t"; break;
                case ePropertyID.Label_ForegroundB: s = "uint8_t"; break;
                case ePropertyID.Label_ForegroundG: s = "uint8_t"; break;
                case ePropertyID.Label_ForegroundR: s = "uint8_t"; break;
                // Grayscale and both alignment enums on Label become uint8_t.
                case ePropertyID.Label_Grayscale: s = "uint8_t"; break;
                case ePropertyID.Label_HAlign: s = "uint8_t"; break;
                case ePropertyID.Label_ObjID_Background: s = "uint16_t"; break;
                case ePropertyID.Label_Text: s = "gtt_text "; break;
                case ePropertyID.Label_VAlign: s = "uint8_t"; break;
                case ePropertyID.Rectangle_BackgroundB: s = "uint8_t"; break;
                case ePropertyID.Rectangle_BackgroundG: s = "uint8_t"; break;
                case ePropertyID.Rectangle_BackgroundR: s = "uint8_t"; break;
                case ePropertyID.Slider_ButtonB: s = "uint8_t"; break;
                case ePropertyID.Slider_ButtonG: s = "uint8_t"; break;
                case ePropertyID.Slider_ButtonHeight: s = "uint16_t"; break;
                case ePropertyID.Slider_ButtonR: s = "uint8_t"; break;
                case ePropertyID.Slider_ButtonWidth: s = "uint16_t"; break;
                // Slider's eOnOff switches become uint8_t.
                case ePropertyID.Slider_DrawButton: s = "uint8_t"; break;
                case ePropertyID.Slider_PadButton: s = "uint8_t"; break;
                case ePropertyID.Slider_Direction: s = "uint8_t"; break;
                case ePropertyID.Slider_EnableTouch: s = "uint8_t"; break;
                case ePropertyID.Slider_BackgroundB: s = "uint8_t"; break;
                case ePropertyID.Slider_BackgroundG: s = "uint8_t"; break;
                case ePropertyID.Slider_BackgroundR: s = "uint8_t"; break;
                case ePropertyID.Slider_ForegroundB: s = "uint8_t"; break;
                case ePropertyID.Slider_ForegroundG: s = "uint8_t"; break;
                case ePropertyID.Slider_ForegroundR: s = "uint8_t"; break;
                case ePropertyID.Slider_LabelFontObject: s = "uint16_t"; break;
                case ePropertyID.Slider_LabelFontSize: s = "uint16_t"; break;
                case ePropertyID.Slider_LabelB: s = "uint8_t"; break;
                case ePropertyID.Slider_LabelG: s = "uint8_t"; break;
                case ePropertyID.Slider_LabelOnButton: s = "uint8_t"; break;
                case ePropertyID.Slider_LabelR: s = "uint8_t"; break;
                case ePropertyID.Slider_LabelText: s = "gtt_text "; break;
                case ePropertyID.Slider_Maximum: s = "int16_t"; break;
                case ePropertyID.Slider_Minimum: s = "int16_t"; break;
                case ePropertyID.Slider_ObjID_BitmapBackGround: s = "uint16_t"; break;
                case ePropertyID.Slider_ObjID_BitmapButton: s = "uint16_t"; break;
                case ePropertyID.Slider_ObjID_BitmapForeGround: s = "uint16_t"; break;
                case ePropertyID.Slider_ObjID_Background: s = "uint16_t"; break;
                case ePropertyID.Slider_ObjID_BitmapMask: s = "uint16_t"; break;
                case ePropertyID.Slider_ObjID_NineBackGround: s = "uint16_t"; break;
                case ePropertyID.Slider_ObjID_NineButton: s = "uint16_t"; break;
                case ePropertyID.Slider_ObjID_NineForeGround: s = "uint16_t"; break;
                case ePropertyID.Slider_Offset: s = "int16_t"; break;
                // Slider origin and style enums become uint8_t.
                case ePropertyID.Slider_Origin: s = "uint8_t"; break;
                case ePropertyID.Slider_TrackSize: s = "uint16_t"; break;
                case ePropertyID.Slider_Style: s = "uint8_t"; break;
                case ePropertyID.Slider_Value: s = "int16_t"; break;
                case ePropertyID.StoryBoard_Duration: s = "uint16_t"; break;
                case ePropertyID.StoryBoard_Loops: s = "uint16_t"; break;
                case ePropertyID.StrokePad_ColorB: s = "uint8_t"; break;
                case ePropertyID.StrokePad_ColorG: s = "uint8_t"; break;
                case ePropertyID.StrokePad_ColorR: s = "uint8_t"; break;
                case ePropertyID.StrokePad_StrokeColorB: s = "uint8_t"; break;
                case ePropertyID.StrokePad_StrokeColorG: s = "uint8_t"; break;
                case ePropertyID.StrokePad_StrokeColorR: s = "uint8_t"; break;
                case ePropertyID.TextDataSet_DefaultValue: s = "gtt_text "; break;
                case ePropertyID.TextDataSet_Length: s = "uint16_t"; break;
                // TextDataSet_Mode, like DataSet_Mode, becomes uint8_t.
                case ePropertyID.TextDataSet_Mode: s = "uint8_t"; break;
                case ePropertyID.TraceBinding_TraceSlot: s = "uint8_t"; break;
                case ePropertyID.TraceBinding_Value: s = "int16_t"; break;
                case ePropertyID.Condition_Value: s = "uint8_t"; break;
                case ePropertyID.VisualBitmap_Source: s = "uint16_t"; break;
                case ePropertyID.StringValue_Value: s = "gtt_text "; break;
                case ePropertyID.U8Value_Value: s = "uint8_t"; break;
                case ePropertyID.U16Value_Value: s = "uint16_t"; break;
                case ePropertyID.S16Value_Value: s = "int16_t"; break;
                case ePropertyID.Axis_BarPadding: s = "uint8_t"; break;
                case ePropertyID.Axis_DecimalPlaces: s = "uint8_t"; break;
                case ePropertyID.Axis_ForegroundB: s = "uint8_t"; break;
                case ePropertyID.Axis_ForegroundG: s = "uint8_t"; break;
                case ePropertyID.Axis_ForegroundR: s = "uint8_t"; break;
                // Axis numbers stay gtt_number.
                case ePropertyID.Axis_LabelIncrement: s = "gtt_number"; break;
                case ePropertyID.Axis_TickLength: s = "uint16_t"; break;
                case ePropertyID.Axis_LabelDataset: s = "uint16_t"; break;
                case ePropertyID.Axis_LabelFrequency: s = "uint16_t"; break;
                // Axis Dock, FillType, Mode and Orientation enums all become uint8_t here.
                case ePropertyID.Axis_Dock: s = "uint8_t"; break;
                case ePropertyID.Axis_FillType: s = "uint8_t"; break;
                case ePropertyID.Axis_FontObject: s = "uint16_t"; break;
                case ePropertyID.Axis_FontSize: s = "uint16_t"; break;
                case ePropertyID.Axis_MaxValue: s = "gtt_number"; break;
                case ePropertyID.Axis_MinValue: s = "gtt_number"; break;
                case ePropertyID.Axis_Mode: s = "uint8_t"; break;
                case ePropertyID.Axis_Orientation: s = "uint8_t"; break;
                case ePropertyID.Axis_Size: s = "uint16_t"; break;
                case ePropertyID.Animation_CurrentBitmap: s = "uint16_t"; break;
                case ePropertyID.Animation_Loops: s = "uint16_t"; break;
                case ePropertyID.Animation_Master: s = "uint16_t"; break;
                // Animation_MasterMode becomes uint8_t.
                case ePropertyID.Animation_MasterMode: s = "uint8_t"; break;
                // BarPlot_AutoWidth, an eOnOff, becomes uint8_t.
                case ePropertyID.BarPlot_AutoWidth: s = "uint8_t"; break;
                case ePropertyID.BarPlot_B: s = "uint8_t"; break;
                case ePropertyID.BarPlot_G: s = "uint8_t"; break;
                case ePropertyID.BarPlot_PreferedWidth: s = "uint16_t"; break;
                case ePropertyID.BarPlot_R: s = "uint8_t"; break;
                case ePropertyID.LinePlot_B: s = "uint8_t"; break;
                case ePropertyID.LinePlot_G: s = "uint8_t"; break;
                case ePropertyID.LinePlot_R: s = "uint8_t"; break;
                // Last entry, with the same value as in GetNativeType.
                case ePropertyID.VisualBitmap_SourceIndex: s = "uint16_t"; break;
            }
            // Returns the base type or the "#ERROR#" sentinel.
            return s;
        }
        /// <summary>
        /// Returns the C enum constant name for the property. Most entries are "ePropertyID_"
        /// followed by the C# member name. The GTT25Gauge, GTT25BaseObject and GTT25VisualObject
        /// members lose their "GTT25" prefix, so the result cannot be built from ToString() alone.
        /// Unlisted values give "#ERROR#".
        /// </summary>
        public static string GetPropID(ePropertyID prop)
        {
            // An unmapped property yields "#ERROR#", which is not a valid C identifier.
            string s = "#ERROR#";
            // The case order matches the three type lookups.
            switch (prop)
            {
                // Direct form: BasePlot_DataSource becomes "ePropertyID_" + "BasePlot_DataSource".
                case ePropertyID.BasePlot_DataSource: s = "ePropertyID_BasePlot_DataSource"; break;
                case ePropertyID.BasePlot_HorizontalAxis: s = "ePropertyID_BasePlot_HorizontalAxis"; break;
                case ePropertyID.BasePlot_VerticalAxis: s = "ePropertyID_BasePlot_VerticalAxis"; break;
                case ePropertyID.Button_BackgroundB: s = "ePropertyID_Button_BackgroundB"; break;
                case ePropertyID.Button_BackgroundG: s = "ePropertyID_Button_BackgroundG"; break;
                case ePropertyID.Button_BackgroundR: s = "ePropertyID_Button_BackgroundR"; break;
                case ePropertyID.Button_ButtonGroup: s = "ePropertyID_Button_ButtonGroup"; break;
                case ePropertyID.Button_ButtonType: s = "ePropertyID_Button_ButtonType"; break;
                case ePropertyID.Button_CornerRadius: s = "ePropertyID_Button_CornerRadius"; break;
                case ePropertyID.Button_DisabledB: s = "ePropertyID_Button_DisabledB"; break;
                case ePropertyID.Button_DisabledBitmap: s = "ePropertyID_Button_DisabledBitmap"; break;
                case ePropertyID.Button_DisabledG: s = "ePropertyID_Button_DisabledG"; break;
                case ePropertyID.Button_DisabledR: s = "ePropertyID_Button_DisabledR"; break;
                case ePropertyID.Button_DownB: s = "ePropertyID_Button_DownB"; break;
                case ePropertyID.Button_DownBitmap: s = "ePropertyID_Button_DownBitmap"; break;
                case ePropertyID.Button_DownG: s = "ePropertyID_Button_DownG"; break;
                case ePropertyID.Button_DownR: s = "ePropertyID_Button_DownR"; break;
                case ePropertyID.Button_FocusBitmap: s = "ePropertyID_Button_FocusBitmap"; break;
                case ePropertyID.Button_FontObject: s = "ePropertyID_Button_FontObject"; break;
                case ePropertyID.Button_FontSize: s = "ePropertyID_Button_FontSize"; break;
                case ePropertyID.Button_ForegroundB: s = "ePropertyID_Button_ForegroundB"; break;
                case ePropertyID.Button_ForegroundG: s = "ePropertyID_Button_ForegroundG"; break;
                case ePropertyID.Button_ForegroundR: s = "ePropertyID_Button_ForegroundR"; break;
                case ePropertyID.Button_State: s = "ePropertyID_Button_State"; break;
                case ePropertyID.Button_Text: s = "ePropertyID_Button_Text"; break;
                case ePropertyID.Button_UpBitmap: s = "ePropertyID_Button_UpBitmap"; break;
                case ePropertyID.DataSet_DataCount: s = "ePropertyID_DataSet_DataCount"; break;
                case ePropertyID.DataSet_DefaultValue: s = "ePropertyID_DataSet_DefaultValue"; break;
                case ePropertyID.DataSet_Length: s = "ePropertyID_DataSet_Length"; break;
                case ePropertyID.DataSet_Mode: s = "ePropertyID_DataSet_Mode"; break;
                // The prefix is dropped here: GTT25Gauge_AnimationSpeed becomes
                // "ePropertyID_Gauge_AnimationSpeed", not "ePropertyID_GTT25Gauge_AnimationSpeed".
                case ePropertyID.GTT25Gauge_AnimationSpeed: s = "ePropertyID_Gauge_AnimationSpeed"; break;
                case ePropertyID.GTT25Gauge_BackgroundB: s = "ePropertyID_Gauge_BackgroundB"; break;
                case ePropertyID.GTT25Gauge_BackgroundG: s = "ePropertyID_Gauge_BackgroundG"; break;
                case ePropertyID.GTT25Gauge_BackgroundImage: s = "ePropertyID_Gauge_BackgroundImage"; break;
                case ePropertyID.GTT25Gauge_BackgroundR: s = "ePropertyID_Gauge_BackgroundR"; break;
                case ePropertyID.GTT25Gauge_BaseRadius: s = "ePropertyID_Gauge_BaseRadius"; break;
                case ePropertyID.GTT25Gauge_EndAngle: s = "ePropertyID_Gauge_EndAngle"; break;
                case ePropertyID.GTT25Gauge_LabelB: s = "ePropertyID_Gauge_LabelB"; break;
                case ePropertyID.GTT25Gauge_LabelFontObject: s = "ePropertyID_Gauge_LabelFontObject"; break;
                case ePropertyID.GTT25Gauge_LabelFontSize: s = "ePropertyID_Gauge_LabelFontSize"; break;
                case ePropertyID.GTT25Gauge_LabelG: s = "ePropertyID_Gauge_LabelG"; break;
                case ePropertyID.GTT25Gauge_LabelHeight: s = "ePropertyID_Gauge_LabelHeight"; break;
                case ePropertyID.GTT25Gauge_LabelLeft: s = "ePropertyID_Gauge_LabelLeft"; break;
                case ePropertyID.GTT25Gauge_LabelR: s = "ePropertyID_Gauge_LabelR"; break;
                case ePropertyID.GTT25Gauge_LabelText: s = "ePropertyID_Gauge_LabelText"; break;
                case ePropertyID.GTT25Gauge_LabelTop: s = "ePropertyID_Gauge_LabelTop"; break;
                case ePropertyID.GTT25Gauge_LabelWidth: s = "ePropertyID_Gauge_LabelWidth"; break;
                case ePropertyID.GTT25Gauge_MaxValue: s = "ePropertyID_Gauge_MaxValue"; break;
                case ePropertyID.GTT25Gauge_MinValue: s = "ePropertyID_Gauge_MinValue"; break;
                case ePropertyID.GTT25Gauge_NeedleColorB: s = "ePropertyID_Gauge_NeedleColorB"; break;
                case ePropertyID.GTT25Gauge_NeedleColorG: s = "ePropertyID_Gauge_NeedleColorG"; break;
                case ePropertyID.GTT25Gauge_NeedleColorR: s = "ePropertyID_Gauge_NeedleColorR"; break;
                case ePropertyID.GTT25Gauge_NeedleEndRadius: s = "ePropertyID_Gauge_NeedleEndRadius"; break;
                case ePropertyID.GTT25Gauge_NeedleLocation: s = "ePropertyID_Gauge_NeedleLocation"; break;
                case ePropertyID.GTT25Gauge_NeedleMode: s = "ePropertyID_Gauge_NeedleMode"; break;
                case ePropertyID.GTT25Gauge_NeedleStartRadius: s = "ePropertyID_Gauge_NeedleStartRadius"; break;
                case ePropertyID.GTT25Gauge_NeedleWidth: s = "ePropertyID_Gauge_NeedleWidth"; break;
                case ePropertyID.GTT25Gauge_NeedleWidthTip: s = "ePropertyID_Gauge_NeedleWidthTip"; break;
                case ePropertyID.GTT25Gauge_NeedleX: s = "ePropertyID_Gauge_NeedleX"; break;
                case ePropertyID.GTT25Gauge_NeedleY: s = "ePropertyID_Gauge_NeedleY"; break;
                case ePropertyID.GTT25Gauge_StartAngle: s = "ePropertyID_Gauge_StartAngle"; break;
                case ePropertyID.GTT25Gauge_Value: s = "ePropertyID_Gauge_Value"; break;
                // GTT25BaseObject_Protected becomes "ePropertyID_BaseObject_Protected", again
                // without "GTT25".
                case ePropertyID.GTT25BaseObject_Protected: s = "ePropertyID_BaseObject_Protected"; break;
                // Every GTT25VisualObject member becomes "ePropertyID_VisualObject_" plus its
                // suffix.
                case ePropertyID.GTT25VisualObject_CanFocus: s = "ePropertyID_VisualObject_CanFocus"; break;
                case ePropertyID.GTT25VisualObject_Enabled: s = "ePropertyID_VisualObject_Enabled"; break;
                case ePropertyID.GTT25VisualObject_HasFocus: s = "ePropertyID_VisualObject_HasFocus"; break;
                case ePropertyID.GTT25VisualObject_Height: s = "ePropertyID_VisualObject_Height"; break;
                case ePropertyID.GTT25VisualObject_Invalidated: s = "ePropertyID_VisualObject_Invalidated"; break;
                case ePropertyID.GTT25VisualObject_Left: s = "ePropertyID_VisualObject_Left"; break;
                case ePropertyID.GTT25VisualObject_Top: s = "ePropertyID_VisualObject_Top"; break;
                case ePropertyID.GTT25VisualObject_Width: s = "ePropertyID_VisualObject_Width"; break;
                case ePropertyID.GraphChart_BackgroundB: s = "ePropertyID_GraphChart_BackgroundB"; break;
                case ePropertyID.GraphChart_BackgroundBitmap: s = "ePropertyID_GraphChart_BackgroundBitmap"; break;
                case ePropertyID.GraphChart_BackgroundG: s = "ePropertyID_GraphChart_BackgroundG"; break;
                case ePropertyID.GraphChart_BackgroundR: s = "ePropertyID_GraphChart_BackgroundR"; break;
                case ePropertyID.GraphChart_ChildListObject: s = "ePropertyID_GraphChart_ChildListObject"; break;
                // GTTModule keeps its full name; only the "GTT25" prefix is removed, so
                // "ePropertyID_GTTModule_Backlight" is emitted unchanged.
                case ePropertyID.GTTModule_Backlight: s = "ePropertyID_GTTModule_Backlight"; break;
                case ePropertyID.GTTModule_CurrentScreen: s = "ePropertyID_GTTModule_CurrentScreen"; break;
                case ePropertyID.Label_BackgroundB: s = "ePropertyID_Label_BackgroundB"; break;
                case ePropertyID.Label_BackgroundG: s = "ePropertyID_Label_BackgroundG"; break;
                case ePropertyID.Label_BackgroundR: s = "ePropertyID_Label_BackgroundR"; break;
                case ePropertyID.Label_FontObject: s = "ePropertyID_Label_FontObject"; break;
                case ePropertyID.Label_FontSize: s = "ePropertyID_Label_FontSize"; break;
                case ePropertyID.Label_ForegroundB: s = "ePropertyID_Label_ForegroundB"; break;
                case ePropertyID.Label_ForegroundG: s = "ePropertyID_Label_ForegroundG"; break;
                case ePropertyID.Label_ForegroundR: s = "ePropertyID_Label_ForegroundR"; break;
                case ePropertyID.Label_Grayscale: s = "ePropertyID_Label_Grayscale"; break;
                case ePropertyID.Label_HAlign: s = "ePropertyID_Label_HAlign"; break;
                case ePropertyID.Label_ObjID_Background: s = "ePropertyID_Label_ObjID_Background"; break;
                case ePropertyID.Label_Text: s = "ePropertyID_Label_Text"; break;
                case ePropertyID.Label_VAlign: s = "ePropertyID_Label_VAlign"; break;
                case ePropertyID.Rectangle_BackgroundB: s = "ePropertyID_Rectangle_BackgroundB"; break;
                case ePropertyID.Rectangle_BackgroundG: s = "ePropertyID_Rectangle_BackgroundG"; break;
                case ePropertyID.Rectangle_BackgroundR: s = "ePropertyID_Rectangle_BackgroundR"; break;
                case ePropertyID.Slider_ButtonB: s = "ePropertyID_Slider_ButtonB"; break;
                case ePropertyID.Slider_ButtonG: s = "ePropertyID_Slider_ButtonG"; break;
                case ePropertyID.Slider_ButtonHeight: s = "ePropertyID_Slider_ButtonHeight"; break;
                case ePropertyID.Slider_ButtonR: s = "ePropertyID_Slider_ButtonR"; break;
                case ePropertyID.Slider_ButtonWidth: s = "ePropertyID_Slider_ButtonWidth"; break;
                case ePropertyID.Slider_DrawButton: s = "ePropertyID_Slider_DrawButton"; break;
                case ePropertyID.Slider_PadButton: s = "ePropertyID_Slider_PadButton"; break;
                case ePropertyID.Slider_Direction: s = "ePropertyID_Slider_Direction"; break;
                case ePropertyID.Slider_EnableTouch: s = "ePropertyID_Slider_EnableTouch"; break;
                case ePropertyID.Slider_BackgroundB: s = "ePropertyID_Slider_BackgroundB"; break;
                case ePropertyID.Slider_BackgroundG: s = "ePropertyID_Slider_BackgroundG"; break;
                case ePropertyID.Slider_BackgroundR: s = "ePropertyID_Slider_BackgroundR"; break;
                case ePropertyID.Slider_ForegroundB: s = "ePropertyID_Slider_ForegroundB"; break;
                case ePropertyID.Slider_ForegroundG: s = "ePropertyID_Slider_ForegroundG"; break;
                case ePropertyID.Slider_ForegroundR: s = "ePropertyID_Slider_ForegroundR"; break;
                case ePropertyID.Slider_LabelFontObject: s = "ePropertyID_Slider_LabelFontObject"; break;
                case ePropertyID.Slider_LabelFontSize: s = "ePropertyID_Slider_LabelFontSize"; break;
                case ePropertyID.Slider_LabelB: s = "ePropertyID_Slider_LabelB"; break;
                case ePropertyID.Slider_LabelG: s = "ePropertyID_Slider_LabelG"; break;
                case ePropertyID.Slider_LabelOnButton: s = "ePropertyID_Slider_LabelOnButton"; break;
                case ePropertyID.Slider_LabelR: s = "ePropertyID_Slider_LabelR"; break;
                case ePropertyID.Slider_LabelText: s = "ePropertyID_Slider_LabelText"; break;
                case ePropertyID.Slider_Maximum: s = "ePropertyID_Slider_Maximum"; break;
                case ePropertyID.Slider_Minimum: s = "ePropertyID_Slider_Minimum"; break;
                // Slider ObjID names keep their mixed-case parts such as "BackGround" exactly,
                // since the emitted identifier has to match character for character.
                case ePropertyID.Slider_ObjID_BitmapBackGround: s = "ePropertyID_Slider_ObjID_BitmapBackGround"; break;
                case ePropertyID.Slider_ObjID_BitmapButton: s = "ePropertyID_Slider_ObjID_BitmapButton"; break;
                case ePropertyID.Slider_ObjID_BitmapForeGround: s = "ePropertyID_Slider_ObjID_BitmapForeGround"; break;
                case ePropertyID.Slider_ObjID_Background: s = "ePropertyID_Slider_ObjID_Background"; break;
                case ePropertyID.Slider_ObjID_BitmapMask: s = "ePropertyID_Slider_ObjID_BitmapMask"; break;
                case ePropertyID.Slider_ObjID_NineBackGround: s = "ePropertyID_Slider_ObjID_NineBackGround"; break;
                case ePropertyID.Slider_ObjID_NineButton: s = "ePropertyID_Slider_ObjID_NineButton"; break;
                case ePropertyID.Slider_ObjID_NineForeGround: s = "ePropertyID_Slider_ObjID_NineForeGround"; break;
                case ePropertyID.Slider_Offset: s = "ePropertyID_Slider_Offset"; break;
                case ePropertyID.Slider_Origin: s = "ePropertyID_Slider_Origin"; break;
                case ePropertyID.Slider_TrackSize: s = "ePropertyID_Slider_TrackSize"; break;
                case ePropertyID.Slider_Style: s = "ePropertyID_Slider_Style"; break;
                case ePropertyID.Slider_Value: s = "ePropertyID_Slider_Value"; break;
                case ePropertyID.StoryBoard_Duration: s = "ePropertyID_StoryBoard_Duration"; break;
                case ePropertyID.StoryBoard_Loops: s = "ePropertyID_StoryBoard_Loops"; break;
                case ePropertyID.StrokePad_ColorB: s = "ePropertyID_StrokePad_ColorB"; break;
                case ePropertyID.StrokePad_ColorG: s = "ePropertyID_StrokePad_ColorG"; break;
                case ePropertyID.StrokePad_ColorR: s = "ePropertyID_StrokePad_ColorR"; break;
                case ePropertyID.StrokePad_StrokeColorB: s = "ePropertyID_StrokePad_StrokeColorB"; break;
                case ePropertyID.StrokePad_StrokeColorG: s = "ePropertyID_StrokePad_StrokeColorG"; break;
                case ePropertyID.StrokePad_StrokeColorR: s = "ePropertyID_StrokePad_StrokeColorR"; break;
                case ePropertyID.TextDataSet_DefaultValue: s = "ePropertyID_TextDataSet_DefaultValue"; break;
                case ePropertyID.TextDataSet_Length: s = "ePropertyID_TextDataSet_Length"; break;
                case ePropertyID.TextDataSet_Mode: s = "ePropertyID_TextDataSet_Mode"; break;
                case ePropertyID.TraceBinding_TraceSlot: s = "ePropertyID_TraceBinding_TraceSlot"; break;
                case ePropertyID.TraceBinding_Value: s = "ePropertyID_TraceBinding_Value"; break;
                // The remaining members use the direct "ePropertyID_" + member name form.
                case ePropertyID.Condition_Value: s = "ePropertyID_Condition_Value"; break;
                case ePropertyID.VisualBitmap_Source: s = "ePropertyID_VisualBitmap_Source"; break;
                case ePropertyID.StringValue_Value: s = "ePropertyID_StringValue_Value"; break;
                case ePropertyID.U8Value_Value: s = "ePropertyID_U8Value_Value"; break;
                case ePropertyID.U16Value_Value: s = "ePropertyID_U16Value_Value"; break;
                case ePropertyID.S16Value_Value: s = "ePropertyID_S16Value_Value"; break;
                case ePropertyID.Axis_BarPadding: s = "ePropertyID_Axis_BarPadding"; break;
                case ePropertyID.Axis_DecimalPlaces: s = "ePropertyID_Axis_DecimalPlaces"; break;
                case ePropertyID.Axis_ForegroundB: s = "ePropertyID_Axis_ForegroundB"; break;
                case ePropertyID.Axis_ForegroundG: s = "ePropertyID_Axis_ForegroundG"; break;
                case ePropertyID.Axis_ForegroundR: s = "ePropertyID_Axis_ForegroundR"; break;
                case ePropertyID.Axis_LabelIncrement: s = "ePropertyID_Axis_LabelIncrement"; break;
                case ePropertyID.Axis_TickLength: s = "ePropertyID_Axis_TickLength"; break;
                case ePropertyID.Axis_LabelDataset: s = "ePropertyID_Axis_LabelDataset"; break;
                case ePropertyID.Axis_LabelFrequency: s = "ePropertyID_Axis_LabelFrequency"; break;
                case ePropertyID.Axis_Dock: s = "ePropertyID_Axis_Dock"; break;
                case ePropertyID.Axis_FillType: s = "ePropertyID_Axis_FillType"; break;
                case ePropertyID.Axis_FontObject: s = "ePropertyID_Axis_FontObject"; break;
                case ePropertyID.Axis_FontSize: s = "ePropertyID_Axis_FontSize"; break;
                case ePropertyID.Axis_MaxValue: s = "ePropertyID_Axis_MaxValue"; break;
                case ePropertyID.Axis_MinValue: s = "ePropertyID_Axis_MinValue"; break;
                case ePropertyID.Axis_Mode: s = "ePropertyID_Axis_Mode"; break;
                case ePropertyID.Axis_Orientation: s = "ePropertyID_Axis_Orientation"; break;
                case ePropertyID.Axis_Size: s = "ePropertyID_Axis_Size"; break;
                case ePropertyID.Animation_CurrentBitmap: s = "ePropertyID_Animation_CurrentBitmap"; break;
                case ePropertyID.Animation_Loops: s = "ePropertyID_Animation_Loops"; break;
                case ePropertyID.Animation_Master: s = "ePropertyID_Animation_Master"; break;
                case ePropertyID.Animation_MasterMode: s = "ePropertyID_Animation_MasterMode"; break;
                case ePropertyID.BarPlot_AutoWidth: s = "ePropertyID_BarPlot_AutoWidth"; break;
                case ePropertyID.BarPlot_B: s = "ePropertyID_BarPlot_B"; break;
                case ePropertyID.BarPlot_G: s = "ePropertyID_BarPlot_G"; break;
                // The member's spelling is copied unchanged into the identifier.
                case ePropertyID.BarPlot_PreferedWidth: s = "ePropertyID_BarPlot_PreferedWidth"; break;
                case ePropertyID.BarPlot_R: s = "ePropertyID_BarPlot_R"; break;
                case ePropertyID.LinePlot_B: s = "ePropertyID_LinePlot_B"; break;
                case ePropertyID.LinePlot_G: s = "ePropertyID_LinePlot_G"; break;
                case ePropertyID.LinePlot_R: s = "ePropertyID_LinePlot_R"; break;
                // Last mapping; it follows the direct naming form.
                case ePropertyID.VisualBitmap_SourceIndex: s = "ePropertyID_VisualBitmap_SourceIndex"; break;
            }
            // Returns the identifier or the "#ERROR#" sentinel; this method also never returns
            // null.
            return s;
        }
    }
}
