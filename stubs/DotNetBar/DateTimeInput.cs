// Stand-in for DevComponents DotNetBar: DateTimeInput, a WinForms DateTimePicker with its own
// Format and a Value that clamps instead of throwing.

using System;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace DevComponents.Editors
{
    /// <summary>
    /// What a DateTimeInput shows: the short date, or the time of day with or without seconds.
    /// </summary>
    public enum eDateTimePickerFormat
    {
        Short,
        LongTime,
        ShortTime
    }
}

namespace DevComponents.Editors.DateTimeAdv
{
    /// <summary>
    /// Date and time picker. Value is what the user picked; a value outside MinDate..MaxDate is
    /// moved to the nearer end. Without a visible drop-down button it edits with up/down arrows.
    /// </summary>
    public class DateTimeInput : DateTimePicker, ISupportInitialize
    {
        private readonly ElementStyle backgroundStyle = new ElementStyle();
        private readonly InputButtonSettings buttonClear = new InputButtonSettings();
        private readonly InputButtonSettings buttonCustom = new InputButtonSettings();
        private readonly InputButtonSettings buttonCustom2 = new InputButtonSettings();
        private readonly InputButtonSettings buttonFreeText = new InputButtonSettings();
        private readonly InputButtonSettings buttonDropDown;
        private readonly MonthCalendarSettings monthCalendar = new MonthCalendarSettings();
        private eDateTimePickerFormat format = eDateTimePickerFormat.Short;

        /// <summary>
        /// New picker showing the short date.
        /// </summary>
        public DateTimeInput()
        {
            buttonDropDown = new InputButtonSettings(ApplyFormat);
            ApplyFormat();
        }

        /// <summary>
        /// The picked date and time. Setting a value before MinDate or after MaxDate sets
        /// that end instead.
        /// </summary>
        public new DateTime Value
        {
            get { return base.Value; }
            set
            {
                DateTime v = value;
                if (v < MinDate)
                {
                    v = MinDate;
                }
                else if (v > MaxDate)
                {
                    v = MaxDate;
                }
                base.Value = v;
            }
        }

        /// <summary>
        /// What the picker shows: Short (date), LongTime (h:m:s) or ShortTime (h:m).
        /// </summary>
        public new eDateTimePickerFormat Format
        {
            get { return format; }
            set
            {
                format = value;
                ApplyFormat();
            }
        }

        /// <summary>
        /// The drop-down button; while it is visible a calendar drops down.
        /// </summary>
        public InputButtonSettings ButtonDropDown
        {
            get { return buttonDropDown; }
        }

        /// <summary>
        /// Clear button (stored only).
        /// </summary>
        public InputButtonSettings ButtonClear
        {
            get { return buttonClear; }
        }

        /// <summary>
        /// First extra button (stored only).
        /// </summary>
        public InputButtonSettings ButtonCustom
        {
            get { return buttonCustom; }
        }

        /// <summary>
        /// Second extra button (stored only).
        /// </summary>
        public InputButtonSettings ButtonCustom2
        {
            get { return buttonCustom2; }
        }

        /// <summary>
        /// Free-text button (stored only).
        /// </summary>
        public InputButtonSettings ButtonFreeText
        {
            get { return buttonFreeText; }
        }

        /// <summary>
        /// Settings of the drop-down calendar (stored only).
        /// </summary>
        public MonthCalendarSettings MonthCalendar
        {
            get { return monthCalendar; }
        }

        /// <summary>
        /// Background look (stored only).
        /// </summary>
        public ElementStyle BackgroundStyle
        {
            get { return backgroundStyle; }
        }

        /// <summary>
        /// Whether a date is picked on entry (stored only).
        /// </summary>
        public bool AutoSelectDate { get; set; }

        /// <summary>
        /// Nothing to prepare.
        /// </summary>
        public void BeginInit()
        {
        }

        /// <summary>
        /// Nothing to finish: the format is applied as it is set.
        /// </summary>
        public void EndInit()
        {
        }

        private void ApplyFormat()
        {
            switch (format)
            {
                case eDateTimePickerFormat.LongTime:
                    base.Format = DateTimePickerFormat.Time;
                    break;
                case eDateTimePickerFormat.ShortTime:
                    CustomFormat = CultureInfo.CurrentCulture.DateTimeFormat.ShortTimePattern;
                    base.Format = DateTimePickerFormat.Custom;
                    break;
                default:
                    base.Format = DateTimePickerFormat.Short;
                    break;
            }
            ShowUpDown = !buttonDropDown.Visible;
        }
    }

    /// <summary>
    /// Settings of a DateTimeInput's drop-down calendar; stored only.
    /// </summary>
    public class MonthCalendarSettings
    {
        private readonly ElementStyle backgroundStyle = new ElementStyle();
        private readonly ElementStyle commandsBackgroundStyle = new ElementStyle();
        private readonly ElementStyle navigationBackgroundStyle = new ElementStyle();

        public DateTime[] AnnuallyMarkedDates { get; set; }

        public DateTime[] MarkedDates { get; set; }

        public DateTime[] MonthlyMarkedDates { get; set; }

        public DayOfWeek[] WeeklyMarkedDays { get; set; }

        public string[] DayNames { get; set; }

        public DateTime DisplayMonth { get; set; }

        public string Category { get; set; }

        public string Description { get; set; }

        public string Text { get; set; }

        public string Tooltip { get; set; }

        public object Tag { get; set; }

        public object CommandParameter { get; set; }

        public bool TodayButtonVisible { get; set; }

        public bool ClearButtonVisible { get; set; }

        public ElementStyle BackgroundStyle
        {
            get { return backgroundStyle; }
        }

        public ElementStyle CommandsBackgroundStyle
        {
            get { return commandsBackgroundStyle; }
        }

        public ElementStyle NavigationBackgroundStyle
        {
            get { return navigationBackgroundStyle; }
        }
    }
}
