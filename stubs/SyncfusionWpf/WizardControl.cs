// Stand-in for Syncfusion's WPF WizardControl and WizardPage (Syncfusion.Tools.Wpf): a wizard that
// shows one page at a time with Back, Next, Finish and Cancel buttons, follows each page's
// NextPage/PreviousPage links (or the page order), and raises the events the pages' owners handle.
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;

[assembly: XmlnsDefinition("http://schemas.syncfusion.com/wpf", "Syncfusion.Windows.Tools.Controls")]

namespace Syncfusion.Windows.Tools.Controls
{
    public delegate void WizardPageSelectionChangeEventHandler(object sender, WizardPageSelectionChangeEventArgs e);

    public class WizardPageSelectionChangeEventArgs : RoutedEventArgs
    {
        public WizardPageSelectionChangeEventArgs(WizardPage oldPage, WizardPage newPage)
        {
            OldPage = oldPage;
            NewPage = newPage;
        }

        public WizardPage OldPage { get; }
        public WizardPage NewPage { get; }
    }

    public class WizardPage : ContentControl
    {
        public string Title { get; set; }
        public WizardPage NextPage { get; set; }
        public WizardPage PreviousPage { get; set; }
        public bool? BackVisible { get; set; }
        public bool? NextVisible { get; set; }
        public bool? FinishVisible { get; set; }
        public bool? CancelVisible { get; set; }
        public bool? ShowCancel { get; set; }
        public Visibility BackVisibility { get; set; } = Visibility.Visible;
        public Visibility NextVisibility { get; set; } = Visibility.Visible;
        public Visibility FinishVisibility { get; set; } = Visibility.Visible;
    }

    [ContentProperty("WizardPages")]
    public class WizardControl : ContentControl
    {
        private readonly ContentControl _pageHost = new ContentControl();
        private readonly Button _back = new Button { Content = "< Back", Margin = new Thickness(4), MinWidth = 75 };
        private readonly Button _next = new Button { Content = "Next >", Margin = new Thickness(4), MinWidth = 75 };
        private readonly Button _finish = new Button { Content = "Finish", Margin = new Thickness(4), MinWidth = 75 };
        private readonly Button _cancel = new Button { Content = "Cancel", Margin = new Thickness(4), MinWidth = 75 };
        private WizardPage _selectedWizardPage;

        public WizardControl()
        {
            WizardPages = new ObservableCollection<WizardPage>();
            WizardPages.CollectionChanged += (s, e) => { if (SelectedWizardPage == null && WizardPages.Count > 0) SelectedWizardPage = WizardPages[0]; };
            var buttons = new StackPanel { Orientation = Orientation.Horizontal, HorizontalAlignment = HorizontalAlignment.Right };
            foreach (var b in new[] { _back, _next, _finish, _cancel }) buttons.Children.Add(b);
            var panel = new DockPanel();
            DockPanel.SetDock(buttons, Dock.Bottom);
            panel.Children.Add(buttons);
            panel.Children.Add(_pageHost);
            Content = panel;
            _back.Click += (s, e) => { Back?.Invoke(this, e); Select(SelectedWizardPage?.PreviousPage ?? Neighbour(-1)); };
            _next.Click += (s, e) => { Next?.Invoke(this, e); Select(SelectedWizardPage?.NextPage ?? Neighbour(1)); };
            _finish.Click += (s, e) => Finish?.Invoke(this, e);
            _cancel.Click += (s, e) => Cancel?.Invoke(this, e);
        }

        public ObservableCollection<WizardPage> WizardPages { get; }

        public object FinishButtonContent
        {
            get { return _finish.Content; }
            set { _finish.Content = value; }
        }

        public static readonly DependencyProperty FinishButtonVisibilityProperty = DependencyProperty.Register(
            "FinishButtonVisibility", typeof(Visibility), typeof(WizardControl),
            new PropertyMetadata(Visibility.Visible, (d, e) => ((WizardControl)d)._finish.Visibility = (Visibility)e.NewValue));

        public Visibility FinishButtonVisibility
        {
            get { return (Visibility)GetValue(FinishButtonVisibilityProperty); }
            set { SetValue(FinishButtonVisibilityProperty, value); }
        }

        public WizardPage SelectedWizardPage
        {
            get { return _selectedWizardPage; }
            set { Select(value); }
        }

        public event RoutedEventHandler Next;
        public event RoutedEventHandler Back;
        public event RoutedEventHandler Finish;
        public event RoutedEventHandler Cancel;
        public event WizardPageSelectionChangeEventHandler SelectedPageChanging;
        public event RoutedEventHandler SelectedPageChanged;

        private WizardPage Neighbour(int step)
        {
            int index = WizardPages.IndexOf(_selectedWizardPage) + step;
            return index >= 0 && index < WizardPages.Count ? WizardPages[index] : null;
        }

        private void Select(WizardPage page)
        {
            if (page == null || ReferenceEquals(page, _selectedWizardPage)) return;
            SelectedPageChanging?.Invoke(this, new WizardPageSelectionChangeEventArgs(_selectedWizardPage, page));
            _selectedWizardPage = page;
            _pageHost.Content = page;
            bool last = page.NextPage == null && Neighbour(1) == null;
            bool first = page.PreviousPage == null && Neighbour(-1) == null;
            _back.Visibility = Shown(page.BackVisible, page.BackVisibility, !first);
            _next.Visibility = Shown(page.NextVisible, page.NextVisibility, !last);
            _finish.Visibility = Shown(page.FinishVisible, page.FinishVisibility, last);
            _cancel.Visibility = Shown(page.CancelVisible ?? page.ShowCancel, Visibility.Visible, true);
            SelectedPageChanged?.Invoke(this, new RoutedEventArgs());
        }

        private static Visibility Shown(bool? visible, Visibility visibility, bool byDefault)
        {
            if (visibility != Visibility.Visible) return visibility;
            return (visible ?? byDefault) ? Visibility.Visible : Visibility.Collapsed;
        }
    }
}

namespace Syncfusion.Windows.Shared
{
    public static class StringExtensions
    {
        public static bool IsNullOrWhiteSpace(this string text)
        {
            return string.IsNullOrWhiteSpace(text);
        }
    }
}
