/*
 * Starts the account assistant. It logs the input options with secret-looking properties dropped
 * and checks the connector settings. It records startup facts in static properties, such as
 * internet availability, the initial MEID and whether a cloud id already exists. It then builds an
 * Autofac root container, opens a child scope that adds the CBS client resolver, connector service
 * and cellular provider, and shows the main window modally. When the window closes, its result is
 * copied into an AccountAssistantResult, the window is cleaned up and the static container and
 * scope are cleared. The static options must be set before the scope is built, because the
 * onboarding and login flags read them.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Reflection;
using System.Threading.Tasks;
using AutoMapper;
using Autofac;
using Autofac.Core;
using Ixdalin.AccountAssistant.AutoFac;
using Ixdalin.AccountAssistant.MvvmAcctAssistant.Chapters.Points.Pages;
using Ixdalin.AccountAssistant.MvvmAcctAssistant.Chapters.Reporting;
using Ixdalin.AccountAssistant.MvvmAcctAssistant.Interfaces;
using Ixdalin.AccountAssistant.MvvmAcctAssistant.Model;
using Ixdalin.AccountAssistant.MvvmAcctAssistant.Providers;
using Ixdalin.AccountAssistant.Providers;
using Ixdalin.AccountAssistant.Shared;
using Ixdalin.ConnectorService;
using Ixdalin.PanelConfig;
using Ixdalin.PanelConfig.Interfaces.Enumeration;
using Ixdalin.PanelConfig.Interfaces.Interfaces;
using Ixdalin.PanelConfig.Interfaces.Model;
using Ixdalin.PanelConfig.Validation;
using Ixdalin.RpsSystemData;
using Ixdalin.RpsSystemData.Interfaces.Interfaces;
using Ixdalin.AccountAssistant.MvvmAcctAssistant.Roots;
using Ixdalin.AccountAssistant.Model;
using Ixdalin.RpsSystemData.Dto;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using RpsConfigurationServices;
using RpsConfigurationServices.Interfaces;
using log4net;

namespace Ixdalin.AccountAssistant.MvvmAcctAssistant.Roots
{
    internal class AssistantBootstrapper
    {
        /// <summary>
        /// Logger named after the declaring type and shared by all instances.
        /// </summary>
        private static readonly log4net.ILog Log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
       
        /// <summary>
        /// Root container built by ComposeApplication; it is set only while StartApplication runs
        /// and is reset to null afterwards.
        /// </summary>
        public static IContainer Container { get; internal set; }

        /// <summary>
        /// Child lifetime scope of the current run, published so other code can resolve from it
        /// while the window is open; it is null before and after a run.
        /// </summary>
        public static ILifetimeScope Scope { get; private set; }

        /// <summary>
        /// Filled from the scope before the main window is resolved, so it is already available
        /// while the window is built.
        /// </summary>
        public static IEnumerable<ChapterViewBase> Chapters { get; set; }

        /// <summary>
        /// Options of the current run; DealerIsOnboarded, LoggedIntoCiam and
        /// UseDeviceConnectionService read through it, so it must be set before any of them is
        /// used.
        /// </summary>
        public static AccountAssistantOptions AccountAssistantOptions { get; set; }

        /// <summary>
        /// Runs one session end to end and blocks until the window closes. Static state is written
        /// in a fixed order: InternetIsAvailable and AccountAssistantOptions before the container,
        /// and Container before the scope lambda, because the resolver and connector builders read
        /// them.
        /// </summary>
        public AccountAssistantResult StartApplication(ConfigurationBuilderApi configurationBuilderApi, IRpsSystemDataRepository systemDataRepository, AccountAssistantOptions accountAssistantOptions, bool internetIsAvailable)
        {
            // Logging is best effort: a serialization failure is written to the log and startup
            // continues.
            try {
                if (accountAssistantOptions != null) {
                    // Reference preservation writes repeated or cyclic objects as $ref instead of
                    // failing, and the contract resolver drops any property whose name looks
                    // secret.
                    string json = Newtonsoft.Json.JsonConvert.SerializeObject(accountAssistantOptions,  new JsonSerializerSettings() { PreserveReferencesHandling = PreserveReferencesHandling.Objects, Formatting =  Newtonsoft.Json.Formatting.Indented, ContractResolver = new SecretOmittingContractResolver() });
                    Log.Info( $"AA invoked with input options: {json} ");
                }
            }
            catch (Exception ex) {
                Log.Info(ex);
                Log.Info("Claims: " + String.Join(Environment.NewLine, accountAssistantOptions.OAuthInfo.LoginResult.User.Claims));
            }

            // The connector settings are required; without them startup stops here, before any
            // container is built.
            if (!accountAssistantOptions.OAuthApiKeyServiceSettings.ContainsKey("CONNECTOR"))
            {
                throw new Exception("You are missing the OAuthApiKeyServiceSettings from the Dictionary in the AccountAssistantOptions. Please add the settings using the key defined with the constant 'AccountAssistantOptions.ConnectorServiceKey'");
            }

            InternetIsAvailable = internetIsAvailable;

            var cloudPortalMetadata = configurationBuilderApi.CloudConnectionBuilder.Get();

            var cellularConnectionInfoDto = configurationBuilderApi.CellularConnectionBuilder.Get();

            // Kept as a static for later use, and reused below for the Wyless check, which is
            // skipped when the MEID is empty.
            InitialMeid = cellularConnectionInfoDto.Meid;

            // A non-empty cloud id means an existing cloud account is being edited; the flag is
            // passed on to the CBS client resolver.
            EditingExistingCloudId = !string.IsNullOrEmpty(cloudPortalMetadata.CloudId);

            var systemCatalogInfo = configurationBuilderApi.PanelInfoBuilder.Get();

            ServiceStack.Licensing.RegisterLicense("<servicestack-license-key>");

            Log.Info(
                $"Ctor:AccountAssistant Paneltype:{configurationBuilderApi.PanelType}");
            //// Store the options in a singleton
            AccountAssistantOptions = accountAssistantOptions;
                        
            // Container must be assigned here, before BeginLifetimeScope, because the scope's
            // configuration lambda resolves from the static Container.
            Container = ComposeApplication(configurationBuilderApi, systemDataRepository, accountAssistantOptions);

            // Declared outside the using block so it can be returned after the scope is disposed;
            // the catch rethrows, so it is always assigned when the return is reached.
            AccountAssistantResult result;
            // The configuration lambda runs as the scope is begun and adds per-run instances that
            // need the finished root container: the CBS client resolver, the connector service and
            // the cellular provider chosen for that connector.
            using (var scope = Container.BeginLifetimeScope(builder =>
            {
                ICbsServiceClientResolver cbsServiceClientResolver = SetupCbsServiceClientResolver();
                builder.RegisterInstance(cbsServiceClientResolver).As<ICbsServiceClientResolver>();
                
                var connectionService = BuildConnectorService(AccountAssistantOptions, Container.Resolve<IRpsSystemDataApi>());
                builder.RegisterInstance(connectionService).As<IConnectorService>();
                var providerobj =  SelectCellServiceProvider(connectionService);
                builder.RegisterInstance(providerobj).As<ICellularServiceProvider>();

                // Reset on each run; the provider is queried only when a MEID is known, and the
                // call blocks until it answers.
                IsWyless = false;
                if (!String.IsNullOrEmpty(cellularConnectionInfoDto.Meid)) {                    
                    IsWyless = Task.Run(() => providerobj.ShouldUseWyless(cellularConnectionInfoDto.Meid)).GetAwaiter().GetResult();
                }
            }))
            {
                IMainWindow mainWindow = null;
                try
                {
                    // Published before anything is resolved, so code run during resolution and
                    // while the window is open can reach the scope.
                    Scope = scope;

                    var validator = scope.Resolve<IPanelTextValidator>();
                    // The first system language becomes primary and the second secondary;
                    // Skip(1).First() throws InvalidOperationException when fewer than two
                    // languages are listed.
                    validator.SetPrimaryLanguage(systemCatalogInfo.SystemLanguages.First());
                    validator.SetSecondaryLanguage(systemCatalogInfo.SystemLanguages.Skip(1).First());

                    // Populate the UI with the Chapters.
                    Chapters = scope.Resolve<IEnumerable<ChapterViewBase>>();

                    // Prepare to show the window
                    mainWindow = scope.Resolve<IMainWindow>();

                    // Run the app, don't return until it's closed
                    mainWindow.ShowDialog();

                    // Map from the MVVM Window's Result to an accountAssistant result   
                    result = new AccountAssistantResult()
                    {
                        CellularPortalMetadata = mainWindow.AccountAssistantResult.CellularPortalMetadata,
                        CloudPortalMetadata = mainWindow.AccountAssistantResult.CloudPortalMetadata,
                        ActionOnExit = mainWindow.AccountAssistantResult.ActionOnExit,
                        LaunchPortals = mainWindow.AccountAssistantResult.LaunchPortals,
                        HideIntroPages = mainWindow.AccountAssistantResult.HideIntroPages,
                        ConfigurationId = mainWindow.AccountAssistantResult.ConfigurationId
                    };
                }
                catch (Exception exception)
                {
                    // Failures are logged and rethrown unchanged, so the caller sees the original
                    // exception, and finally still cleans up the window.
                    Log.Error("Start Application", exception);
                    throw;
                }
                finally
                {
                    // mainWindow is still null when resolution failed before the window existed,
                    // so there is nothing to clean up.
                    if (mainWindow != null)
                    {
                        mainWindow.Cleanup();
                    }
                }
            }

            // Cleared after the scope is disposed so a later run starts fresh; the other static
            // flags keep their last values until the next run overwrites them.
            Container = null;
            Scope = null;
            return result;
        }
        /// <summary>
        /// Chooses the connector by the client id of the connector settings, compared
        /// case-insensitively through ToUpper. For example, "mock" becomes "MOCK" and yields
        /// MockConnectorService, and "PREFIX" yields PrefixConnectorService. Any other id builds
        /// the real service with an OAuth app handler, the settings' base URI and the proxy info.
        /// </summary>
        private IConnectorService BuildConnectorService(AccountAssistantOptions accountAssistantOptions, IRpsSystemDataApi rpsSystemDataApi)
        {
            WebProxyInfo webProxyInfo;
            // Proxy info comes from the root container, where the provider is registered as a
            // single instance.
            webProxyInfo = Container.Resolve<IWebProxyInfoProvider>().GetWebProxyInfo<WebProxyInfo>();

            var serviceSettings = accountAssistantOptions.OAuthApiKeyServiceSettings[AccountAssistantOptions.ConnectorServiceKey];

            if (serviceSettings.ClientId.ToUpper() == "PREFIX")
            {
                return new PrefixConnectorService();
            }

            if (serviceSettings.ClientId.ToUpper() == "MOCK")
            {
                return new MockConnectorService();
            }

                return new Ixdalin.ConnectorService.ConnectorService(
                     new OAuthAppAuthorizationHandler(accountAssistantOptions.AzureActiveDirectoryUri, accountAssistantOptions.Tenant, serviceSettings.ClientId, serviceSettings.ClientSecret, accountAssistantOptions.OAuthApiKeyServiceSettings[AccountAssistantOptions.ConnectorServiceKey].ServiceIdentifier)                
                , serviceSettings.BaseUri, webProxyInfo);                
        }

        /// <summary>
        /// MEID read from the cellular connection at the start of each run.
        /// </summary>
        public static string InitialMeid { get; set; }
        /// <summary>
        /// Whether the cellular provider reports Wyless for the startup MEID; false when no MEID
        /// was present.
        /// </summary>
        public static bool IsWyless { get; set; }
        /// <summary>
        /// Onboarded dealers get the provider backed by the connector service; all others get the
        /// legacy provider, which takes no connector.
        /// </summary>
        private ICellularServiceProvider SelectCellServiceProvider(IConnectorService connectionService)
        {
            if (DealerIsOnboarded)
            {
                return new CellularServiceProvider(connectionService);
            }
            else
            {
                return new LegacyCellularServiceProvider();
            }

        }      

        /// <summary>
        /// True when the cloud connection already had a cloud id at startup.
        /// </summary>
        public static bool EditingExistingCloudId { get; private set; }
           

        /// <summary>
        /// Builds the resolver that chooses between a basic-auth CBS client and a credential-less
        /// one. Portal info is the system data DTO mapped through AutoMapper. It reads the static
        /// flags, so InternetIsAvailable and AccountAssistantOptions must already be set.
        /// </summary>
        private ICbsServiceClientResolver SetupCbsServiceClientResolver()
        {
            var webProxyInfo = Container.Resolve<IWebProxyInfoProvider>().GetWebProxyInfo<Ixdalin.ConnectorService.WebProxyInfo>();

            var cbsPortalInfoDto = Container.Resolve<IRpsSystemDataApi>().GetCbsPortalInfoDto();

            var cbsPortalInfo = Container.Resolve<IMapper>().Map<Ixdalin.RpsSystemData.Interfaces.Model.CbsPortalInfo>(cbsPortalInfoDto);

            // Resolved from the root container, so this instance lives as long as the container
            // even though it is registered per lifetime scope.
            ICertificateAuthorityProvider certificateAuthorityProvider =
                                Container.Resolve<ICertificateAuthorityProvider>();

            ICbsServiceClient cbsServiceClientWithCredentials =
                            new BasicAuthCbsServiceClient(certificateAuthorityProvider, cbsPortalInfo, webProxyInfo);

            ICbsServiceClient notLoggedIntoCiamCbsServiceClient = new NotLoggedIntoCiamCbsServiceClient();

            // We use the OAuth client only if we're already logged in and have identified that we are onboarded
            ICbsServiceClient cbsServiceClientWithoutCredentials = ( DealerIsOnboarded && LoggedIntoCiam && InternetIsAvailable)
                ? new OAuthCbsServiceClient(certificateAuthorityProvider, cbsPortalInfo.ApiBaseUri, AccountAssistantOptions.OAuthInfo, webProxyInfo)
                : notLoggedIntoCiamCbsServiceClient;

            // For example, an onboarded dealer with an access token but no internet gets the
            // not-logged-in client as the credential-less client, because all three conditions
            // must hold for the OAuth client.
            return new CbsServiceClientResolver(AccountAssistantOptions.RpsManagerSettings, AccountAssistantOptions.OAuthInfo, LoggedIntoCiam,
                                cbsServiceClientWithCredentials, cbsServiceClientWithoutCredentials,
                                InternetIsAvailable, EditingExistingCloudId);
        }

        /// <summary>
        /// True only when a login result exists and its access token is non-empty; a login result
        /// with an empty token counts as logged out.
        /// </summary>
        public static bool LoggedIntoCiam
        {
            get
            {
                bool loggedIn = (AccountAssistantOptions.OAuthInfo.LoginResult != null &&
                           !String.IsNullOrEmpty(AccountAssistantOptions.OAuthInfo.LoginResult.AccessToken));

                return loggedIn;
            }
        }

        /// <summary>
        /// Set from the caller's argument at the start of each run.
        /// </summary>
        public static bool InternetIsAvailable { get; private set; }

        /// <summary>
        /// Read live from the options, so it reflects the current run's RPS manager settings.
        /// </summary>
        public static bool DealerIsOnboarded
        {
            get
            {
                return AccountAssistantOptions.RpsManagerSettings.ServicePortalOnboarded;
            }
        }

        /// <summary>
        /// Read live from the current options' RPS manager settings.
        /// </summary>
        public static bool UseDeviceConnectionService
        {
            get
            {
                return AccountAssistantOptions.RpsManagerSettings.UseDeviceConnectionService;
            }
        }

        /// <summary>
        /// Builds the root container from the system data API, the modules, instances taken from
        /// the configuration builders and the fixed choice lists. Registered instances are shared
        /// by every consumer, so a change to one of these lists is seen everywhere.
        /// </summary>
        internal IContainer ComposeApplication(ConfigurationBuilderApi configurationBuilderApi, IRpsSystemDataRepository systemDataRepository, AccountAssistantOptions accountAssistantOptions)
        {
            var builder = new ContainerBuilder();

            // Registered as an instance, so the scope lambda's
            // Container.Resolve<IRpsSystemDataApi>() returns this same object.
            var rpsSystemDataApi = new RpsSystemDataApiFactory(systemDataRepository).Make();
            builder.RegisterInstance(rpsSystemDataApi).As<IRpsSystemDataApi>();

            // Register all the modules
            builder.RegisterModule(new AutoMapperModule());
            builder.RegisterModule(new AutoMapperResolversModule());
            builder.RegisterModule(new ViewModelsModule());
            builder.RegisterModule(new ConfigurationBuilderModule(configurationBuilderApi));
            builder.RegisterModule(new ViewsModule(configurationBuilderApi));
            builder.RegisterType<ConfigurationBuilderFactory>();
            // One window per lifetime scope, so the scope opened in StartApplication resolves a
            // single AssistantWindow.
            builder.RegisterType<AssistantWindow>().As<IMainWindow>().InstancePerLifetimeScope();

            // Register all necessary types/instances with the container
            builder.RegisterInstance(configurationBuilderApi.PanelInfoBuilder.TimeZoneDataProvider).As<ITimeZoneDataProvider>();
            builder.RegisterType<DoorPointViewModelProvider>().As<IDoorPointViewModelProvider>();
            builder.RegisterInstance(configurationBuilderApi.PointCollectionBuilder.RadionDeviceTypes);
            builder.RegisterInstance(configurationBuilderApi.PointCollectionBuilder.PointIndexDescriptions);
            builder.RegisterInstance(configurationBuilderApi.PointCollectionBuilder.RadionInputFunctionProvider).As<IRadionInputFunctionProvider>();
            builder.RegisterInstance(configurationBuilderApi.PointCollectionBuilder.ValidPointSourceProvider).As<IValidPointSourceProvider>();
            builder.RegisterInstance(configurationBuilderApi.UserCollectionBuilder.AuthorityLevels).As<IReadOnlyCollection<AuthorityLevel>>();
            builder.RegisterInstance(configurationBuilderApi);
            builder.RegisterInstance(configurationBuilderApi.PanelType);
            builder.RegisterInstance(configurationBuilderApi.UserCollectionBuilder.CurrentSystemLanguages).As<IReadOnlyCollection<KeypadLanguages>>();

            // Transient
            builder.RegisterType<PointEditorWizardView>().InstancePerDependency();

            // Single instance, so the connector and CBS clients built in one run share one proxy
            // provider.
            builder.RegisterType<WebProxyInfoProvider>()
                .As<IWebProxyInfoProvider>()
                .SingleInstance();

            builder.RegisterType<NetworkInfoProvider>()
                .As<INetworkInfoProvider>()
                .SingleInstance();

            // Ethernet offers the Conettix and DC-09 formats; the wrapper type keeps this list
            // separate from the phone list in the container.
            var ethernetReportingFormatItems = new EthernetReportingFormatItems(new ObservableCollection<ReportingFormatItem>()
            {
                    new ReportingFormatItem() {DisplayName = "Conettix: ContactID", Name = "ContactId", Value = ReportingFormats.ContactId},
                    new ReportingFormatItem() {DisplayName = "Conettix: Modem4", Name = "Modem4", Value = ReportingFormats.Modem4},
                    new ReportingFormatItem() {DisplayName = "DC-09: ContactID, TCP", Name = "Option1", Value = ReportingFormats.ContactIdTcp},
                    new ReportingFormatItem() {DisplayName = "DC-09: ContactID, UDP", Name = "Option2", Value = ReportingFormats.ContactIdUdp},
                    new ReportingFormatItem() {DisplayName = "DC-09: SIA, TCP", Name = "Option3", Value = ReportingFormats.SiaTcp},
                    new ReportingFormatItem() {DisplayName = "DC-09: SIA, UDP", Name = "Option4", Value = ReportingFormats.SiaUdp},

            });

            builder.RegisterInstance(ethernetReportingFormatItems);

            // The phone list offers only ContactId and Modem4.
            var phoneReportingFormatItems = new PhoneReportingFormatItems(new ObservableCollection<ReportingFormatItem>()
            {
                    new ReportingFormatItem() {DisplayName = "Contact ID", Name = "ContactId", Value = ReportingFormats.ContactId},
                    new ReportingFormatItem() {DisplayName = "Modem4", Name = "Modem4", Value = ReportingFormats.Modem4},
            });

            builder.RegisterInstance(phoneReportingFormatItems);

            // Value 0 means no receiver; receivers A to D map to 1 to 4.
            var receiverNumbers = new ObservableCollection<ReceiverNumberItem>()
            {
                new ReceiverNumberItem() { DisplayName = "None", Name = "None", Value = 0 },
                new ReceiverNumberItem() { DisplayName = "Receiver A", Name = "First", Value = 1 },
                new ReceiverNumberItem() { DisplayName = "Receiver B", Name = "Second", Value = 2 },
                new ReceiverNumberItem() { DisplayName = "Receiver C", Name = "Third", Value = 3 },
                new ReceiverNumberItem() { DisplayName = "Receiver D", Name = "Fourth", Value = 4 }
            };

            builder.RegisterInstance(receiverNumbers);

            // Per lifetime scope: each scope gets its own CBS portal service.
            builder.RegisterType<CbsPortalService>().As<ICbsPortalService>().InstancePerLifetimeScope();

            builder.RegisterType<CertificateAuthorityProvider>().As<ICertificateAuthorityProvider>().InstancePerLifetimeScope();

            // Register the Panel Text Validator to help shim the language text limit behavior
            var textEncoding = configurationBuilderApi.PanelInfoBuilder.Get().Utf8EncodingEnforced ? PanelTextEncoding.Utf8Encoding : PanelTextEncoding.Ascii7Bit;
            // A panel with Utf8EncodingEnforced set validates text as UTF-8, and any other panel
            // as 7-bit ASCII. This is the validator whose languages are set after the scope opens.
            builder.RegisterInstance(new PanelTextValidator(textEncoding)).As<IPanelTextValidator>();

            // Create the container
            var container = builder.Build();
            return container;
        }

        /// <summary>
        /// Json.NET contract resolver that hides properties by name. A property is skipped when its
        /// name contains Secret, Password, Token or Key in any case. ClientSecret and AccessToken
        /// match, and so does OAuthApiKeyServiceSettings, so that whole dictionary is left out of
        /// the log.
        /// </summary>
        private class SecretOmittingContractResolver : DefaultContractResolver
        {
            private static readonly string[] SecretNameParts = { "Secret", "Password", "Token", "Key" };

            protected override JsonProperty CreateProperty(MemberInfo member, MemberSerialization memberSerialization)
            {
                var property = base.CreateProperty(member, memberSerialization);
                if (property.PropertyName != null &&
                    SecretNameParts.Any(part => property.PropertyName.IndexOf(part, StringComparison.OrdinalIgnoreCase) >= 0))
                {
                    // Affects serialization only: the property is left out of the output.
                    property.ShouldSerialize = instance => false;
                }
                return property;
            }
        }
    }

    /// <summary>
    /// Wraps the Ethernet format list in its own type so it can be registered and injected
    /// separately from the phone list, which has the same element type.
    /// </summary>
    public class EthernetReportingFormatItems
    {
        public ObservableCollection<ReportingFormatItem> ReportingFormats { get; set; }

        public EthernetReportingFormatItems(ObservableCollection<ReportingFormatItem> reportingFormatItems)
        {
            this.ReportingFormats = reportingFormatItems;
        }
    }

    /// <summary>
    /// Same shape as EthernetReportingFormatItems, but a distinct type for the phone format list.
    /// </summary>
    public class PhoneReportingFormatItems
    {
        public ObservableCollection<ReportingFormatItem> ReportingFormats { get; set; }

        public PhoneReportingFormatItems(ObservableCollection<ReportingFormatItem> reportingFormatItems)
        {
            this.ReportingFormats = reportingFormatItems;
        }
    }
}
