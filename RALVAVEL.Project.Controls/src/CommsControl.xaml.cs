/*
 * A WPF panel that shows and edits one object on the connected device, picked by the number in
 * ObjID. When the device manager is in the Comms state, RefreshProperties asks the device for that
 * object's type. BuildProperties then uses reflection to create an editor row for each property
 * marked GTT25PropertyAttribute and a collapsed form for each method marked GTT25MethodAttribute.
 * The change handlers and ExecuteButton_Click each fetch the object again through CurrentType and
 * CurrentObjectID, and write values or invoke methods by reflection. Picking a GuiElement on the
 * bound DesignCanvas sets ObjID to that element's first object ID.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using RALVAVEL.Project.Common;

namespace RALVAVEL.Project.Controls
{
    public partial class CommsControl : UserControl
    {
        /// <summary>
        /// Registered with DesignerChange as its callback, so assigning a new canvas moves the
        /// selection subscription from the old canvas to the new one. The default is null, so no
        /// canvas is watched until the property is set.
        /// </summary>
        public static readonly DependencyProperty DesignerProperty =
        DependencyProperty.Register("Designer", typeof(DesignCanvas), typeof(CommsControl), new PropertyMetadata(null, DesignerChange));
        
        /// <summary>
        /// The type and ID of the object the editors were built for; every handler re-fetches the
        /// object through these two fields. CurrentType is set at the start of a build, but
        /// CurrentObjectID is set only once a build has finished.
        /// </summary>
        private eObjectType CurrentType;
        private ushort CurrentObjectID;
        
        public DesignCanvas Designer
        {
            get
            {
                return (DesignCanvas)GetValue(DesignerProperty);
            }
            set
            {
                SetValue(DesignerProperty, value);
            }
        }

        /// <summary>
        /// Static callback required by the registration; it casts the sender and hands the work to
        /// the instance method.
        /// </summary>
        private static void DesignerChange(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var control = d as CommsControl;
            control.HandleDesignerChange(d, e);
        }

        /// <summary>
        /// The old canvas is unsubscribed before the new one is subscribed, so only one canvas
        /// drives the ID. Either value may be null, for example when the property is first set or
        /// is cleared.
        /// </summary>
        private void HandleDesignerChange(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var oldCanvas = e.OldValue as DesignCanvas;
            var newCanvas = e.NewValue as DesignCanvas;
            if (oldCanvas != null)
            {
                oldCanvas.OnSelectionChanged -= dcNew_OnSelectionChanged;
            }
            if (newCanvas != null)
            {
                newCanvas.OnSelectionChanged += dcNew_OnSelectionChanged;
            }
        }

        /// <summary>
        /// Acts only when the selection is a GuiElement whose provider holds at least one object;
        /// the first ID (index 0) is used and any others are ignored. Any other selection leaves
        /// ObjID unchanged.
        /// </summary>
        private void dcNew_OnSelectionChanged(object sender, UIElement newElement)
        {
            var ge = newElement as GuiElement;
            if(ge != null)
            {
                var provider = ge.GetGtt25ObjectProvider();
                if (provider != null)
                {
                    if (provider.ObjectCount() > 0)
                    {
                        ObjID.Value = provider.GetGTT25ObjectID(0);
                    }
                }
            }
        }

        public CommsControl()
        {
            InitializeComponent();
            // Subscribes through DevManager, so the "DeviceManager" application resource must
            // exist by the time the control is constructed.
            DevManager.OnStateChange += DevManager_OnStateChange;
        }

        /// <summary>
        /// Leaving Comms empties the editors and the type label. Entering Comms passes Force, which
        /// makes BuildProperties rebuild even when the type and ID match what is already shown.
        /// </summary>
        void DevManager_OnStateChange(GTTSTate PreviousState, GTTSTate NewState)
        {
            if (NewState != GTTSTate.Comms)
            {
                Props.Children.Clear();
                ObjType.Content = "";
            }
            else
            {
                RefreshProperties(true);
            }
        }

        public GTTDeviceManager DevManager
        {
            get
            {
                // Looked up in the application resources on every access, not cached in the
                // control.
                return (GTTDeviceManager)Application.Current.Resources["DeviceManager"];
            }
        }

        private void ObjID_ValueChanged(object sender, RoutedPropertyChangedEventArgs <object> e)
        {
            RefreshProperties();
        }

        /// <summary>
        /// Rebuilds only when the device reports a different type, ObjID differs from
        /// CurrentObjectID, or Force is set. Example: type unchanged, CurrentObjectID 4, ObjID set
        /// to 5 gives a rebuild. Any exception here, including an empty ObjID (its nullable .Value
        /// throws), sets the label to "Unknown" and leaves the current editors in place.
        /// </summary>
        private void RefreshProperties(bool Force = false)
        {
            var device = DevManager.Device;
            if (device != null)
            {
                try
                {
                    // Nothing is read or rebuilt unless DevManager.SvnRev is at least 8305; below
                    // that the panel keeps its current content.
                    if (DevManager.SvnRev >= 8305)
                    {
                        var T = (eObjectType)device.gtt25.GTT25BaseObject_GetObjectType((ushort)ObjID.Value.Value).ObjectType;

                        if (CurrentType != T || Force || (double)ObjID.Value != CurrentObjectID)
                            {
                                BuildProperties(T, (ushort)ObjID.Value.Value, Force);
                            }
                        

                    }
                }
                catch (Exception Ex)
                {
                    ObjType.Content = "Unknown";
                }
            }
        }

        public class MethodMetaData
        {
            public MethodInfo methinfo;
            public System.Collections.Generic.List<TextBox> fields = new System.Collections.Generic.List<TextBox>();
            public System.Collections.Generic.List<TextBox> returnfields = new System.Collections.Generic.List<TextBox>();
        }

        /// <summary>
        /// Works in two passes, properties first and then methods, into the cleared Props panel.
        /// InBuildProperties stays true while editors are filled so that the enum and integer
        /// handlers do not write back the values being loaded; it is reset at the end even when no
        /// rebuild was needed. Any exception clears the panel and shows "Error", leaving
        /// CurrentType already updated and CurrentObjectID still at its old value.
        /// </summary>
        private void BuildProperties(eObjectType objectType, ushort ObjectID, bool ForceReload = false)
        {
            
            if (objectType != CurrentType || CurrentObjectID != ObjectID || ForceReload)
            {
                ForceReload = false;
                CurrentType = objectType;
                ObjType.Content = objectType.ToString();
                var device = DevManager.Device;
                try
                {
                    if (device != null)
                    {
                        InBuildProperties = true;
                        Props.Children.Clear();

                        // The object is fetched once here only to read initial values; the
                        // handlers fetch it again each time they write.
                        var comp = device.Objects.Get(objectType, ObjectID);

                        Type T = comp.GetType();


                        // Only public properties carrying GTT25PropertyAttribute get a row: a
                        // 125-wide name label followed by a 150-wide editor chosen by the
                        // property's type.
                        foreach (var p in T.GetProperties())
                        {
                            if (Attribute.IsDefined(p, typeof(GTT25PropertyAttribute)))
                            {

                                var sp = new StackPanel();
                                sp.Orientation = Orientation.Horizontal;

                                var l = new Label();
                                l.Content = p.Name;
                                l.Width = 125;

                                sp.Children.Add(l);
                                // Number properties go through float into a DoubleUpDown stepping
                                // by 0.1. The handler is attached after Value is set, so loading
                                // the value does not write back.
                                if (p.PropertyType == typeof(RALVAVEL.Number))
                                {
                                    var upd = new Xceed.Wpf.Toolkit.DoubleUpDown();
                                    var val = p.GetValue(comp,null);
                                    var numb = val as RALVAVEL.Number;
                                    upd.Value = (float)numb;
                                    upd.Tag = p;
                                    upd.Increment = (double)0.1;
                                    upd.Width = 150;
                                    upd.ValueChanged += NumberBox_ValueChanged;

                                    sp.Children.Add(upd);
                                }
                                else if (p.PropertyType == typeof(byte) || p.PropertyType == typeof(short) || p.PropertyType == typeof(ushort))
                                {
                                    // Bounds come from the type's MinValue and MaxValue constants:
                                    // byte 0 to 255, short -32768 to 32767, ushort 0 to 65535.
                                    // Values are widened to int here and narrowed back to the
                                    // property type in NumericValueChanged.
                                    var upd = new Xceed.Wpf.Toolkit.IntegerUpDown();
                                    var min = p.PropertyType.GetField("MinValue").GetRawConstantValue();
                                    upd.Minimum = (int)Convert.ChangeType(min, typeof(int));

                                    var max = p.PropertyType.GetField("MaxValue").GetRawConstantValue();
                                    upd.Maximum = (int)Convert.ChangeType(max, typeof(int));

                                    var val = p.GetValue(comp, null);
                                    upd.Value = (int)Convert.ChangeType(val, typeof(int));
                                    upd.Tag = p;

                                    upd.Width = 150;
                                    upd.ValueChanged += NumericValueChanged;

                                    sp.Children.Add(upd);
                                }
                                else if (p.PropertyType == typeof(string))
                                {
                                    var textbox = new TextBox();
                                    // A null string value throws on ToString, which ends the whole
                                    // build in the catch below.
                                    textbox.Text = p.GetValue(comp, null).ToString();
                                    textbox.Tag = p;
                                    textbox.Width = 150;
                                    textbox.TextChanged += StringBox_TextChanged;
                                    sp.Children.Add(textbox);
                                }
                                else if (p.PropertyType.IsEnum)
                                {
                                    // Items are the enum's defined values. SelectedValue is set
                                    // before the handler is attached, so the initial selection is
                                    // not written back.
                                    var combobox = new ComboBox();
                                    combobox.ItemsSource = Enum.GetValues(p.PropertyType);
                                    combobox.SelectedValue = p.GetValue(comp, null);
                                    combobox.SelectionChanged += EnumBox_SelectionChanged;
                                    combobox.Tag = p;
                                    combobox.Width = 150;
                                    sp.Children.Add(combobox);
                                }
                                else
                                {
                                    // Any other property type gets only a read-only label naming
                                    // the type.
                                    var lbl = new Label();
                                    lbl.Content = "Unknown:" + p.PropertyType.Name;
                                    lbl.Width = 150;
                                    sp.Children.Add(lbl);
                                }

                                Props.Children.Add(sp);
                            }

                            
                        }
                        // Methods whose MethodInfo text, lowercased, contains "baseobject" are
                        // skipped. Each remaining method becomes a collapsed expander holding one
                        // text box per parameter, an Execute button and one read-only box per
                        // public field of the return type.
                        foreach (var p in T.GetMethods())
                        {
                            if (Attribute.IsDefined(p, typeof(GTT25MethodAttribute)) && !p.ToString().ToLower().Contains("baseobject"))
                            {
                                Expander exp = new Expander();
                                exp.ExpandDirection = ExpandDirection.Down;
                                exp.IsExpanded = false;
                                exp.Header = p.Name;

                                StackPanel meth = new StackPanel();
                                meth.Orientation = Orientation.Vertical;
                                exp.Content = meth;

                                MethodMetaData md = new MethodMetaData();
                                md.methinfo = p;

                                foreach(var pp in p.GetParameters())
                                {
                                    StackPanel sp = new StackPanel();
                                    sp.Orientation = Orientation.Horizontal;
                                    Label lbl = new Label();
                                    lbl.Content = pp.Name;
                                    lbl.Width = 125;
                                    TextBox tb = new TextBox();
                                    tb.Width = 125;
                                    // Boxes are added in GetParameters order, which
                                    // ExecuteButton_Click relies on to pair each text with its
                                    // parameter.
                                    md.fields.Add(tb);
                                    sp.Children.Add(lbl);
                                    sp.Children.Add(tb);
                                    meth.Children.Add(sp);
                                }
                                Button but = new Button();
                                but.HorizontalAlignment = HorizontalAlignment.Left;
                                but.Content = "Execute";
                                but.Click += ExecuteButton_Click;
                                but.Width = 125;
                                // The button carries its MethodMetaData in Tag; that is how the
                                // click handler finds the method and its boxes.
                                but.Tag = md;
                                meth.Children.Add(but);

                                foreach(var rt in p.ReturnType.GetFields())
                                {
                                    StackPanel sp = new StackPanel();
                                    sp.Orientation = Orientation.Horizontal;
                                    Label lbl = new Label();
                                    lbl.Content = rt.Name.Replace("Gtt25", "");
                                    lbl.Width = 125;
                                    TextBox tb = new TextBox();
                                    tb.Width = 125;
                                    tb.IsReadOnly = true;
                                    // The command ID row is hidden, but its box is still added to
                                    // returnfields so indexes stay aligned with the return type's
                                    // GetFields order.
                                    if(rt.Name == "Gtt25CommandID")
                                    {
                                        sp.Visibility = Visibility.Collapsed;
                                    }
                                    md.returnfields.Add(tb);
                                    sp.Children.Add(lbl);
                                    sp.Children.Add(tb);
                                    meth.Children.Add(sp);
                                }

                                Props.Children.Add(exp);
                            }
                        }
                        // Recorded only after both passes succeed, which is what RefreshProperties
                        // compares against next time.
                        CurrentObjectID = ObjectID;
                    }
                }
                catch (Exception Ex)
                {
                    Props.Children.Clear();
                    ObjType.Content = "Error";
                }
            }
            InBuildProperties = false;
        }

        

        /// <summary>
        /// Converts text through the type's TypeConverter using the invariant culture, so "1.5"
        /// parses with a dot whatever the machine's locale. Text the converter cannot handle
        /// throws.
        /// </summary>
        public static object GetFromString(Type T, string mystring)
        {
            return System.ComponentModel.TypeDescriptor.GetConverter(T).ConvertFromInvariantString(mystring);
        }

        /// <summary>
        /// Runs only when the number of text boxes matches the parameter count. Each text is
        /// converted to its parameter's type, for example "10" and "3" for (ushort, byte) become 10
        /// and 3. The method is invoked on a freshly fetched object, and each public field of the
        /// result is copied into the return box with the same index. Any exception, including a
        /// null result at GetType, is shown in a message box.
        /// </summary>
        private void ExecuteButton_Click(object sender, RoutedEventArgs e)
        {
            var but = sender as Button;
            var md = but.Tag as MethodMetaData;
            var device = DevManager.Device;
            Console.WriteLine("X");
           
            if ( device != null)
            {
                try
                {
                    object comp = device.Objects.Get(CurrentType, CurrentObjectID);
                    ParameterInfo[] ps = md.methinfo.GetParameters();
                    if(md.fields.Count() == ps.Count())
                    {
                        object[] os = new object[ps.Count()];
                        for(int i = 0; i < ps.Count(); i++)
                        {
                            os[i] = GetFromString(ps[i].ParameterType, md.fields[i].Text);
                        }
                        Console.WriteLine("all good!");
                        var returndata = md.methinfo.Invoke(comp, os);
                        Console.WriteLine("daaaaymm {0}", returndata);
                        var fields = returndata.GetType().GetFields();
                        // Results are shown only when the field count still matches the boxes
                        // built for this method; otherwise the boxes keep their old text.
                        if(fields.Count() == md.returnfields.Count)
                        {
                            Console.WriteLine("Hell yeah!");
                            for(int i = 0; i < fields.Count(); i++)
                            {
                                md.returnfields[i].Text = fields[i].GetValue(returndata).ToString();
                            }
                        }
                        else
                        {
                            Console.WriteLine("sad face");
                        }

                    }
                    else
                    {
                        Console.WriteLine("not right");
                    }
                }
                catch(Exception Ex)
                {
                    MessageBox.Show(Ex.ToString());
                }
            }
            Console.WriteLine("X");
        }

        /// <summary>
        /// Converts the selected enum item to the property's type and writes it through reflection.
        /// Nothing is written during a build, and any failure is ignored.
        /// </summary>
        private void EnumBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (InBuildProperties) return;
            var device = DevManager.Device;
            if ( device != null)
            {
                try
                {
                    object comp = device.Objects.Get(CurrentType, CurrentObjectID);
                    PropertyInfo pi = (PropertyInfo)(sender as ComboBox).Tag;

                    var convval = Convert.ChangeType((sender as ComboBox).SelectedValue, pi.PropertyType);

                    pi.SetValue(comp, convval, null);
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Converts the control's int value back to byte, short or ushort before writing. Clearing
        /// the box gives null, whose conversion throws and is dropped by the empty catch.
        /// </summary>
        private void NumericValueChanged(object sender, RoutedPropertyChangedEventArgs<object> e)
        {
            if (InBuildProperties) return;
            var device = DevManager.Device;
            if ( device != null)
            {
                try
                {
                    object comp = device.Objects.Get(CurrentType, CurrentObjectID);
                    PropertyInfo pi = (PropertyInfo)(sender as Xceed.Wpf.Toolkit.IntegerUpDown).Tag;

                    var convval = Convert.ChangeType((sender as Xceed.Wpf.Toolkit.IntegerUpDown).Value, pi.PropertyType);
                    pi.SetValue(comp, convval, null);

                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// The double is narrowed to float and then converted to Number before writing. Failures
        /// are written to the console rather than shown.
        /// </summary>
        private void NumberBox_ValueChanged(object sender, RoutedPropertyChangedEventArgs<object> e)
        {
            var device = DevManager.Device;
            if ( device != null)
            {
                try
                {
                    object comp = device.Objects.Get(CurrentType, CurrentObjectID);
                    PropertyInfo pi = (PropertyInfo)(sender as Xceed.Wpf.Toolkit.DoubleUpDown).Tag;

                    var convval = (RALVAVEL.Number)(float)(sender as Xceed.Wpf.Toolkit.DoubleUpDown).Value;
                    pi.SetValue(comp, convval, null);
                }
                catch (Exception Ex)
                {
                    Console.WriteLine(Ex.ToString());
                }
            }
        }

        /// <summary>
        /// True only while BuildProperties is populating editors; the enum and integer handlers
        /// read it to skip writing back.
        /// </summary>
        private bool InBuildProperties;

        private void b_NumberChanged(object sender, TextChangedEventArgs e)
        {
        }

        /// <summary>
        /// Writes to the device on every text change, one character at a time. Failures are only
        /// logged to the console.
        /// </summary>
        private void StringBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            var device = DevManager.Device;
            if ( device != null)
            {
                try
                {
                    object comp = device.Objects.Get(CurrentType, CurrentObjectID);
                    PropertyInfo pi = (PropertyInfo)(sender as TextBox).Tag;

                    var convval = Convert.ChangeType((sender as TextBox).Text, pi.PropertyType);
                    pi.SetValue(comp, convval, null);
                }
                catch (Exception Ex)
                {
                    Console.WriteLine(Ex.ToString());
                }
            }
        }
    }
}
