// Stand-in for the Extended WPF Toolkit controls that the app's XAML uses (xmlns
// http://schemas.xceed.com/wpf/xaml/toolkit): WatermarkTextBox, DateTimePicker and DateTimeUpDown.
// Plain text boxes: the watermark shows while the box is empty; the date pickers keep Value as
// DateTime?, show it with FormatString when Format is Custom, and parse what is typed back into it.
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using System.Windows.Media;

[assembly: XmlnsDefinition("http://schemas.xceed.com/wpf/xaml/toolkit", "Xceed.Wpf.Toolkit")]

namespace Xceed.Wpf.Toolkit
{
    public class WatermarkTextBox : TextBox
    {
        public static readonly DependencyProperty WatermarkProperty = DependencyProperty.Register(
            "Watermark", typeof(object), typeof(WatermarkTextBox), new PropertyMetadata(null, (d, e) => ((WatermarkTextBox)d).ShowWatermark()));

        public object Watermark
        {
            get { return GetValue(WatermarkProperty); }
            set { SetValue(WatermarkProperty, value); }
        }

        public WatermarkTextBox()
        {
            TextChanged += (s, e) => ShowWatermark();
        }

        private void ShowWatermark()
        {
            if (string.IsNullOrEmpty(Text) && Watermark != null)
            {
                Background = new VisualBrush(new TextBlock { Text = Watermark.ToString(), Foreground = Brushes.Gray, Margin = new Thickness(2, 0, 0, 0) })
                {
                    AlignmentX = AlignmentX.Left,
                    Stretch = Stretch.None,
                };
            }
            else
            {
                ClearValue(BackgroundProperty);
            }
        }
    }

    public enum DateTimeFormat
    {
        FullDateTime,
        ShortDate,
        LongDate,
        ShortTime,
        LongTime,
        Custom,
    }

    public class DateTimeUpDown : TextBox
    {
        public static readonly DependencyProperty ValueProperty = DependencyProperty.Register(
            "Value", typeof(DateTime?), typeof(DateTimeUpDown), new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, (d, e) => ((DateTimeUpDown)d).ShowValue()));

        public static readonly DependencyProperty FormatProperty = DependencyProperty.Register(
            "Format", typeof(DateTimeFormat), typeof(DateTimeUpDown), new PropertyMetadata(DateTimeFormat.FullDateTime, (d, e) => ((DateTimeUpDown)d).ShowValue()));

        public static readonly DependencyProperty FormatStringProperty = DependencyProperty.Register(
            "FormatString", typeof(string), typeof(DateTimeUpDown), new PropertyMetadata(null, (d, e) => ((DateTimeUpDown)d).ShowValue()));

        // True while Text and Value are being brought in line, so neither change echoes back.
        private bool showing;

        public DateTime? Value
        {
            get { return (DateTime?)GetValue(ValueProperty); }
            set { SetValue(ValueProperty, value); }
        }

        public DateTimeFormat Format
        {
            get { return (DateTimeFormat)GetValue(FormatProperty); }
            set { SetValue(FormatProperty, value); }
        }

        public string FormatString
        {
            get { return (string)GetValue(FormatStringProperty); }
            set { SetValue(FormatStringProperty, value); }
        }

        public DateTimeUpDown()
        {
            TextChanged += (s, e) => ReadValue();
        }

        private string Pattern
        {
            get
            {
                switch (Format)
                {
                    case DateTimeFormat.Custom: return string.IsNullOrEmpty(FormatString) ? "G" : FormatString;
                    case DateTimeFormat.ShortDate: return "d";
                    case DateTimeFormat.LongDate: return "D";
                    case DateTimeFormat.ShortTime: return "t";
                    case DateTimeFormat.LongTime: return "T";
                    default: return "G";
                }
            }
        }

        private void ShowValue()
        {
            if (showing)
            {
                return;
            }
            showing = true;
            Text = Value.HasValue ? Value.Value.ToString(Pattern, CultureInfo.CurrentCulture) : string.Empty;
            showing = false;
        }

        private void ReadValue()
        {
            if (showing)
            {
                return;
            }
            showing = true;
            DateTime parsed;
            if (string.IsNullOrWhiteSpace(Text))
            {
                SetCurrentValue(ValueProperty, null);
            }
            else if (DateTime.TryParseExact(Text, Pattern, CultureInfo.CurrentCulture, DateTimeStyles.None, out parsed)
                || DateTime.TryParse(Text, CultureInfo.CurrentCulture, DateTimeStyles.None, out parsed))
            {
                SetCurrentValue(ValueProperty, parsed);
            }
            showing = false;
        }
    }

    public class DateTimePicker : DateTimeUpDown
    {
    }
}
