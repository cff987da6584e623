// Stands in for the Xceed WPF toolkit (Xceed.Wpf.Toolkit): the shared part of the numeric spinners (a text box with up and down buttons).
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;

namespace Xceed.Wpf.Toolkit
{
    public abstract class UpDownBase<T> : Control where T : struct, IComparable<T>, IFormattable
    {
        public static readonly DependencyProperty ValueProperty = DependencyProperty.Register("Value", typeof(T?), typeof(UpDownBase<T>),
            new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, OnValuePropertyChanged, CoerceValueProperty));
        /// <summary>
        /// Minimum and Maximum default to null here, so Value is bounded only where they are set;
        /// Xceed's IntegerUpDown and DoubleUpDown default them to their type's smallest and largest
        /// values.
        /// </summary>
        public static readonly DependencyProperty MinimumProperty = DependencyProperty.Register("Minimum", typeof(T?), typeof(UpDownBase<T>), new PropertyMetadata(null));
        public static readonly DependencyProperty MaximumProperty = DependencyProperty.Register("Maximum", typeof(T?), typeof(UpDownBase<T>), new PropertyMetadata(null));
        public static readonly DependencyProperty IncrementProperty = DependencyProperty.Register("Increment", typeof(T), typeof(UpDownBase<T>));
        public static readonly DependencyProperty FormatStringProperty = DependencyProperty.Register("FormatString", typeof(string), typeof(UpDownBase<T>), new PropertyMetadata("", (d, e) => ((UpDownBase<T>)d).ShowValue()));
        public static readonly DependencyProperty AllowSpinProperty = DependencyProperty.Register("AllowSpin", typeof(bool), typeof(UpDownBase<T>), new PropertyMetadata(true));

        public static readonly RoutedEvent ValueChangedEvent = EventManager.RegisterRoutedEvent("ValueChanged", RoutingStrategy.Bubble, typeof(RoutedPropertyChangedEventHandler<object>), typeof(UpDownBase<T>));

        TextBox _TextBox;

        public T? Value
        {
            get { return (T?)GetValue(ValueProperty); }
            set { SetValue(ValueProperty, value); }
        }

        public T? Minimum
        {
            get { return (T?)GetValue(MinimumProperty); }
            set { SetValue(MinimumProperty, value); }
        }

        public T? Maximum
        {
            get { return (T?)GetValue(MaximumProperty); }
            set { SetValue(MaximumProperty, value); }
        }

        public T Increment
        {
            get { return (T)GetValue(IncrementProperty); }
            set { SetValue(IncrementProperty, value); }
        }

        public string FormatString
        {
            get { return (string)GetValue(FormatStringProperty); }
            set { SetValue(FormatStringProperty, value); }
        }

        public bool AllowSpin
        {
            get { return (bool)GetValue(AllowSpinProperty); }
            set { SetValue(AllowSpinProperty, value); }
        }

        public event RoutedPropertyChangedEventHandler<object> ValueChanged
        {
            add { AddHandler(ValueChangedEvent, value); }
            remove { RemoveHandler(ValueChangedEvent, value); }
        }

        /// <summary>Adds Increment to Value (Value starts from 0 when empty).</summary>
        protected abstract T Add(T value, T increment);

        /// <summary>Subtracts Increment from Value.</summary>
        protected abstract T Subtract(T value, T increment);

        protected virtual void OnIncrement()
        {
            Value = Add(Value ?? default(T), Increment);
        }

        protected virtual void OnDecrement()
        {
            Value = Subtract(Value ?? default(T), Increment);
        }

        protected virtual void OnValueChanged(T? oldValue, T? newValue)
        {
            RaiseEvent(new RoutedPropertyChangedEventArgs<object>(oldValue, newValue, ValueChangedEvent));
        }

        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();
            _TextBox = GetTemplateChild("PART_TextBox") as TextBox;
            if (_TextBox != null)
            {
                _TextBox.LostFocus += (s, e) => ReadText();
                _TextBox.KeyDown += (s, e) => { if (e.Key == Key.Enter) ReadText(); };
            }
            var up = GetTemplateChild("PART_IncreaseButton") as ButtonBase;
            if (up != null)
            {
                up.Click += (s, e) => { if (AllowSpin) OnIncrement(); };
            }
            var down = GetTemplateChild("PART_DecreaseButton") as ButtonBase;
            if (down != null)
            {
                down.Click += (s, e) => { if (AllowSpin) OnDecrement(); };
            }
            ShowValue();
        }

        protected override void OnMouseWheel(MouseWheelEventArgs e)
        {
            base.OnMouseWheel(e);
            if (AllowSpin && IsKeyboardFocusWithin)
            {
                if (e.Delta > 0) OnIncrement(); else OnDecrement();
                e.Handled = true;
            }
        }

        /// <summary>Parses the typed text; text that does not parse puts the current value back.</summary>
        void ReadText()
        {
            if (string.IsNullOrWhiteSpace(_TextBox.Text))
            {
                Value = null;
            }
            else
            {
                try
                {
                    Value = (T)Convert.ChangeType(double.Parse(_TextBox.Text, NumberStyles.Any, CultureInfo.CurrentCulture), typeof(T), CultureInfo.CurrentCulture);
                }
                catch (Exception)
                {
                }
            }
            ShowValue();
        }

        void ShowValue()
        {
            if (_TextBox != null)
            {
                _TextBox.Text = Value.HasValue ? Value.Value.ToString(FormatString, CultureInfo.CurrentCulture) : "";
            }
        }

        static object CoerceValueProperty(DependencyObject d, object value)
        {
            var updown = (UpDownBase<T>)d;
            var v = (T?)value;
            if (v.HasValue && updown.Minimum.HasValue && v.Value.CompareTo(updown.Minimum.Value) < 0)
            {
                return updown.Minimum;
            }
            if (v.HasValue && updown.Maximum.HasValue && v.Value.CompareTo(updown.Maximum.Value) > 0)
            {
                return updown.Maximum;
            }
            return value;
        }

        static void OnValuePropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var updown = (UpDownBase<T>)d;
            updown.ShowValue();
            updown.OnValueChanged((T?)e.OldValue, (T?)e.NewValue);
        }
    }
}
