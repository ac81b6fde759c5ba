// Stand-in for the Syncfusion WinForms control library: the small tools controls (splash screen, status bar,
// gradient panel, split container, split button, integer text box) built on plain WinForms controls.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Syncfusion.Drawing;

namespace Syncfusion.Windows.Forms.Tools.Enums
{
    public enum FixedPanel { None, Panel1, Panel2 }
}

namespace Syncfusion.Windows.Forms.Tools
{
    public enum FlowAlignment { Near, Center, Far, Justify }
    public enum Position { Top, Bottom, Left, Right }
    public enum SplitButtonVisualStyle { Default, Office2016Colorful, Office2016White, Metro }

    /// <summary>
    /// Shows <see cref="SplashImage"/> centred on the screen when the host form loads, raises SplashDisplayed,
    /// closes it after <see cref="TimerInterval"/> milliseconds (or a click) and then raises SplashClosed.
    /// </summary>
    public class SplashControl : Component
    {
        private Form _hostForm;
        private Form _splash;
        private Timer _timer;

        public SplashControl() { }
        public SplashControl(IContainer container) { container?.Add(this); }

        public Image SplashImage { get; set; }
        public int TimerInterval { get; set; } = 5000;
        public bool IsShowing => _splash != null;

        public Form HostForm
        {
            get => _hostForm;
            set
            {
                if (_hostForm != null) _hostForm.Load -= HostFormLoad;
                _hostForm = value;
                if (_hostForm != null) _hostForm.Load += HostFormLoad;
            }
        }

        public event EventHandler SplashDisplayed;
        public event EventHandler SplashClosed;

        private void HostFormLoad(object sender, EventArgs e) => ShowSplash();

        public void ShowSplash()
        {
            if (_splash != null) return;
            var size = SplashImage?.Size ?? new Size(400, 250);
            _splash = new Form
            {
                FormBorderStyle = FormBorderStyle.None, StartPosition = FormStartPosition.CenterScreen, ShowInTaskbar = false,
                TopMost = true, ClientSize = size, BackColor = SystemColors.Window, Text = _hostForm?.Text ?? string.Empty
            };
            var picture = new PictureBox { Dock = DockStyle.Fill, Image = SplashImage, SizeMode = PictureBoxSizeMode.CenterImage };
            picture.Click += (s, e) => HideSplash();
            _splash.Controls.Add(picture);
            _splash.Show();
            _splash.Refresh();
            SplashDisplayed?.Invoke(this, EventArgs.Empty);
            _timer = new Timer { Interval = Math.Max(1, TimerInterval) };
            _timer.Tick += (s, e) => HideSplash();
            _timer.Start();
        }

        public void HideSplash()
        {
            if (_splash == null) return;
            _timer?.Stop();
            _timer?.Dispose();
            _timer = null;
            var splash = _splash;
            _splash = null;
            splash.Close();
            splash.Dispose();
            // Raised once the splash is gone and the timer's tick has returned.
            var host = _hostForm;
            if (host != null && host.IsHandleCreated) host.BeginInvoke(new Action(() => SplashClosed?.Invoke(this, EventArgs.Empty)));
            else SplashClosed?.Invoke(this, EventArgs.Empty);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) { _timer?.Dispose(); _splash?.Dispose(); }
            base.Dispose(disposing);
        }
    }

    /// <summary>A status bar that lines up its panels in a row (at the right for FlowAlignment.Far).</summary>
    public class StatusBarAdv : Panel, ISupportInitialize
    {
        public StatusBarAdv() { BackColor = SystemColors.Control; }
        public FlowAlignment Alignment { get; set; } = FlowAlignment.Near;
        public Size BeforeTouchSize { get; set; }
        public Rectangle CustomLayoutBounds { get; set; }
        public Size Spacing { get; set; } = new Size(2, 2);
        public void BeginInit() { }
        public void EndInit() { PerformLayout(); }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            var area = DisplayRectangle;
            var items = new System.Collections.Generic.List<Control>();
            foreach (Control c in Controls) if (c.Visible) items.Add(c);
            int total = 0;
            foreach (var c in items) total += c.Width + Spacing.Width;
            int x = Alignment == FlowAlignment.Far ? area.Right - total : Alignment == FlowAlignment.Center ? area.Left + (area.Width - total) / 2 : area.Left;
            foreach (var c in items)
            {
                c.SetBounds(Math.Max(area.Left, x), area.Top, c.Width, Math.Max(1, area.Height));
                x += c.Width + Spacing.Width;
            }
        }
    }

    public class StatusBarAdvPanel : Label, ISupportInitialize
    {
        public StatusBarAdvPanel() { TextAlign = ContentAlignment.MiddleLeft; AutoSize = false; }
        public Size BeforeTouchSize { get; set; }
        public void BeginInit() { }
        public void EndInit() { }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            int w = TextRenderer.MeasureText(Text ?? string.Empty, Font).Width + Padding.Horizontal + 8;
            if (w > Width) Width = w;
            Parent?.PerformLayout();
        }
    }

    /// <summary>A panel painted with a <see cref="BrushInfo"/>.</summary>
    public class GradientPanel : Panel, ISupportInitialize
    {
        private BrushInfo _background;
        public GradientPanel() { SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true); }
        public BrushInfo BackgroundColor { get => _background; set { _background = value; Invalidate(); } }
        public Border3DStyle Border3DStyle { get; set; } = Border3DStyle.Sunken;
        public Color BorderColor { get; set; } = SystemColors.ControlDark;
        public ButtonBorderStyle BorderSingle { get; set; } = ButtonBorderStyle.Solid;
        public void BeginInit() { }
        public void EndInit() { }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            if (_background == null) { base.OnPaintBackground(e); return; }
            _background.Fill(e.Graphics, ClientRectangle);
            if (BorderStyle == BorderStyle.FixedSingle) ControlPaint.DrawBorder(e.Graphics, ClientRectangle, BorderColor, BorderSingle);
            else if (BorderStyle == BorderStyle.Fixed3D) ControlPaint.DrawBorder3D(e.Graphics, ClientRectangle, Border3DStyle);
        }
    }

    /// <summary>A split container whose fixed panel is named with the tools enum.</summary>
    public class SplitContainerAdv : SplitContainer
    {
        public int BeforeTouchSize { get; set; }

        public new Syncfusion.Windows.Forms.Tools.Enums.FixedPanel FixedPanel
        {
            get => (Syncfusion.Windows.Forms.Tools.Enums.FixedPanel)(int)base.FixedPanel;
            set => base.FixedPanel = (System.Windows.Forms.FixedPanel)(int)value;
        }
    }

    public class SplitButtonRenderer
    {
        public SplitButton SplitButton { get; set; }
    }

    /// <summary>A button with a drop-down arrow: the arrow (or any click with ShowDropDownOnButtonClick) opens DropDownItems.</summary>
    public class SplitButton : Button
    {
        private const int ArrowWidth = 16;
        private readonly ContextMenuStrip _menu = new ContextMenuStrip();
        private bool _downOnArrow;

        public SplitButton()
        {
            _menu.ItemClicked += (s, e) => DropDowItemClicked?.Invoke(this, e);
        }

        public ToolStripItemCollection DropDownItems => _menu.Items;
        public Size BeforeTouchSize { get; set; }
        public Position DropDownPosition { get; set; } = Position.Bottom;
        public SplitButtonRenderer Renderer { get; set; }
        public bool ShowDropDownOnButtonClick { get; set; }
        public SplitButtonVisualStyle Style { get; set; }

        public event ToolStripItemClickedEventHandler DropDowItemClicked;

        protected override void OnMouseDown(MouseEventArgs mevent)
        {
            _downOnArrow = mevent.X >= Width - ArrowWidth;
            base.OnMouseDown(mevent);
        }

        protected override void OnClick(EventArgs e)
        {
            if (_downOnArrow || ShowDropDownOnButtonClick)
            {
                _downOnArrow = false;
                if (_menu.Items.Count == 0) return;
                var p = DropDownPosition == Position.Top ? new Point(0, -_menu.PreferredSize.Height)
                    : DropDownPosition == Position.Right ? new Point(Width, 0) : new Point(0, Height);
                _menu.Show(this, p);
                return;
            }
            base.OnClick(e);
        }

        protected override void OnPaint(PaintEventArgs pevent)
        {
            base.OnPaint(pevent);
            var g = pevent.Graphics;
            int x = Width - ArrowWidth;
            using (var p = new Pen(SystemColors.ControlDark)) g.DrawLine(p, x, 4, x, Height - 5);
            int cx = x + ArrowWidth / 2, cy = Height / 2;
            var pts = new[] { new Point(cx - 4, cy - 2), new Point(cx + 4, cy - 2), new Point(cx, cy + 2) };
            using (var b = new SolidBrush(Enabled ? ForeColor : SystemColors.GrayText)) g.FillPolygon(b, pts);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) _menu.Dispose();
            base.Dispose(disposing);
        }
    }

    public class TextBoxExt : TextBox
    {
        public enum theme { Default, Office2016Colorful, Office2016White, Metro }

        public theme Style { get; set; }
        public Color Metrocolor { get; set; }
        public Size BeforeTouchSize { get; set; }
    }

    /// <summary>A text box that takes whole numbers between MinValue and MaxValue.</summary>
    public class IntegerTextBox : TextBoxExt, ISupportInitialize
    {
        public long MinValue { get; set; } = long.MinValue;
        public long MaxValue { get; set; } = long.MaxValue;
        public string NullString { get; set; } = string.Empty;
        public Color BackGroundColor { get => BackColor; set => BackColor = value; }

        /// <summary>The number shown; an empty or unreadable text counts as 0, kept within MinValue..MaxValue.</summary>
        public long IntegerValue
        {
            get => long.TryParse(Text, out var v) ? v : Clamp(0);
            set => Text = Clamp(value).ToString();
        }

        public void BeginInit() { }
        public void EndInit() { }

        private long Clamp(long v) => Math.Max(MinValue, Math.Min(MaxValue, v));

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            if (e.Handled || char.IsControl(e.KeyChar) || char.IsDigit(e.KeyChar)) return;
            if (e.KeyChar == '-' && MinValue < 0 && SelectionStart == 0 && !Text.Contains("-")) return;
            e.Handled = true;
        }

        protected override void OnValidating(CancelEventArgs e)
        {
            base.OnValidating(e);
            if (Text.Length == 0 && NullString.Length == 0) return;
            IntegerValue = IntegerValue;
        }
    }

    /// <summary>A column of an auto-complete drop-down.</summary>
    public class AutoCompleteDataColumnInfo
    {
        public AutoCompleteDataColumnInfo(string columnHeaderText, int minColumnWidth, bool visible)
        {
            ColumnHeaderText = columnHeaderText; MinColumnWidth = minColumnWidth; Visible = visible;
        }

        public string ColumnHeaderText { get; set; }
        public int MinColumnWidth { get; set; }
        public bool Visible { get; set; }
        public bool ImageColumn { get; set; }
        public bool MatchingColumn { get; set; }
    }
}
