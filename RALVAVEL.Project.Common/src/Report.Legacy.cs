/*
 * Turns one GUI element into report text. Each method casts the element to its concrete type and
 * builds an ID string. That string is the element's own preferred id, or projectID.ID when a
 * project ID record is passed. The method then returns either an indented description block or,
 * for ReportType.Arduino_Code, a C snippet that calls the gtt object. The methods share no state
 * with each other. ImageReport reads the AssetManager application resource, and GaugeReport reads
 * _ModuleList. Several element kinds return an empty string for Arduino_Code, so callers can
 * append the result whatever the report type.
 */
using System.IO;
using System.Text;
using RALVAVEL.ModuleCommands;
using System.Collections.Generic;
using System.Windows;

namespace RALVAVEL.Project.Common
{
    /// <summary>
    /// Report helpers for elements of another version (GuiAnimation, GuiImage, GuiBarGraph, ...);
    /// none of those element classes is in the tree, so this file stays out of the build.
    /// </summary>
    public partial class Report
    {

        /// <summary>
        /// A trailing "*" marks an instance that still has the -1 default and was not assigned one.
        /// It is added even when a projectID value replaced the number. For example, a value of -1
        /// with ID 4 gives "4*".
        /// </summary>
        private static string AnimationReport(GuiElement element, GTTProject.IDRecord projectID,ReportType type)
        {
            StringBuilder sb = new StringBuilder();
            // The "as" cast gives null for an element of another type, and the next member access
            // then throws NullReferenceException, so only a GuiAnimation may be passed in.
            GuiAnimation ga = element as GuiAnimation;

            string strInstance;
            strInstance = ga.PreferedAnimationInstance.ToString();
            if(projectID != null)
            {
                strInstance = projectID.ID.ToString();
            }
            if (ga.PreferedAnimationInstance == -1)
            {
                strInstance += "*";
            }

            // strID is built by the same steps as strInstance, so both lines always show the same
            // text. With no record and a value of -1, both read "-1*".
            string strID;
            strID = ga.PreferedAnimationInstance.ToString();
            if (projectID != null)
            {
                strID = projectID.ID.ToString();
            }
            if (ga.PreferedAnimationInstance == -1)
            {
                strID += "*";
            }

            switch (type)
            {

                // An animation has no Arduino code, so this report type gets an empty string for
                // it.
                case ReportType.Arduino_Code:
                    break;
                default:
                    // Text layout used by every method here: one tab before the heading
                    // "Description (ElementName)", two tabs before each property line.
                    sb.AppendLine("	" + element.Description + " (" + ga.ElementName + ")");
                    sb.AppendLine("		Instance: " + strInstance);
                    sb.AppendLine("		ID: " + strID);
                    break;
            }
            return sb.ToString();
        }

        private static string ImageReport(GuiElement element, GTTProject project, GTTProject.IDRecord projectID, ReportType type)
        {
            StringBuilder sb = new StringBuilder();
            GuiImage gi = element as GuiImage;

            // Application.Current is the running WPF application, and FindResource throws when no
            // resource has that key. This method therefore only works inside the app with an
            // AssetManager resource registered.
            AssetManager assetManager = ((AssetManager)(Application.Current.FindResource("AssetManager")));


            // Without a record, BitmapID 3 prints "3". With a record whose ID is 12, it prints
            // "12*" even when BitmapID is set.
            string strId = gi.BitmapID.ToString();
            if (projectID != null)
            {
                // For images, the "*" is added whenever a project ID record is present, not when
                // the value is -1.
                strId = projectID.ID.ToString() + "*";
            }

            switch (type)
            {

                case ReportType.Arduino_Code:
                    break;
                default:
                    sb.AppendLine("	" + element.Description + " (" + gi.ElementName + ")");
                    sb.AppendLine("		ID: " + strId);
                    // The path printed is whatever the asset manager maps this project and the
                    // image's ImageString to.
                    sb.AppendLine("		Path: " + assetManager.GetGTTFilename(project, gi.ImageString));
                    break;
            }
            return sb.ToString();
        }

        private static string BarGraphReport(GuiElement element, GTTProject.IDRecord projectID, ReportType type)
        {
            StringBuilder sb = new StringBuilder();
            GuiBarGraph graph = element as GuiBarGraph;

            // With a record whose ID is 5, the Arduino call gets 5. The text line shows "5", or
            // "5*" when PreferedBarID is still -1.
            string strId = graph.PreferedBarID.ToString();
            if (projectID != null)
            {
                strId = projectID.ID.ToString();
            }

            switch (type)
            {
                case ReportType.Arduino_Code:
                    // In the Arduino branch the heading is written after "//", so it becomes a C
                    // comment in the stub.
                    sb.AppendLine("	//" + element.Description + " (" + graph.ElementName + ")");
                    // DefaultValue is pasted as a C literal, so the stub starts the graph at its
                    // default.
                    sb.AppendLine("	signed short value = " + graph.DefaultValue + ";" );
                    // Five bytes hold the return message. The slice graph versions size their
                    // buffer from a literal of five spaces plus the terminator.
                    sb.AppendLine("	char return_message[5] = \"\";");
                    sb.AppendLine("	gtt.UpdateValue(" + strId + ", value, return_message, sizeof(return_message));" );
                    break;
                default:
                    // As in the slice and trace reports, the "*" is added only in the text branch,
                    // so the generated call always gets a plain number.
                    if (graph.PreferedBarID == -1)
                    {
                        strId += "*";
                    }
                    sb.AppendLine("	" + element.Description + " (" + graph.ElementName + ")");
                    sb.AppendLine("		ID: " + strId);
                    // Min, Max and Default are printed with their default string conversion.
                    sb.AppendLine("		Min: " + graph.MinValue);
                    sb.AppendLine("		Max: " + graph.MaxValue);
                    sb.AppendLine("		Default: " + graph.DefaultValue);
                    break;
            }
            return sb.ToString();
        }

        private static string SliceGraphReport(GuiElement element, GTTProject.IDRecord projectID, ReportType type)
        {
            StringBuilder sb = new StringBuilder();
            // As with the bar graph, the id comes from PreferedBarID, and the element must be a
            // GuiSliceGraph or the next line throws.
            GuiSliceGraph graph = element as GuiSliceGraph;

            string strId = graph.PreferedBarID.ToString();
            if (projectID != null)
            {
                strId = projectID.ID.ToString();
            }

            switch (type)
            {
                case ReportType.Arduino_Code:
                    sb.AppendLine("	//" + element.Description + " (" + graph.ElementName + ")");
                    sb.AppendLine("	signed short value = " + graph.DefaultValue + ";");
                    // A literal of five spaces makes a six-char array, so sizeof(return_message)
                    // in the stub is 6.
                    sb.AppendLine("	char return_message[] = \"     \";");
                    sb.AppendLine("	gtt.UpdateValue(" + strId + ", value, return_message, sizeof(return_message));");
                    break;
                default:
                    // The "*" is added only in the text branch, so the generated call always gets
                    // a plain number.
                    if (graph.PreferedBarID == -1)
                    {
                        strId += "*";
                    }

                    sb.AppendLine("	" + element.Description + " (" + graph.ElementName + ")");
                    sb.AppendLine("		ID: " + strId);
                    sb.AppendLine("		Min: " + graph.MinValue);
                    sb.AppendLine("		Max: " + graph.MaxValue);
                    sb.AppendLine("		Default: " + graph.DefaultValue);
                    break;
            }
            return sb.ToString();
        }

        private static string TraceReport(GuiElement element, GTTProject.IDRecord projectID, ReportType type)
        {
            StringBuilder sb = new StringBuilder();
            // The element must be a GuiTrace; otherwise trace is null and reading PreferedTraceID
            // throws.
            GuiTrace trace = element as GuiTrace;


            string strId = trace.PreferedTraceID.ToString();
            if (projectID != null)
            {
                strId = projectID.ID.ToString();
            }


            switch (type)
            {
                case ReportType.Arduino_Code:
                    sb.AppendLine("	//" + element.Description + " (" + trace.ElementName + ")");
                    // The stub sends the trace's Maximum as its sample value.
                    sb.AppendLine("	signed short value = " + trace.Maximum + ";");
                    // UpdateTrace takes only the id and the value, so no return buffer is declared
                    // here, unlike the graph stubs.
                    sb.AppendLine("	gtt.UpdateTrace(" + strId + ", value);");
                    break;
                default:
                    if (trace.PreferedTraceID == -1)
                    {
                        strId += "*";
                    }

                    sb.AppendLine("	" + element.Description + " (" + trace.ElementName + ")");
                    sb.AppendLine("		ID: " + strId);
                    // Text output for a trace lists Minimum, Maximum and StepSize rather than a
                    // default value.
                    sb.AppendLine("		Min: " + trace.Minimum);
                    sb.AppendLine("		Max: " + trace.Maximum);
                    sb.AppendLine("		Step Size: " + trace.StepSize);
                    break;
            }
            return sb.ToString();
        }

        private static string ButtonReport(GuiElement element, GTTProject.IDRecord projectID, ReportType type)
        {
            StringBuilder sb = new StringBuilder();
            // Buttons, triangle buttons, toggles, sliders, LEDs and animations all return an empty
            // string for Arduino_Code. Only the text report lists them.
            GuiButton button = element as GuiButton;

            // Region-based elements (buttons, toggles, sliders) take their id from
            // PreferedRegionID.
            string strId = button.PreferedRegionID.ToString();
            if (projectID != null)
            {
                strId = projectID.ID.ToString();
            }


            switch (type)
            {
                case ReportType.Arduino_Code:
                    break;
                default:
                    if (button.PreferedRegionID == -1)
                    {
                        strId += "*";
                    }

                    sb.AppendLine("	" + element.Description + " (" + button.ElementName + ")");
                    sb.AppendLine("		ID: " + strId);
                    break;
            }
            return sb.ToString();
        }

        private static string TriangleButtonReport(GuiElement element, GTTProject.IDRecord projectID, ReportType type)
        {
            StringBuilder sb = new StringBuilder();
            // Same layout as ButtonReport, but the element must be a GuiTriangleButton.
            GuiTriangleButton button = element as GuiTriangleButton;

            string strId = button.PreferedRegionID.ToString();
            if (projectID != null)
            {
                strId = projectID.ID.ToString();
            }


            switch (type)
            {
                case ReportType.Arduino_Code:
                    break;
                default:
                    if (button.PreferedRegionID == -1)
                    {
                        strId += "*";
                    }

                    sb.AppendLine("	" + element.Description + " (" + button.ElementName + ")");
                    sb.AppendLine("		ID: " + strId);
                    break;
            }
            return sb.ToString();
        }

        private static string BasicToggleReport(GuiElement element, GTTProject.IDRecord projectID, ReportType type)
        {
            StringBuilder sb = new StringBuilder();
            // The element must be a GuiBasicToggle for the cast to succeed.
            GuiBasicToggle toggle = element as GuiBasicToggle;

            string strId = toggle.PreferedRegionID.ToString();
            if (projectID != null)
            {
                strId = projectID.ID.ToString();
            }


            switch (type)
            {
                case ReportType.Arduino_Code:
                    break;
                default:
                    if (toggle.PreferedRegionID == -1)
                    {
                        strId += "*";
                    }

                    sb.AppendLine("	" + element.Description + " (" + toggle.ElementName + ")");
                    sb.AppendLine("		ID: " + strId);
                    // InitialState is printed through its own ToString, whatever type it has.
                    sb.AppendLine("		Initial Toggle State: " + toggle.InitialState);
                    break;
            }
            return sb.ToString();
        }

        private static string ToggleReport(GuiElement element, GTTProject.IDRecord projectID, ReportType type)
        {
            StringBuilder sb = new StringBuilder();
            // Same output as BasicToggleReport, for a GuiToggle.
            GuiToggle toggle = element as GuiToggle;

            string strId = toggle.PreferedRegionID.ToString();
            if (projectID != null)
            {
                strId = projectID.ID.ToString();
            }


            switch (type)
            {
                case ReportType.Arduino_Code:
                    break;
                default:
                    if (toggle.PreferedRegionID == -1)
                    {
                        strId += "*";
                    }

                    sb.AppendLine("	" + element.Description + " (" + toggle.ElementName + ")");
                    sb.AppendLine("		ID: " + strId);
                    sb.AppendLine("		Initial Toggle State: " + toggle.InitialState);
                    break;
            }
            return sb.ToString();
        }

        private static string ToggleSliderReport(GuiElement element, GTTProject.IDRecord projectID, ReportType type)
        {
            StringBuilder sb = new StringBuilder();
            // Same output again, for a GuiToggleSlider.
            GuiToggleSlider toggle = element as GuiToggleSlider;

            string strId = toggle.PreferedRegionID.ToString();
            if (projectID != null)
            {
                strId = projectID.ID.ToString();
            }


            switch (type)
            {
                case ReportType.Arduino_Code:
                    break;
                default:
                    if (toggle.PreferedRegionID == -1)
                    {
                        strId += "*";
                    }

                    sb.AppendLine("	" + element.Description + " (" + toggle.ElementName + ")");
                    sb.AppendLine("		ID: " + strId);
                    sb.AppendLine("		Initial Toggle State: " + toggle.InitialState);
                    break;
            }
            return sb.ToString();
        }

        private static string SliderReport(GuiElement element, GTTProject.IDRecord projectID, ReportType type)
        {
            StringBuilder sb = new StringBuilder();
            // A slider prints the same Min/Max/Default block as the graphs but never emits Arduino
            // code.
            GuiSlider slider = element as GuiSlider;

            string strId = slider.PreferedRegionID.ToString();
            if (projectID != null)
            {
                strId = projectID.ID.ToString();
            }


            switch (type)
            {
                case ReportType.Arduino_Code:
                    break;
                default:
                    if (slider.PreferedRegionID == -1)
                    {
                        strId += "*";
                    }

                    sb.AppendLine("	" + element.Description + " (" + slider.ElementName + ")");
                    sb.AppendLine("		ID: " + strId);
                    sb.AppendLine("		Min: " + slider.MinValue);
                    sb.AppendLine("		Max: " + slider.MaxValue);
                    sb.AppendLine("		Default: " + slider.DefaultValue);
                    break;
            }
            return sb.ToString();
        }

        private static string LabelReport(GuiElement element, GTTProject.IDRecord projectID, ReportType type)
        {
            StringBuilder sb = new StringBuilder();
            // Labels take their id from PreferedLabelID.
            GuiLabel label = element as GuiLabel;


            string strId = label.PreferedLabelID.ToString();
            if (projectID != null)
            {
                strId = projectID.ID.ToString();
            }


            switch (type)
            {
                case ReportType.Arduino_Code:
                    sb.AppendLine("	//" + element.Description + " (" + label.ElementName + ")");
                    // The emitted C comment marks format 0 as ASCII.
                    sb.AppendLine("	byte format = 0;   //ASCII format");
                    // The label text is pasted into a C string literal as it is. Quotes or
                    // backslashes in the text end up in the stub unescaped.
                    sb.AppendLine("	char value[] = \"" + label.LabelText + "\";");
                    // sizeof on a char array built from a literal counts the terminator. For a
                    // label text of "Hi", the stub passes 3.
                    sb.AppendLine("	gtt.UpdateLabel(" + strId + ", format, value, sizeof(value));");
                    break;
                default:
                    if (label.PreferedLabelID == -1)
                    {
                        strId += "*";
                    }

                    sb.AppendLine("	" + element.Description + " (" + label.ElementName + ")");
                    sb.AppendLine("		ID: " + strId);
                    // Only DynamicText is listed; the label text itself appears only in the
                    // Arduino stub.
                    sb.AppendLine("		Dynamic: " + label.DynamicText);
                    break;
            }
            return sb.ToString();
        }

        private static string LEDReport(GuiElement element, GTTProject.IDRecord projectID, ReportType type)
        {
            StringBuilder sb = new StringBuilder();
            // An LED's id comes from PreferedAnimationInstance, the same property AnimationReport
            // reads.
            GuiLED LED = element as GuiLED;

            string strId = LED.PreferedAnimationInstance.ToString();
            if (projectID != null)    // true if an incomplete projectID.idList was loaded
            {
                strId = projectID.ID.ToString();
            }


            switch (type)
            {
                case ReportType.Arduino_Code:
                    break;
                default:
                    if (LED.PreferedAnimationInstance == -1)
                    {
                        strId += "*";
                    }

                    sb.AppendLine("	" + element.Description + " (" + LED.ElementName + ")");
                    sb.AppendLine("		ID: " + strId);
                    // InitialState is printed with its default string conversion.
                    sb.AppendLine("		Initial State: " + LED.InitialState);
                    break;
            }
            return sb.ToString();
        }

        private static string GaugeReport(GuiElement element, GTTProject.IDRecord projectID, ReportType type)
        {
            StringBuilder sb = new StringBuilder();
            // Gauges take their id from PreferedID.
            GuiGauge gauge = element as GuiGauge;


            string strId = gauge.PreferedID.ToString();
            if (projectID != null)
            {
                strId = projectID.ID.ToString();
            }


            switch (type)
            {
                case ReportType.Arduino_Code:
                    sb.AppendLine("	//" + element.Description + " (" + gauge.ElementName + ")");
                    // The stub sets property 2, which its own comment names as the gauge value.
                    sb.AppendLine("	byte property_id = 2;   //Gauge Value property id");
                    sb.AppendLine("	unsigned int value = " + gauge.InitialValue + ";");
                    // A ten-byte reply buffer is declared and passed with its size to the call.
                    sb.AppendLine("	char data[10];");
                    // Unlike the graph stubs, this calls the gauge command by name with the object
                    // id first.
                    sb.AppendLine("	gtt.GTT25Gauge_setValue(" + strId + ", property_id, value, data, sizeof(data));");
                    break;
                default:
                    if (gauge.PreferedID == -1)
                    {
                        strId += "*";
                    }

                    sb.AppendLine("	" + element.Description + " (" + gauge.ElementName + ")");
                    // The gauge's id line is labelled "ObjectID" rather than "ID".
                    sb.AppendLine("		ObjectID: " + strId);
                    sb.AppendLine("		Value: " + gauge.InitialValue);
                    // This needs _ModuleList to have at least one module. It lists the docs of
                    // every command named GTT25Gauge_setValue.
                    foreach (ModuleCommand cmd in _ModuleList[0].Commands)
                    {
                        // Commands are matched by exact Name, so every command of that name adds a
                        // line.
                        if (cmd.Name == "GTT25Gauge_setValue")
                        {
                            // Each line shows the command's DisplayName followed by its GetDocs
                            // text.
                            sb.AppendLine("		" + cmd.DisplayName + ": " + cmd.GetDocs());
                        }
                    }
                    break;
            }
            return sb.ToString();
        }
    }
}
