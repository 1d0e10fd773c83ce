// Stand-in for the DevComponents DotNetBar control suite (editors), written from the project's calls.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace DevComponents.Editors
{
    public enum eHorizontalAlignment { Left, Center }
    public enum eTextAlignment { Left, Center }

    public class InputButtonSettings
    {
        public bool Enabled { get; set; } = true;
        public bool Visible { get; set; }
        public eShortcut Shortcut { get; set; }
    }
}

namespace DevComponents.Editors.DateTimeAdv
{
    public enum eDateTimeSelectorVisibility { DateSelector }
    public enum eTimeSelectorFormat { Time24H }

    public class MonthCalendarItem
    {
        public DateTime[] AnnuallyMarkedDates { get; set; }
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public Size CalendarDimensions { get; set; }
        public ElementStyle CommandsBackgroundStyle { get; } = new ElementStyle();
        public string[] DayNames { get; set; }
        public DateTime DisplayMonth { get; set; }
        public DayOfWeek FirstDayOfWeek { get; set; }
        public DateTime[] MarkedDates { get; set; }
        public int MaxSelectionCount { get; set; }
        public DateTime MinDate { get; set; }
        public DateTime[] MonthlyMarkedDates { get; set; }
        public ElementStyle NavigationBackgroundStyle { get; } = new ElementStyle();
        public bool ShowWeekNumbers { get; set; }
        public DayOfWeek[] WeeklyMarkedDays { get; set; }
    }

    /// <summary>Date picker in the short date format; a Value outside MinDate..MaxDate is moved to the nearer limit.</summary>
    public class DateTimeInput : DateTimePicker, ISupportInitialize
    {
        public DateTimeInput()
        {
            Format = DateTimePickerFormat.Short;
        }

        public bool AntiAlias { get; set; }
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public InputButtonSettings ButtonClear { get; } = new InputButtonSettings();
        public InputButtonSettings ButtonDropDown { get; } = new InputButtonSettings();
        public eDateTimeSelectorVisibility DateTimeSelectorVisibility { get; set; }
        public eHorizontalAlignment InputHorizontalAlignment { get; set; }
        public bool IsPopupCalendarOpen { get; set; }
        public MonthCalendarItem MonthCalendar { get; } = new MonthCalendarItem();
        public eDotNetBarStyle Style { get; set; }
        public eTimeSelectorFormat TimeSelectorTimeFormat { get; set; }
        public eTextAlignment WatermarkAlignment { get; set; }
        public bool WatermarkEnabled { get; set; }

        public new DateTime Value
        {
            get { return base.Value; }
            set { base.Value = value < MinDate ? MinDate : value > MaxDate ? MaxDate : value; }
        }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }
    }
}
