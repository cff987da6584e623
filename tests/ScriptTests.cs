/*
 * Drives ScriptWriter over a StringWriter the way project elements do and compares the written
 * script lines. The calls covered are object property and event calls, font caching, older group
 * commands and touch regions, along with the documentation entries ScriptWriter returns for
 * properties and methods. Each call writes its line at once, so the expected arrays follow call
 * order.
 */
using System;
using System.IO;
using System.Linq;
using RALVAVEL;
using RALVAVEL.Script;
using Xunit;

/// <summary>
/// Writes start-up script text through RALVAVEL.Script.ScriptWriter the way the designer's
/// elements (RALVAVEL.Project.Common) call it, and checks the lines.
/// </summary>
public class ScriptTests
{
    static string[] Lines(StringWriter text)
    {
        // Splitting on Environment.NewLine and dropping empty entries compares lines regardless of
        // a trailing line break.
        return text.ToString().Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);
    }

    [Fact]
    public void SliderInitCodeAsGuiBasicSlider25WritesIt()
    {
        var text = new StringWriter();
        var script = new ScriptWriter(text);

        // Get(12) only binds the object ID; it writes nothing, as the first expected line comes
        // from BeginUpdate.
        var sld = script.Objects.Slider.Get(12);
        sld.BeginUpdate();
        // Each setter writes one SetProperty line whose width follows the value: On becomes U8 1,
        // Left and Value S16, an object ID U16. Left is written as GTT25VisualObject_Left, without
        // the Slider prefix.
        sld.EnableTouch = eOnOff.On;
        sld.Left = -4;
        sld.ObjID_BitmapButton = 300;
        sld.Value = -100;
        var graph = script.Objects.EventGraph.Get(40);
        graph.CreateNode(1, eEventNodeType.SLIDER25_OnChange);
        sld.SetEventHandler(eEventID.VALUE_CHANGED, graph);
        sld.EndUpdate();

        Assert.Equal(new[]
        {
            "GTT25BaseObject_BeginUpdate(12);",
            "GTT25BaseObject_SetPropertyU8(12,Slider_EnableTouch,1);",
            "GTT25BaseObject_SetPropertyS16(12,GTT25VisualObject_Left,-4);",
            "GTT25BaseObject_SetPropertyU16(12,Slider_ObjID_BitmapButton,300);",
            "GTT25BaseObject_SetPropertyS16(12,Slider_Value,-100);",
            "EventGraph_CreateNode(40,1,SLIDER25_OnChange);",
            "GTT25BaseObject_SetEventHandler(12,VALUE_CHANGED,40);",
            "GTT25BaseObject_EndUpdate(12);",
        }, Lines(text));
    }

    [Fact]
    public void GaugeAndFontAsGuiImageGaugeWriteThem()
    {
        var text = new StringWriter();
        var script = new ScriptWriter(text);

        var g = script.Objects.GTT25Gauge.Get(7);
        g.LabelText = "km/h";
        // eOnOff is written here by name (Off), unlike the U8 property above that writes On as 1.
        script.Objects.Font.Get(3).Cache(12, eOnOff.Off, "0123456789.");

        Assert.Equal(new[]
        {
            "GTT25BaseObject_SetPropertyText(7,GTT25Gauge_LabelText,\"km/h\");",
            "Font_Cache(3,12,Off,\"0123456789.\");",
        }, Lines(text));
    }

    [Fact]
    public void LegacyGroupCommandsWriteTheirLines()
    {
        var text = new StringWriter();
        var script = new ScriptWriter(text);

        // UpdateLabel writes a 0 between the ID and the text, though the caller passes no such
        // argument.
        script.Text.UpdateLabel(3, "hi");
        // Byte arrays are written as decimal values separated by spaces, without commas or quotes.
        script.Module.SetCustomerData(new byte[] { 1, 2, 254 });
        script.gtt25.GTTModule_SetMACAddressMethod(5, new byte[] { 0, 16, 32 });

        Assert.Equal(new[]
        {
            "UpdateLabel(3,0,\"hi\");",
            "SetCustomerData(1 2 254);",
            "GTTModule_SetMACAddressMethod(5,0 16 32);",
        }, Lines(text));
    }

    [Fact]
    public void ButtonRegionsAsGuiBasicButtonWritesThem()
    {
        var text = new StringWriter();
        var script = new ScriptWriter(text);

        // The null last argument is written as an empty quoted string.
        script.Scripts.CreateScriptedRegion(2, 10, -5, 100, 40, 7, 8, "up.bin", null);
        script.Touch.SetupRegion(3, 0, 20, 64, 32, 9, 10);

        Assert.Equal(new[]
        {
            "CreateScriptedRegion(2,10,-5,100,40,7,8,\"up.bin\",\"\");",
            "SetupRegion(3,0,20,64,32,9,10);",
        }, Lines(text));
    }

    [Fact]
    public void PropertyAndMethodDocsComeBackForAnObjectType()
    {
        Documentation prop = ScriptWriter.SliderImpl.GetPropertyDocs(ePropertyID.Slider_Value, false, 258);
        Assert.Equal(new[] { "254 250 1 8", "1 2", "10 8", "SliderValue" }, prop.Parameters.Select(p => p.Description));
        Assert.Equal("1 8", prop.Returns[0].Description);

        Documentation method = ScriptWriter.DataSetImpl.GetMethodDocs(eGtt25Command.DataSet_SetData, 258);
        // Method docs name each field in order, starting with the command prefix and object ID,
        // and list the command ID and status as returns.
        Assert.Equal(new[] { "CommandPrefix", "ObjectID", "Index", "Value_NumberType", "Value_Value" }, method.Parameters.Select(p => p.Name));
        Assert.Equal("254 250 25 1", method.Parameters[0].Description);
        Assert.Equal(new[] { "Gtt25CommandID", "Gtt25CommandStatus" }, method.Returns.Select(p => p.Name));

        // Asking SliderImpl for Label_Text, another type's property, gives empty Parameters rather
        // than an exception.
        Assert.Empty(ScriptWriter.SliderImpl.GetPropertyDocs(ePropertyID.Label_Text, false, 258).Parameters);
    }
}
