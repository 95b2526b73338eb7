// Stand-in for the DotNetBar control suite (DevComponents.DotNetBar.dll), which no package
// registry serves. Each control is its plain WinForms twin with only the members that the two
// programs' forms use. Members that only style (colour tables, schemes, corners, the calendar's
// settings) are kept and do nothing more; the ones that change what is shown do their work.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public enum eButtonColor { OrangeWithBackground }
    public enum eDotNetBarStyle { StyleManagerControlled }
    public enum eCornerType { Square }
    public enum eColorSchemePart { BarBackground, BarBackground2, BarDockedBorder, ItemText, PanelBackground, PanelBackground2, PanelBorder, PanelText }
    public enum eStyleBorderType { Solid }
    public enum eShortcut { AltDown }
    public enum eBorderType { SingleLine, RaisedInner }

    /// <summary>A colour named by its part of the colour scheme.</summary>
    public class SchemeColor
    {
        public eColorSchemePart ColorSchemePart { get; set; }
    }

    /// <summary>The one style class behind every …Style property.</summary>
    public class ElementStyle
    {
        public string Class { get; set; }
        public eCornerType CornerType { get; set; }
        public StringAlignment Alignment { get; set; }
        public SchemeColor BackColor1 { get; } = new SchemeColor();
        public SchemeColor BackColor2 { get; } = new SchemeColor();
        public SchemeColor BorderColor { get; } = new SchemeColor();
        public SchemeColor ForeColor { get; } = new SchemeColor();
        public eBorderType Border { get; set; }
        public int GradientAngle { get; set; }
        public Font Font { get; set; }
        public eColorSchemePart BackColorSchemePart { get; set; }
        public eColorSchemePart BackColor2SchemePart { get; set; }
        public int BackColorGradientAngle { get; set; }
        public eStyleBorderType BorderTop { get; set; }
        public eColorSchemePart BorderTopColorSchemePart { get; set; }
        public int BorderTopWidth { get; set; }
    }

    public class Office2007Form : Form
    {
    }

    public class ButtonX : Button
    {
        public eButtonColor ColorTable { get; set; }
        public eDotNetBarStyle Style { get; set; }
    }

    public class LabelX : Label
    {
        public LabelX()
        {
            TextAlign = ContentAlignment.MiddleLeft;
        }

        public ElementStyle BackgroundStyle { get; } = new ElementStyle();

        /// <summary>Horizontal alignment of the text, always centred vertically.</summary>
        public StringAlignment TextAlignment
        {
            get { return TextAlign == ContentAlignment.MiddleRight ? StringAlignment.Far : TextAlign == ContentAlignment.MiddleCenter ? StringAlignment.Center : StringAlignment.Near; }
            set { TextAlign = value == StringAlignment.Far ? ContentAlignment.MiddleRight : value == StringAlignment.Center ? ContentAlignment.MiddleCenter : ContentAlignment.MiddleLeft; }
        }
    }

    public class PanelEx : Panel
    {
        public Color CanvasColor { get; set; }
        public eDotNetBarStyle ColorSchemeStyle { get; set; }
        public ElementStyle Style { get; } = new ElementStyle();
    }

    /// <summary>A panel under a title bar TitleHeight high that shows TitleText in TitleStyle's font.</summary>
    public class ExpandablePanel : PanelEx
    {
        private string titleText = "";

        /// <summary>
        /// This stub only stores the flag: it draws no expand button and the panel never collapses,
        /// whereas DotNetBar's ExpandablePanel can collapse down to its title bar.
        /// </summary>
        public bool ExpandButtonVisible { get; set; }
        public bool HideControlsWhenCollapsed { get; set; }
        public int TitleHeight { get; set; } = 26;
        public ElementStyle TitleStyle { get; } = new ElementStyle();

        public string TitleText
        {
            get { return titleText; }
            set { titleText = value; Invalidate(); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Rectangle title = new Rectangle(0, 0, Width, TitleHeight);
            e.Graphics.FillRectangle(SystemBrushes.ActiveCaption, title);
            using (StringFormat format = new StringFormat { Alignment = TitleStyle.Alignment, LineAlignment = StringAlignment.Center })
            {
                e.Graphics.DrawString(titleText, TitleStyle.Font ?? Font, SystemBrushes.ActiveCaptionText, title, format);
            }
        }
    }
}

namespace DevComponents.DotNetBar.Controls
{
    /// <summary>A combo box that draws its items' text itself (the forms set DrawMode.OwnerDrawFixed).</summary>
    public class ComboBoxEx : ComboBox
    {
        public eDotNetBarStyle Style { get; set; }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            e.DrawBackground();
            if (e.Index >= 0)
            {
                TextRenderer.DrawText(e.Graphics, GetItemText(Items[e.Index]), e.Font, e.Bounds, e.ForeColor, TextFormatFlags.Left | TextFormatFlags.VerticalCenter);
            }
            e.DrawFocusRectangle();
            base.OnDrawItem(e);
        }
    }

    public class TextBoxX : TextBox
    {
        public ElementStyle Border { get; } = new ElementStyle();
        public bool PreventEnterBeep { get; set; }
    }

    public class DataGridViewX : DataGridView
    {
    }

    /// <summary>A horizontal line across the middle of the control, in its ForeColor.</summary>
    public class Line : Control
    {
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            using (Pen pen = new Pen(ForeColor))
            {
                e.Graphics.DrawLine(pen, 0, Height / 2, Width, Height / 2);
            }
        }
    }
}

namespace DevComponents.Editors.DateTimeAdv
{
    using DevComponents.DotNetBar;

    /// <summary>The drop-down button's settings.</summary>
    public class DropDownButtonSettings
    {
        public eShortcut Shortcut { get; set; }
        public bool Visible { get; set; }
    }

    /// <summary>The pop-up calendar's settings.</summary>
    public class CalendarSettings
    {
        public DateTime[] AnnuallyMarkedDates { get; set; }
        public DateTime[] MarkedDates { get; set; }
        public DateTime[] MonthlyMarkedDates { get; set; }
        public DayOfWeek[] WeeklyMarkedDays { get; set; }
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public ElementStyle CommandsBackgroundStyle { get; } = new ElementStyle();
        public ElementStyle NavigationBackgroundStyle { get; } = new ElementStyle();
        public Size CalendarDimensions { get; set; }
        public bool ClearButtonVisible { get; set; }
        public bool TodayButtonVisible { get; set; }
        public DateTime DisplayMonth { get; set; }
    }

    public class DateTimeInput : DateTimePicker, ISupportInitialize
    {
        public DateTimeInput()
        {
            Format = DateTimePickerFormat.Short;
        }

        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public DropDownButtonSettings ButtonDropDown { get; } = new DropDownButtonSettings();
        public CalendarSettings MonthCalendar { get; } = new CalendarSettings();
        public bool IsPopupCalendarOpen { get; set; }
        public eDotNetBarStyle Style { get; set; }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
