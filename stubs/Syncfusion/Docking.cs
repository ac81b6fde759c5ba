// Stand-in for the Syncfusion WinForms control library: the docking manager. Each control enabled for docking
// is shown in a captioned pane inside the host control: the first visible pane across the top, the others
// side by side below it (the divider can be dragged). Panes can be hidden, maximized and restored, and the
// layout is saved to and loaded from an AppStateSerializer.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Syncfusion.Runtime.Serialization;
using Syncfusion.Windows.Forms.Tools.XPMenus;

namespace Syncfusion.Windows.Forms.Tools.XPMenus
{
    public class BarItem
    {
        public BarItem(string text) { Text = text; }
        public string Text { get; set; }
        public bool Enabled { get; set; } = true;
        public bool Checked { get; set; }
        internal Action Action;
    }

    public class BarItems : Collection<BarItem>
    {
    }

    public class ParentBarItem : BarItem
    {
        public ParentBarItem() : base(string.Empty) { }
        public BarItems Items { get; } = new BarItems();
    }

    public class PopupMenu
    {
        public ParentBarItem ParentBarItem { get; } = new ParentBarItem();
    }
}

namespace Syncfusion.Windows.Forms.Tools
{
    public enum CaptionButtonType { Close, Pin, Maximize, Restore, Menu, Custom }
    public enum DragProviderStyle { Default, VS2005, VS2008, VS2010, VS2012, Office2016 }

    public class CaptionButton
    {
        public CaptionButton(CaptionButtonType type, string name) { Type = type; Name = name; }
        public CaptionButtonType Type { get; }
        public string Name { get; }
    }

    public class CaptionButtonsCollection : Collection<CaptionButton>
    {
        /// <summary>Adds the buttons of <paramref name="other"/> whose type is not here yet (or replaces them with <paramref name="overwrite"/>).</summary>
        public void MergeWith(CaptionButtonsCollection other, bool overwrite)
        {
            foreach (var b in other)
            {
                var existing = this.FirstOrDefault(x => x.Type == b.Type);
                if (existing == null) Add(b);
                else if (overwrite) this[IndexOf(existing)] = b;
            }
        }
    }

    public class DockContextMenuEventArgs : EventArgs
    {
        public DockContextMenuEventArgs(PopupMenu contextMenu, Control owner) { ContextMenu = contextMenu; Owner = owner; }
        public PopupMenu ContextMenu { get; }
        public Control Owner { get; }
        public bool Cancel { get; set; }
    }

    public delegate void DockContextMenuEventHandler(object sender, DockContextMenuEventArgs arg);

    public class DockingManager : Component, ISupportInitialize
    {
        private readonly List<DockPane> _panes = new List<DockPane>();
        private Control _hostControl;
        private DockHost _host;
        private Control _active;
        private readonly Dictionary<Control, string> _labels = new Dictionary<Control, string>();
        private readonly Dictionary<Control, CaptionButtonsCollection> _buttons = new Dictionary<Control, CaptionButtonsCollection>();

        public DockingManager() { }
        public DockingManager(IContainer container) { container?.Add(this); }

        public CaptionButtonsCollection CaptionButtons { get; } = new CaptionButtonsCollection();
        public Font ActiveCaptionFont { get; set; }
        public Font InActiveCaptionFont { get; set; }
        public bool AutoHideEnabled { get; set; } = true;
        public bool DisallowFloating { get; set; }
        public bool DockToFill { get; set; }
        public DragProviderStyle DragProviderStyle { get; set; }
        public bool EnableAutoAdjustCaption { get; set; }
        public Color MetroButtonColor { get; set; }
        public Color MetroCaptionColor { get; set; }
        public Color MetroColor { get; set; } = SystemColors.ActiveCaption;
        public Color MetroSplitterBackColor { get; set; }
        public bool ReduceFlickeringInRtl { get; set; }
        public int SplitterWidth { get; set; } = 4;
        public VisualStyle VisualStyle { get; set; }

        /// <summary>A layout saved by SaveDockState into a stream; applied when set.</summary>
        public MemoryStream DockLayoutStream
        {
            get => _layoutStream;
            set
            {
                _layoutStream = value;
                if (value != null && value.Length > 0) { value.Position = 0; LoadDockState(new AppStateSerializer(SerializeMode.BinaryFmtStream, value)); }
            }
        }
        private MemoryStream _layoutStream;

        /// <summary>The docked control that last had the focus.</summary>
        public Control ActiveControl => _active;

        public event DockContextMenuEventHandler DockContextMenu;

        public Control HostControl
        {
            get => _hostControl;
            set
            {
                if (_hostControl == value) return;
                if (_host != null) { _hostControl?.Controls.Remove(_host); }
                _hostControl = value;
                if (value == null) return;
                if (_host == null) _host = new DockHost(this) { Dock = DockStyle.Fill };
                value.Controls.Add(_host);
                _host.BringToFront();
            }
        }

        public void BeginInit() { }
        public void EndInit() { _host?.BringToFront(); _host?.PerformLayout(); }

        private DockPane Pane(Control c) => _panes.FirstOrDefault(p => p.Content == c);

        /// <summary>Docks the control into the host (a pane with a caption), or takes it out again.</summary>
        public void SetEnableDocking(Control control, bool enable)
        {
            var pane = Pane(control);
            if (enable && pane == null)
            {
                if (_host == null) throw new InvalidOperationException("Set HostControl before enabling docking.");
                pane = new DockPane(this, control);
                if (_labels.TryGetValue(control, out var label)) pane.Text = label;
                if (_buttons.TryGetValue(control, out var buttons)) pane.SetButtons(buttons);
                _panes.Add(pane);
                _host.Controls.Add(pane);
                _host.PerformLayout();
            }
            else if (!enable && pane != null)
            {
                _panes.Remove(pane);
                _host.Controls.Remove(pane);
                pane.Controls.Remove(control);
                _host.PerformLayout();
            }
        }

        public bool GetEnableDocking(Control control) => Pane(control) != null;

        public void SetDockLabel(Control control, string label) { _labels[control] = label; var p = Pane(control); if (p != null) p.Text = label; }
        public string GetDockLabel(Control control) => _labels.TryGetValue(control, out var l) ? l : null;

        public void SetCustomCaptionButtons(Control control, CaptionButtonsCollection buttons) { _buttons[control] = buttons; Pane(control)?.SetButtons(buttons); }

        public bool GetDockVisibility(Control control) => Pane(control)?.DockVisible ?? false;

        public void SetDockVisibility(Control control, bool visible)
        {
            var pane = Pane(control);
            if (pane == null || pane.DockVisible == visible) return;
            pane.DockVisible = visible;
            if (!visible && _host.Maximized == pane) _host.Maximized = null;
            if (!visible && _active == control) _active = null;
            _host.PerformLayout();
        }

        /// <summary>Brings a maximized layout back to the normal arrangement.</summary>
        public void RestoreControl(Control control)
        {
            if (_host != null && _host.Maximized != null) { _host.Maximized = null; _host.PerformLayout(); }
        }

        public void MaximizeControl(Control control)
        {
            var pane = Pane(control);
            if (pane == null) return;
            pane.DockVisible = true;
            _host.Maximized = pane;
            _host.PerformLayout();
        }

        public void SaveDockState(AppStateSerializer serializer)
        {
            foreach (var p in _panes)
                serializer.SerializeObject("DockingManager." + p.Content.Name + ".Visible", p.DockVisible);
            serializer.SerializeObject("DockingManager.Order", string.Join(";", _panes.Select(p => p.Content.Name)));
            serializer.SerializeObject("DockingManager.TopRatio", _host?.TopRatio ?? 0.5);
            serializer.SerializeObject("DockingManager.Maximized", _host?.Maximized?.Content.Name ?? string.Empty);
        }

        public void LoadDockState(AppStateSerializer serializer)
        {
            if (_host == null) return;
            foreach (var p in _panes)
                if (serializer.DeserializeObject("DockingManager." + p.Content.Name + ".Visible") is bool v) p.DockVisible = v;
            if (serializer.DeserializeObject("DockingManager.Order") is string order)
            {
                var names = order.Split(';').ToList();
                var sorted = _panes.OrderBy(p => { int i = names.IndexOf(p.Content.Name); return i < 0 ? int.MaxValue : i; }).ToList();
                _panes.Clear(); _panes.AddRange(sorted);
            }
            if (serializer.DeserializeObject("DockingManager.TopRatio") is double ratio) _host.TopRatio = ratio;
            var max = serializer.DeserializeObject("DockingManager.Maximized") as string;
            _host.Maximized = _panes.FirstOrDefault(p => p.Content.Name == max && p.DockVisible);
            _host.PerformLayout();
        }

        internal IList<DockPane> Panes => _panes;
        internal void OnPaneActivated(DockPane pane) { _active = pane.Content; foreach (var p in _panes) p.Invalidate(true); }

        internal void ShowPaneMenu(DockPane pane, Point screenPoint)
        {
            var menu = new PopupMenu();
            var items = menu.ParentBarItem.Items;
            items.Add(new BarItem("Doc&kable") { Checked = true, Enabled = false });
            items.Add(new BarItem("&Auto-Hide") { Enabled = false });
            items.Add(new BarItem("&MDI Child") { Enabled = false });
            bool maximized = _host.Maximized == pane;
            items.Add(new BarItem(maximized ? "&Restore" : "Ma&ximize") { Action = () => { if (maximized) RestoreControl(pane.Content); else MaximizeControl(pane.Content); } });
            items.Add(new BarItem("&Hide") { Action = () => SetDockVisibility(pane.Content, false) });
            var e = new DockContextMenuEventArgs(menu, pane.Content);
            DockContextMenu?.Invoke(this, e);
            if (e.Cancel || items.Count == 0) return;
            var strip = new ContextMenuStrip();
            foreach (var item in items)
            {
                var mi = new ToolStripMenuItem(item.Text) { Enabled = item.Enabled, Checked = item.Checked };
                var action = item.Action;
                if (action != null) mi.Click += (s, a) => action();
                strip.Items.Add(mi);
            }
            strip.Closed += (s, a) => strip.BeginInvoke(new Action(strip.Dispose));
            strip.Show(screenPoint);
        }
    }

    /// <summary>A docked control with its caption bar.</summary>
    internal class DockPane : Panel
    {
        private readonly DockingManager _manager;
        private readonly Panel _caption = new Panel { Dock = DockStyle.Top, Height = 22 };
        private readonly Label _label = new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleLeft, AutoEllipsis = true };
        private readonly FlowLayoutPanel _buttons = new FlowLayoutPanel { Dock = DockStyle.Right, Width = 0, FlowDirection = FlowDirection.RightToLeft, WrapContents = false, Margin = Padding.Empty };

        public DockPane(DockingManager manager, Control content)
        {
            _manager = manager;
            Content = content;
            Name = "DockPane_" + content.Name;
            content.Dock = DockStyle.Fill;
            _caption.Controls.Add(_label);
            _caption.Controls.Add(_buttons);
            Controls.Add(content);
            Controls.Add(_caption);
            content.BringToFront();
            _label.MouseDown += CaptionMouseDown;
            _caption.MouseDown += CaptionMouseDown;
            _label.DoubleClick += (s, e) => ToggleMaximize();
            SetButtons(manager.CaptionButtons);
        }

        public Control Content { get; }
        public bool DockVisible { get; set; } = true;

        protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); _label.Text = Text; }

        protected override void OnEnter(EventArgs e) { base.OnEnter(e); _manager.OnPaneActivated(this); }

        internal void SetButtons(CaptionButtonsCollection buttons)
        {
            _buttons.Controls.Clear();
            foreach (var b in buttons)
            {
                string glyph;
                Action act;
                switch (b.Type)
                {
                    case CaptionButtonType.Close: glyph = "x"; act = () => _manager.SetDockVisibility(Content, false); break;
                    case CaptionButtonType.Maximize: glyph = "[]"; act = ToggleMaximize; break;
                    case CaptionButtonType.Menu: glyph = "v"; act = () => _manager.ShowPaneMenu(this, _caption.PointToScreen(new Point(_caption.Width - 40, _caption.Height))); break;
                    default: continue;
                }
                var btn = new Button { Text = glyph, Width = 22, Height = 20, FlatStyle = FlatStyle.Flat, Margin = new Padding(1, 1, 1, 0), TabStop = false, Name = b.Name,
                    BackColor = SystemColors.Control, ForeColor = SystemColors.ControlText, Font = new Font(FontFamily.GenericSansSerif, 7f) };
                btn.FlatAppearance.BorderSize = 0;
                btn.Click += (s, e) => act();
                _buttons.Controls.Add(btn);
            }
            _buttons.Width = _buttons.Controls.Count * 24 + 2;
        }

        private void ToggleMaximize()
        {
            var host = (DockHost)Parent;
            if (host == null) return;
            if (host.Maximized == this) _manager.RestoreControl(Content); else _manager.MaximizeControl(Content);
        }

        private void CaptionMouseDown(object sender, MouseEventArgs e)
        {
            if (!Content.ContainsFocus) { Content.Focus(); _manager.OnPaneActivated(this); }
            if (e.Button == MouseButtons.Right) _manager.ShowPaneMenu(this, ((Control)sender).PointToScreen(e.Location));
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            bool active = _manager.ActiveControl == Content;
            _caption.BackColor = active ? _manager.MetroColor : SystemColors.InactiveCaption;
            _label.ForeColor = active ? Color.White : SystemColors.InactiveCaptionText;
        }
    }

    /// <summary>Lays out the visible panes: the first across the top, the rest side by side below it.</summary>
    internal class DockHost : Panel
    {
        private readonly DockingManager _manager;
        private bool _dragging;
        internal DockPane Maximized;
        internal double TopRatio = 0.5;

        public DockHost(DockingManager manager) { _manager = manager; }

        private int Gap => Math.Max(2, _manager.SplitterWidth);

        protected override void OnLayout(LayoutEventArgs levent)
        {
            var area = ClientRectangle;
            var visible = _manager.Panes.Where(p => p.DockVisible).ToList();
            foreach (var p in _manager.Panes) p.Visible = visible.Contains(p) && (Maximized == null || Maximized == p);
            if (Maximized != null && visible.Contains(Maximized)) { Maximized.Bounds = area; return; }
            if (visible.Count == 0) return;
            if (visible.Count == 1) { visible[0].Bounds = area; return; }
            int topH = (int)(area.Height * TopRatio);
            visible[0].Bounds = new Rectangle(area.X, area.Y, area.Width, topH);
            var rest = visible.Skip(1).ToList();
            int y = area.Y + topH + Gap, h = Math.Max(0, area.Bottom - y);
            int w = (area.Width - Gap * (rest.Count - 1)) / rest.Count;
            for (int i = 0; i < rest.Count; i++)
                rest[i].Bounds = new Rectangle(area.X + i * (w + Gap), y, i == rest.Count - 1 ? area.Right - (area.X + i * (w + Gap)) : w, h);
        }

        private bool OnDivider(Point p)
        {
            int visible = _manager.Panes.Count(x => x.DockVisible);
            if (visible < 2 || Maximized != null) return false;
            int topH = (int)(ClientSize.Height * TopRatio);
            return p.Y >= topH && p.Y <= topH + Gap;
        }

        protected override void OnMouseDown(MouseEventArgs e) { base.OnMouseDown(e); _dragging = OnDivider(e.Location); }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            Cursor = _dragging || OnDivider(e.Location) ? Cursors.HSplit : Cursors.Default;
            if (_dragging && ClientSize.Height > 0)
            {
                TopRatio = Math.Max(0.1, Math.Min(0.9, (double)e.Y / ClientSize.Height));
                PerformLayout();
            }
        }

        protected override void OnMouseUp(MouseEventArgs e) { base.OnMouseUp(e); _dragging = false; }
    }
}
