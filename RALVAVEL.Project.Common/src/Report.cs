/*
 * Builds a project report as a string, either a plain-text listing or an Arduino sketch stub, by
 * walking the project's screens and their child elements. GenerateReport writes a header for the
 * chosen type, then a block for each screen, and passes the same StringWriter to each element that
 * implements IReportProvider so it can append its own part. The Arduino output opens loop() in the
 * header and closes it after all screens, so everything written in between lands inside that
 * function. Private helpers format single graph, button, slider, generic element and script
 * entries as strings. SWBaseDir resolves the software base folder from an environment variable or
 * from the executable's location.
 */
using System.IO;
using System.Text;
using RALVAVEL.ModuleCommands;
using System.Collections.Generic;
using System.Windows;

namespace RALVAVEL.Project.Common
{

    /// <summary>
    /// Contains various report methods for compiling information about an open GTT project 
    /// </summary>
    public partial class Report
    {
        #region Report Type Enumeration
        /// <summary>
        /// Report type enumeration
        /// </summary>
        public enum ReportType : int
        {
            /// <summary>
            /// A Text based plain-text report
            /// </summary>
            Text,
            /// <summary>
            /// A C-Code application template
            /// </summary>
            C_Code,
            /// <summary>
            /// An arduino application template
            /// </summary>
            Arduino_Code
        }
        #endregion

        /// <summary>
        /// Holds the modules parsed from Modules.xml. The field is static, so each GenerateReport
        /// call replaces the list that every caller sees.
        /// </summary>
        private static ModuleList _ModuleList;

        #region Generate Report methods

        /// <summary>String property containing the GTT software base directory. We do a lot of magic with 
        /// environment variable detection so deeply buried within the system, figured this would be a good central place to handle this particular setting from.</summary>
        public static string SWBaseDir
        {
            get
            {
                // If not environment variable exists (Effective Debug Mode)
                string strSWBaseDir = System.Environment.GetEnvironmentVariable("GTTSWBaseDir");
                // When the environment variable is set, its value is returned without any check.
                // The folder guess below runs only when the variable is absent.
                if (strSWBaseDir == null)
                {
                    string strGuess = System.AppDomain.CurrentDomain.BaseDirectory.ToString();
                    // If the base directory has no \bin\ segment, IndexOf returns -1 and Substring
                    // throws ArgumentOutOfRangeException before the folder check is reached.
                    strGuess = strGuess.Substring(0, strGuess.IndexOf("\\bin\\"));
                    // Example: for a base directory of D:\work\Tool\bin\Debug\, cutting at \bin\
                    // gives D:\work\Tool, and dropping the last segment gives D:\work. That value
                    // is used only if D:\work\GTT.CodeGen exists; otherwise it goes into the
                    // exception message.
                    strGuess = strGuess.Substring(0, strGuess.LastIndexOf("\\"));
                    if (!Directory.Exists(strGuess + "\\GTT.CodeGen"))
                    {
                        throw new System.Exception("GTTSWBaseDir variable not set (Best guess is " + strGuess + ")");
                    }
                    strSWBaseDir = strGuess;
                }
                return strSWBaseDir;
            }
        }


        /// <summary>
        /// Generates a project report and returns it as a string
        /// </summary>
        /// <param name="project"></param>
        /// <param name="reportType"></param>
        /// <returns></returns>
        public static string GenerateReport(GTTProject project, ReportType reportType)
        {
            // All output goes to this one writer. project.Report and each IReportProvider append
            // to it in the order they are called, so the order of the sections below is the order
            // of the report.
            StringWriter sw = new StringWriter();
            var idList = project.IDList;
            // This needs a running WPF Application that exposes a resource keyed AssetManager;
            // FindResource throws if the key is not found.
            AssetManager assetManager = ((AssetManager)(Application.Current.FindResource("AssetManager")));
            // The module list is reloaded on every call and stored in the shared static field.
            _ModuleList = GTTModuleParser.GetModules("Modules.xml");

            #region Configure the Base Report
            switch (reportType)
            {
                #region Arduino

                case ReportType.Arduino_Code:
                    // The format string already ends in \n, so WriteLine leaves a blank line after
                    // the heading. The same holds for the other lines that end in \n.
                    sw.WriteLine("//Arduino Code Stub: {0}\n", project.ProjectName);
                    sw.WriteLine("#include <Wire.h>");
                    sw.WriteLine("#include <stdlib.h>");
                    sw.WriteLine("#include \"GTTArduinoInterface.h\"");
                    sw.WriteLine("#include \"GTTArduinoDriver.h\"\n");

                    sw.WriteLine("GTTArduinoInterface driver;");
                    sw.WriteLine("GTTArduinoInterface gtt(driver);\n");

                    sw.WriteLine("void setup(){");
                    sw.WriteLine("  //Setup I2C bus");
                    sw.WriteLine("  Wire.begin();");
                    sw.WriteLine("  delay(500);");
                    sw.WriteLine("}\n");

                    // loop() is left open here. The closing switch after the screen loop writes
                    // its delay and brace, so the per-screen lines become the body of loop().
                    sw.WriteLine("void loop(){");
                    break;

                #endregion

                #region Text

                case ReportType.Text:
                // Any value other than Arduino_Code, including an undefined number cast to
                // ReportType, produces the text report.
                default:
                    sw.WriteLine("Project Report:{0}\n", project.ProjectName);
                    sw.WriteLine("Module ({0})", project.GTTProduct);
                    // The project's own section comes after the heading and before all screens.
                    // Arduino output has no such section.
                    project.Report(reportType, sw);
                    break;

                #endregion
            }
            #endregion

            //List the data...
            foreach (Screen screen in project.Screens)
            {
                switch (reportType)
                {
                    case ReportType.Arduino_Code:
                        sw.WriteLine("	//Screen ({0})", screen.Name);
                        break;
                    case ReportType.Text:
                    default:
                        sw.WriteLine("Screen ({0})", screen.Name);
                        // The screen script is named after the screen with a .bin extension and
                        // resolved through the asset manager; for example, a screen named Main
                        // gives Main.bin.
                        sw.WriteLine("	Script: {0}", assetManager.GetGTTFilename(project, screen, screen.Name + ".bin"));
                        sw.WriteLine("		Run Script: 254 93 Script(ASCII String)");
                        // User notes appear only when they are set.
                        if (screen.UserNotes != null) { sw.WriteLine("	User Notes: {0}", screen.UserNotes); }
                        break;
                }

                foreach (var element in screen.Children)
                {
                    // Each provider receives reportType and decides for itself what to write.
                    // Elements without a provider get the same fallback line whichever report type
                    // was chosen.
                    if (element is IReportProvider)
                    {
                        ((IReportProvider)element).Report(reportType, sw);
                    }
                    else
                    {
                        sw.WriteLine("- No report Available for {0}", element.ElementName);
                    }
                }
            }

            // Only Arduino output needs a closing step: a delay, then the brace that ends the
            // loop() opened in the header.
            switch (reportType)
            {
                case ReportType.Arduino_Code:
                    sw.WriteLine("	delay(5000);");
                    sw.WriteLine("}");
                    break;
            }

            return sw.ToString();
        }

        /// <summary>
        /// Expects a GuiBasicSliceGraph. For any other element the as-cast gives null, and the
        /// first property read throws NullReferenceException.
        /// </summary>
        private static string BasicSliceGraphReport(GuiElement element, GTTProject.IDRecord projectID, ReportType type)
        {
            StringBuilder sb = new StringBuilder();
            GuiBasicSliceGraph graph = element as GuiBasicSliceGraph;

            // The ID shown is the project-assigned IDRecord's ID when a record is given, and
            // otherwise the graph's own PreferedBarID.
            string strId = graph.PreferedBarID.ToString();
            if (projectID != null)
            {
                strId = projectID.ID.ToString();
            }


            // The star marks a graph whose PreferedBarID is -1, and it is added whatever projectID
            // supplied: with no record the result is -1*, and with record ID 5 it is 5*. It is
            // appended before the switch, so both output types carry it.
            if (graph.PreferedBarID == -1)
            {
                strId += "*";
            }
            switch (type)
            {
                // The Arduino block declares a value set to the graph's default and a space-filled
                // reply buffer, then calls gtt.UpdateValue with the ID, the value, the buffer and
                // the buffer's size.
                case ReportType.Arduino_Code:
                    sb.AppendLine("	//" + element.Description + " (" + graph.ElementName + ")");
                    sb.AppendLine("	signed short value = " + graph.DefaultValue + ";");
                    sb.AppendLine("	char return_message[] = \"     \";");
                    sb.AppendLine("	gtt.UpdateValue(" + strId + ", value, return_message, sizeof(return_message));");
                    break;
                default:
                    sb.AppendLine("	" + element.Description + " (" + graph.ElementName + ")");
                    sb.AppendLine("		ID: " + strId);
                    sb.AppendLine("		Min: " + graph.MinValue);
                    sb.AppendLine("		Max: " + graph.MaxValue);
                    sb.AppendLine("		Default: " + graph.DefaultValue);
                    break;
            }
            return sb.ToString();
        }

        /// <summary>
        /// Uses the same ID rule as the graph report and needs a GuiBasicButton. Here the star is
        /// added only in the text form, and Arduino output is an empty string.
        /// </summary>
        private static string BasicButtonReport(GuiElement element, GTTProject.IDRecord projectID, ReportType type)
        {
            StringBuilder sb = new StringBuilder();
            GuiBasicButton button = element as GuiBasicButton;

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

        /// <summary>
        /// Like the button report, with min, max and default added. It needs a GuiBasicSlider, and
        /// Arduino output is an empty string.
        /// </summary>
        private static string BasicSliderReport(GuiElement element, GTTProject.IDRecord projectID, ReportType type)
        {
            StringBuilder sb = new StringBuilder();
            GuiBasicSlider slider = element as GuiBasicSlider;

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

        /// <summary>
        /// Generic entry listing only the element's description and name; the result is empty for
        /// Arduino output.
        /// </summary>
        private static string ElementReport(GuiElement element, ReportType type)
        {
            StringBuilder sb = new StringBuilder();

            switch (type)
            {
                case ReportType.Arduino_Code:
                    break;
                default:
                    sb.AppendLine("	" + element.Description);
                    sb.AppendLine("		Name: " + element.ElementName);
                    break;
            }
            return sb.ToString();
        }

        /// <summary>
        /// Swaps .txt for .bin in the script name and resolves the result through the asset
        /// manager, so intro.txt becomes intro.bin. Replace changes every .txt in the name, and
        /// Append adds no line ending.
        /// </summary>
        private static string ScriptReport(GTTProject project, ScriptAction script, string scriptName)
        {
            StringBuilder sb = new StringBuilder();
            AssetManager assetManager = ((AssetManager)(Application.Current.FindResource("AssetManager")));
            sb.Append("		" + scriptName + " Script: " + assetManager.GetGTTFilename(project, script.ScriptName.Replace(".txt", ".bin")));
            return sb.ToString();
        }

        #endregion

    }
}
