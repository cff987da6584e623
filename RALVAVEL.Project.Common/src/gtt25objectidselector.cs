/*
 * An integer spin box for an element's object ID that marks IDs in conflict with a light pink
 * background and a tooltip naming the objects that use the ID. The element checked is GTTObject,
 * or the DataContext when none is set, and the project is the application resource
 * "CurrentProject". Checks run on every value change and on a 100 ms timer while the control is
 * loaded, so conflicts caused by edits elsewhere appear without touching this control. The arrows
 * ask the project for a new ID above or below the current value and leave the value unchanged when
 * the project reports none.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media;
using System.Windows.Threading;
using Xceed.Wpf.Toolkit;

namespace RALVAVEL.Project.Common
{
    class GTT25ObjectIDSelector : IntegerUpDown
    {

        public static readonly DependencyProperty GTTObjectProperty = DependencyProperty.Register("GTTObject", typeof(GuiElement), typeof(GTT25ObjectIDSelector), new PropertyMetadata(null));

        DispatcherTimer dispatcherTimer;

        public GTT25ObjectIDSelector()
        {
            dispatcherTimer = new DispatcherTimer();
            dispatcherTimer.Tick += dispatcherTimer_Tick;
            dispatcherTimer.Interval = new TimeSpan(0, 0, 0, 0, 100);
            dispatcherTimer.Start();
            // The timer is also started at construction; Unloaded stops it, so a control that is
            // not shown stops polling.
            Loaded += (s, e) => dispatcherTimer.Start();
            Unloaded += (s, e) => dispatcherTimer.Stop();
        }

        void dispatcherTimer_Tick(object sender, EventArgs e)
        {
            if (Value != null)
            {
                // In the default unchecked context the cast to ushort wraps values outside
                // 0..65535, so 65536 is checked as 0.
                Background = new SolidColorBrush(InUse((ushort)Value.Value) ? Colors.LightPink : Colors.White);
                if (InUse((ushort)Value.Value))
                {
                    // The tooltip is only set while the ID is in use and is otherwise left as it
                    // was.
                    ToolTip = ObjectsUsingID((ushort)Value.Value);
                }
            }
        }



        protected override void OnIncrement()
        {

            int val;
            // With no value set, the up arrow does nothing.
            if (this.Value.HasValue && this.Project.GetNew25ID_Above(this.Value.Value, out val))
            {
                this.Value = val;
            }
        }

        protected override void OnDecrement()
        {

            int val;
            if (this.Value.HasValue && this.Project.GetNew25ID_Below(this.Value.Value, out val))
            {
                this.Value = val;
            }
        }

        /// <summary>
        /// Overriden to set a color change depending on whether the ID is already used by another object.
        /// </summary>
        /// <param name="oldValue">The Old Value.</param>
        /// <param name="newValue">The New Value.</param>
        protected override void OnValueChanged(int? oldValue, int? newValue)
        {
            // The colour is only updated while a value is set.
            if (newValue.HasValue)
                Background = new SolidColorBrush(InUse((ushort)newValue.Value)?Colors.LightPink:Colors.White);
            base.OnValueChanged(oldValue, newValue);
        }

        public GuiElement GTTObject
        {
            get
            {
                var prop = (GuiElement)GetValue(GTTObjectProperty);
                if (prop != null)
                {
                    return prop;
                }
                // Falls back to the DataContext when no element was bound explicitly.
                return DataContext as GuiElement;
            }
            set { SetValue(GTTObjectProperty, value); }
        }

        private GTTProject Project
        {
            get
            {
                return (GTTProject)Application.Current.FindResource("CurrentProject");
            }
        }

        private bool InUse(ushort id)
        {
            // IDs the project reports as taken for this element; a match is a conflict at once.
            var invalidids = Project.GetInUseGTT25IDs(GTTObject);
            if (invalidids.Contains(id))
            {
                return true;
            }
            var foundIDs = new List<int>();
            //we need to check if any of this element's property object's ids overlap
            var propprovider = GTTObject.GetGtt25ObjectProvider();
            if (propprovider != null)
            {
                // The element's own sub-objects are checked for clashes among themselves: with IDs
                // [5, 7, 5], ID 5 counts 2 and is in use, while ID 7 counts 1 and is free.
                for (int i = 0; i < propprovider.ObjectCount(); i++)
                {
                    foundIDs.Add(propprovider.GetGTT25ObjectID(i));
                }
                return foundIDs.Where(x => x==id ).Count() > 1;
            }
            // An element with no sub-object provider treats every ID not rejected above as in use.
            return true;
        }

        /// <summary>
        /// Generates a string to make the developer aware of the duplicate.
        /// </summary>
        /// <param name="id">The Id.</param>
        /// <returns></returns>
        private string ObjectsUsingID(ushort id)
        {
            StringBuilder sb = new StringBuilder(@"Error: Multiple objects using ID " + id);
            // Each element the project reports for the ID adds a line with its name and its
            // screen's name.
            var l = Project.GetInUseGTT25Elements(id);
            foreach(var e in l)
            {
                sb.Append("\r\n - " + e.ElementName + " (" + e.ParentScreen.Name + ")");
            }
            return sb.ToString();
        }
    }
}
