/*
 * Holds the actions of one screen event and writes them out as a script. The list passes its
 * screen to every action, both when Parent is set and when actions are added later, because
 * actions reach the project through their screen when they write. Generate asks AssetManager for
 * the output path and lets each action add its line in list order, then records the file in the
 * project's Artifacts. Each action keeps its settings in dependency properties. Its Generate
 * writes one call, or nothing when its settings do not call for one.
 */
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows;

namespace RALVAVEL.Project.Common
{
    /// <summary>
    /// What happens on an event (a button going up or down, a key, a screen loading), written out
    /// as one script. Each action is one line of the script.
    /// </summary>
    public class GTTActionList : ObservableCollection<GTTAction>
    {
        /// <summary>
        /// Also read by OnCollectionChanged, so actions added after Parent is set get the same
        /// screen.
        /// </summary>
        private Screen _Parent;

        /// <summary>
        /// Setting the screen passes it to every action and takes the project from it.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Screen Parent
        {
            get { return _Parent; }
            set
            {
                _Parent = value;
                foreach (GTTAction action in this)
                {
                    // A null screen is passed on too, which clears every action's parent.
                    action.SetParent(value);
                }
                // A null screen leaves ParentProject at its previous value.
                if (value != null)
                {
                    ParentProject = value.Parent;
                }
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public GTTProject ParentProject { get; set; }

        protected override void OnCollectionChanged(NotifyCollectionChangedEventArgs e)
        {
            base.OnCollectionChanged(e);
            // NewItems is null for Remove and Reset. Actions added before Parent is set get a null
            // parent until Parent is assigned, as GTTProject.Load does after reading the XAML.
            if (e.NewItems != null)
            {
                foreach (GTTAction action in e.NewItems)
                {
                    action.SetParent(_Parent);
                }
            }
        }

        /// <summary>
        /// Writes the script file scriptName of the parent screen and lists it as an artifact.
        /// </summary>
        public void Generate(string scriptName)
        {
            // FindResource throws when the application has no "AssetManager" resource.
            AssetManager am = (AssetManager)Application.Current.FindResource("AssetManager");
            // For project "P", screen "Main" and scriptName "Main_Down.txt", this gives
            // Output\P\Main\Main_Down.txt beside the project file, and the folder is created if
            // needed.
            string file = am.GetOutputFilename(ParentProject, Parent, scriptName);
            // The writer is disposed before the path goes into Artifacts. If an action throws, the
            // file is not listed.
            using (StreamWriter writer = new StreamWriter(file))
            {
                foreach (GTTAction action in this)
                {
                    action.Generate(writer);
                }
            }
            // ParentProject must be set by now, which needs Parent to have been set to a screen.
            ParentProject.Artifacts.Add(file);
        }
    }

    /// <summary>
    /// One action of an action list.
    /// </summary>
    public abstract class GTTAction : DependencyObject
    {
        /// <summary>
        /// Set by each subclass constructor and not written to the project file.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string Description { get; protected set; }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Screen Parent { get; private set; }

        /// <summary>
        /// The setter of Parent is private, so the list sets it through this method.
        /// </summary>
        public void SetParent(Screen screen)
        {
            Parent = screen;
        }

        /// <summary>
        /// Writes the action's script line.
        /// </summary>
        public abstract void Generate(TextWriter writer);

        /// <summary>
        /// Looked up in the application resources on each use.
        /// </summary>
        protected AssetManager Assets
        {
            get { return (AssetManager)Application.Current.FindResource("AssetManager"); }
        }
    }

    /// <summary>
    /// Runs the script of another screen of the project, by its name.
    /// </summary>
    public class NavigateToScreen : GTTAction
    {
        public static readonly DependencyProperty SelectedValueProperty = DependencyProperty.Register("SelectedValue", typeof(string), typeof(NavigateToScreen), new PropertyMetadata(null));
        public string SelectedValue
        {
            get { return (string)GetValue(SelectedValueProperty); }
            set { SetValue(SelectedValueProperty, value); }
        }

        public NavigateToScreen()
        {
            Description = "Navigate";
        }

        public override void Generate(TextWriter writer)
        {
            // Parent.Parent is the project. The first screen whose name matches is used; with no
            // match, or a null SelectedValue, nothing is written.
            Screen target = Parent.Parent.Screens.FirstOrDefault(x => x.Name == SelectedValue);
            if (target != null)
            {
                // For project "P" and target "Home", this writes RunScript("\P\Home\Home.bin");.
                writer.WriteLine("RunScript(\"{0}\");", Assets.GetGTTFilename(Parent.Parent, target, target.Name + ".bin"));
            }
        }
    }

    public class SetBacklight : GTTAction
    {
        /// <summary>
        /// A new action starts at full value, 255.
        /// </summary>
        public static readonly DependencyProperty ByteValueProperty = DependencyProperty.Register("ByteValue", typeof(byte), typeof(SetBacklight), new PropertyMetadata((byte)255));
        public byte ByteValue
        {
            get { return (byte)GetValue(ByteValueProperty); }
            set { SetValue(ByteValueProperty, value); }
        }

        public SetBacklight()
        {
            Description = "Backlight";
        }

        public override void Generate(TextWriter writer)
        {
            // With the default this writes SetBacklight(255);.
            writer.WriteLine("SetBacklight({0});", ByteValue);
        }
    }

    /// <summary>
    /// Buzzer and/or vibration motor, both with the same frequency and duration.
    /// </summary>
    public class FeedbackAction : GTTAction
    {
        public static readonly DependencyProperty UseBuzzerProperty = DependencyProperty.Register("UseBuzzer", typeof(bool), typeof(FeedbackAction), new PropertyMetadata(false));
        public bool UseBuzzer
        {
            get { return (bool)GetValue(UseBuzzerProperty); }
            set { SetValue(UseBuzzerProperty, value); }
        }

        public static readonly DependencyProperty UseMotorProperty = DependencyProperty.Register("UseMotor", typeof(bool), typeof(FeedbackAction), new PropertyMetadata(false));
        public bool UseMotor
        {
            get { return (bool)GetValue(UseMotorProperty); }
            set { SetValue(UseMotorProperty, value); }
        }

        public static readonly DependencyProperty DurationProperty = DependencyProperty.Register("Duration", typeof(ushort), typeof(FeedbackAction), new PropertyMetadata((ushort)500));
        public ushort Duration
        {
            get { return (ushort)GetValue(DurationProperty); }
            set { SetValue(DurationProperty, value); }
        }

        public static readonly DependencyProperty FrequencyProperty = DependencyProperty.Register("Frequency", typeof(ushort), typeof(FeedbackAction), new PropertyMetadata((ushort)500));
        public ushort Frequency
        {
            get { return (ushort)GetValue(FrequencyProperty); }
            set { SetValue(FrequencyProperty, value); }
        }

        public FeedbackAction()
        {
            Description = "Feedback";
        }

        public override void Generate(TextWriter writer)
        {
            // Both flags together give the combined call; with neither set, no line is written.
            // With defaults and only the buzzer on, this writes BuzzerBeep(500,500);.
            if (UseBuzzer && UseMotor)
                writer.WriteLine("ActivateMotorBuzzer({0},{1});", Frequency, Duration);
            else if (UseBuzzer)
                writer.WriteLine("BuzzerBeep({0},{1});", Frequency, Duration);
            else if (UseMotor)
                writer.WriteLine("SetMotor({0},{1});", Frequency, Duration);
        }
    }

    /// <summary>
    /// Runs a script of the project; TextValue is its .txt name.
    /// </summary>
    public class ScriptActionEditor : GTTAction
    {
        public static readonly DependencyProperty TextValueProperty = DependencyProperty.Register("TextValue", typeof(string), typeof(ScriptActionEditor), new PropertyMetadata(null));
        public string TextValue
        {
            get { return (string)GetValue(TextValueProperty); }
            set { SetValue(TextValueProperty, value); }
        }

        public ScriptActionEditor()
        {
            Description = "Script";
        }

        public override void Generate(TextWriter writer)
        {
            // A null TextValue writes no line.
            if (TextValue != null)
            {
                // Every ".txt" in the name becomes ".bin". For project "P", "\Scripts\go.txt"
                // becomes RunScript("\P\Scripts\go.bin");.
                writer.WriteLine("RunScript(\"{0}\");", Assets.GetGTTFilename(Parent.Parent, TextValue.Replace(".txt", ".bin")));
            }
        }
    }

    /// <summary>
    /// The script a rev 101 button ran on up or down.
    /// </summary>
    public class ScriptAction : DependencyObject
    {
        /// <summary>
        /// This is not a GTTAction: it only holds the name and writes no script itself.
        /// </summary>
        public static readonly DependencyProperty ScriptNameProperty = DependencyProperty.Register("ScriptName", typeof(string), typeof(ScriptAction), new PropertyMetadata(null));
        public string ScriptName
        {
            get { return (string)GetValue(ScriptNameProperty); }
            set { SetValue(ScriptNameProperty, value); }
        }
    }
}
