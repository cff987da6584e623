namespace RALVAVEL
{
    /// <summary>
    /// gtt25 object types, sent by GTT25BaseObject_Create as a U16. The code states no values, so
    /// the members keep the order ObjectsGroup.Get lists them in.
    /// </summary>
    public enum eObjectType
    {
        GTT25BaseObject,
        GTT25VisualObject,
        GTT25Gauge,
        StrokePad,
        StoryBoard,
        Rectangle,
        Trigger,
        Condition,
        Label,
        Slider,
        DataBinding,
        NineSlice,
        Bitmap,
        Font,
        FileSystem,
        TraceBinding,
        EventGraph,
        Button,
        GTTModule,
        DataSet,
        ObjectList,
        Axis,
        BasePlot,
        LinePlot,
        BarPlot,
        GraphChart,
        VisualBitmap,
        Animation,
        TextDataSet,
        StringValue,
        U8Value,
        U16Value,
        S16Value,
    }
}
