/*
 * Hosts the configuration assistant's main window. It binds to the injected view model and seeds
 * the startup checkbox from the startup parameters. It also shows a title and description for
 * whichever section the pointer enters. The window's outcome is exposed through
 * ConfigurationWizardResult, which starts as a fresh object and is replaced only when Finish is
 * clicked, so a caller reading it after the window closes gets a non-null value either way.
 */
namespace Ixdalin.AccountAssistant.MvvmConfigAssistant
{
    using Ixdalin.AccountAssistant.Model;
    using Ixdalin.AccountAssistant.MvvmConfigAssistant.Roots;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Input;

    public partial class ConfigurationWindow : Window, IConfigurationWindow
    {
        private readonly ConfigurationWindowViewModel _vm;

        public ConfigurationWindow(ConfigurationStartupParameters startupParams, ConfigurationWindowViewModel vm)
        {
            _vm = vm;
            // DataContext is assigned before InitializeComponent so the bindings declared in the
            // XAML find the view model as they are created.
            DataContext = vm;
            InitializeComponent();

            // The checkbox is set directly rather than bound, so its state reaches the result only
            // through finishButton_Click.
            OpenOnStartupCheckBox.IsChecked = startupParams.ShowOnStartup;

            Title = "Ixdalin Security Systems";
            // Created here so the property is never null if the window is closed without Finish.
            ConfigurationWizardResult = new ConfigurationWizardResult();
        }

        public ConfigurationWizardResult ConfigurationWizardResult { get; set; }

        private void finishButton_Click(object sender, RoutedEventArgs e)
        {
            // IsChecked is a nullable bool; GetValueOrDefault turns an indeterminate (null) state
            // into false.
            ConfigurationWizardResult = new ConfigurationWizardResult
            {
                OpenWizardOnApplicationStartup = OpenOnStartupCheckBox.IsChecked.GetValueOrDefault()
            };
            // Closing here ends the window with the new result already stored for the caller to
            // read.
            Close();
        }

        private void OnMouseEnterWebProxy(object sender, MouseEventArgs e)
        {
            // Each OnMouseEnter handler rewrites the same two controls, so the panel shows the
            // section last hovered; no handler in this class clears it when the pointer leaves.
            SummaryTitle.Content = "Web Proxy";
            Desc.Text =
                    "Web proxies are used by some organizations to limit access to the internet. Internet connections are required for many " +
                    "RPS features. Consult your network administrator to determine if this is required and to obtain the proper credentials.  ";
        }

        private void OnMouseEnterVpn(object sender, MouseEventArgs e)
        {
            SummaryTitle.Content = "VPN";
            Desc.Text =
                "A Virtual Private Network (VPN) is used for remote access to private networks. This is an option for communicating with panels subscribed to a Ixdalin cellular service plan. " +
                "It may also be used to connect directly to panels on a private corporate network.";
        }

        private void OnMouseEnterCloud(object sender, MouseEventArgs e)
        {
            SummaryTitle.Content = "Cloud";
            Desc.Text =
                "Ixdalin cloud Remote Connect service allows RPS and RSC to easily connect to control panels over the internet. To sign up for a new installer services " +
                "account, go to installer-portal.example.";
        }

        private void OnMouseEnterCellular(object sender, MouseEventArgs e)
        {
            SummaryTitle.Content = "Cellular";
            Desc.Text =
                "Web services allow RPS to receive and set service plan information for your cellular communicators. Check with your IT department for Web Proxy settings.";
        }

        private void OnMouseEnterDealer(object sender, MouseEventArgs e)
        {
            SummaryTitle.Content = "Dealer";
            Desc.Text =
                "Dealer information you enter here is visible to RSC (Remote Security Control app). It provides a contact page within the mobile app with your contact information and " +
                "enables you to cutomize the look using your company logo";
        }

        private void OnMouseEnterCallback(object sender, MouseEventArgs e)
        {
            SummaryTitle.Content = "Callback";
            Desc.Text =
                "Callback is a connection option for cellular-enabled control panels. RPS sends a text message to the control panel and the control panel will contact RPS.";
        }
    }
}
