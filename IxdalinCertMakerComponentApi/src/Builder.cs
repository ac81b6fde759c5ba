/*
 * Builds remote-security certificates for alarm panels, and reports panel, dealer and product
 * data, all through a lazily created panel info driver. Connection details come from the driver as
 * encrypted JSON strings. DecryptConnectionInfo turns them into typed objects with
 * DriverCryptographer. The finished SecurityCertificate is serialized to JSON and encrypted with a
 * separate CertificateCryptographer. The Determine*Support methods run the same field checks that
 * certificate creation depends on, so a caller can see which information is missing before it asks
 * for a certificate. The constructor sets ServiceStack's process-wide date handling, so it must
 * run before any certificate is serialized.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Ixdalin.RSC.Certificates;
using Ixdalin.RSC.CertificatesV2;
using DalleLixInfo.DriverInterfaces.Crytography;
using DalleLixInfo.DriverInterfaces.Enumerations;
using DalleLixInfo.DriverInterfaces.Exceptions;
using DalleLixInfo.DriverInterfaces.Interfaces;
using DalleLixInfo.DriverInterfaces.Model;
using FluentValidation;
using ServiceStack;
using ServiceStack.Text;
using Ixdalin.CertMakerComponent.Api.AutoMapper;
using Ixdalin.CertMakerComponent.Api.Enumerations;
using Ixdalin.CertMakerComponent.Api.Exceptions;
using Ixdalin.CertMakerComponent.Api.Properties;
using Ixdalin.CertMakerComponent.Api.Validators;
using Ixdalin.Core.Enumerations;

namespace Ixdalin.CertMakerComponent.Api
{
    /// <summary>
    /// Each instance holds one panel driver and one product list, both cached after first use, so a
    /// Builder is bound to the panel system and connection string it was constructed with.
    /// </summary>
    public class Builder : IBuilder
    {
        private readonly PanelSystems _panelSystems;
        private readonly string _connectionString;
        private readonly string _hostingSystem;
        /// <summary>
        /// Backing field for the lazy PanelInfoDriver property; it stays null until the first
        /// driver call.
        /// </summary>
        private IPanelInfoDriver _panelInfoDriver;
        /// <summary>
        /// The three nullable overrides below are set through the internal properties; while they
        /// stay null, the matching _standard* instance is used instead.
        /// </summary>
        private INetworkProtocolStrategyProvider _networkProtocolStrategyProvider;
        private ICryptographer _driverCryptographer;
        private IStringCryptographer _certificateCryptographer;
        /// <summary>
        /// Loaded once in the constructor, so every dealer without a logo shares this same Bitmap
        /// instance, and GetDefaultDealerLogo returns it too.
        /// </summary>
        private readonly Bitmap _defaultDealerLogo;
        private readonly CertificateParametersValidator _certificateParametersValidator;
        /// <summary>
        /// Cache for GetSupportedProductIds; null means the driver has not been queried yet.
        /// </summary>
        private List<Product> _supportedProducts;
        /// <summary>
        /// Assembly version of this component, written into every certificate as BuilderVersion.
        /// </summary>
        private readonly Version _version;
        /// <summary>
        /// Fallback protocol resolver, used when NetworkProtocolStrategyProvider has not been
        /// assigned.
        /// </summary>
        private readonly INetworkProtocolStrategyProvider _standardNetworkProtocolStrategyProvider = new NetworkProtocolStrategyProvider();
        /// <summary>
        /// Fallback cryptographer for decrypting the connection strings returned by the driver,
        /// used when DriverCryptographer has not been assigned.
        /// </summary>
        private readonly ICryptographer _standardDriverCryptographer = new RijndaelCryptographer(
            new byte[32], new byte[16]);

        /// <summary>
        /// Fallback cryptographer for encrypting the serialized certificate, used when
        /// CertificateCryptographer has not been assigned.
        /// </summary>
        private readonly IStringCryptographer _standardStringCryptographer =
            new StringCryptographer("STRING_CRYPTOGRAPHER_KEY_PLACEHOLDER");

        /// <summary>
        /// Only stores its arguments and builds helpers; the panel driver is not created here, so a
        /// bad connection string only fails on the first driver call.
        /// </summary>
        public Builder(PanelSystems panelSystems, string connectionString, string hostingSystem)
        {
            //serialize dates in ISO 8601 format
            JsConfig.DateHandler = DateHandler.ISO8601;

            _panelSystems = panelSystems;
            _connectionString = connectionString;
            _hostingSystem = hostingSystem;
            _certificateParametersValidator = new CertificateParametersValidator();
            _defaultDealerLogo = Resources.defaultLogo;
            // Public and settable, so a different factory can be assigned, but only before the
            // first use of PanelInfoDriver, because the created driver is cached.
            PanelInfoDriverFactory = new PanelInfoDriverFactory();
            // Taken from the executing assembly at construction, so every certificate from this
            // instance carries the same version string.
            _version = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version;
        }

        public IPanelInfoDriverFactory PanelInfoDriverFactory { get; set; }

        /// <summary>
        /// Lazy getter: the first access asks the factory for a driver for _panelSystems and
        /// _connectionString, and every later access returns that same driver.
        /// </summary>
        IPanelInfoDriver PanelInfoDriver
        {
            get
            {
                if (_panelInfoDriver == null)
                {
                    _panelInfoDriver = PanelInfoDriverFactory.Make(_panelSystems, _connectionString);
                }

                return _panelInfoDriver;
            }
        }

        /// <summary>
        /// Assigning null restores the standard provider, because the getter falls back with ??;
        /// the two cryptographer properties below behave the same way.
        /// </summary>
        internal INetworkProtocolStrategyProvider NetworkProtocolStrategyProvider
        {
            get { return _networkProtocolStrategyProvider ?? _standardNetworkProtocolStrategyProvider; }
            set { _networkProtocolStrategyProvider = value; }
        }

        internal IStringCryptographer CertificateCryptographer
        {
            get { return _certificateCryptographer ?? _standardStringCryptographer; }
            set { _certificateCryptographer = value; }
        }

        internal ICryptographer DriverCryptographer
        {
            get { return _driverCryptographer ?? _standardDriverCryptographer; }
            set { _driverCryptographer = value; }
        }

        /// <summary>
        /// Fetches the panel summary once for the name and flags, then GetConnections fetches the
        /// summary again inside each of its three Determine* calls. A missing panel in the first
        /// fetch is reported as EntityNotFoundException.
        /// </summary>
        public PanelDetail GetPanelDetail(object panelId, Mode2ConnectionUsers mode2ConnectionUser)
        {
            DalleLixInfo.DriverInterfaces.Model.PanelSummary driverPanelSummary;
            try
            {
                //get the summary for the panel
                driverPanelSummary = PanelInfoDriver.GetPanelSummary(panelId);

                // For these three products the Wyless flag is cleared on the summary object
                // returned by the driver.
                switch (driverPanelSummary.ProductId)
                {
                    case ProductIds.AmaxV2:
                    case ProductIds.AmaxV3:
                    case ProductIds.Solution5000:
                        driverPanelSummary.SupportsWyless = false;
                        break;
                }
            }
            catch (NotFoundException nfe)
            {
                // Maps the driver's NotFoundException to the API's exception type and keeps the
                // original as the inner exception.
                throw new EntityNotFoundException(string.Format("No panel with id {0}", panelId), typeof(PanelSummary), nfe);
            }

            // Connections is built from fresh driver calls, not from driverPanelSummary.
            return new PanelDetail
            {
                PanelName = driverPanelSummary.PanelName,
                Connections = GetConnections(panelId, mode2ConnectionUser),
                SupportsRemoteEnableUserOnPanel = driverPanelSummary.SupportsRemoteUserAccessEnabling,
                Meid = driverPanelSummary.Meid
            };
        }

        /// <summary>
        /// Validation runs outside the try block, so a FluentValidation failure reaches the caller
        /// unwrapped. Any exception during building, mapping or encryption is wrapped in
        /// CreateCertificateException instead.
        /// </summary>
        public CertificateResponse CreateCertificate(object panelId, CertificateParameters certificateParameters)
        {
            //validate the parameters
            _certificateParametersValidator.ValidateAndThrow(certificateParameters);

            // ToDto takes the descriptive fields from the certificate, and then the Certificate
            // property is filled with the encrypted JSON of the whole SecurityCertificate.
            try
            {
                //create the security certificate
                var securityCertificate = MakeCertificate(panelId, certificateParameters);

                //convert it to the response
                var response = securityCertificate.ToDto();

                //now serialize the certificate to json and encrypt it
                response.Certificate = SerializeAndEncrypt(securityCertificate);

                return response;
            }
            catch (Exception exception)
            {
                // This also wraps EntityNotFoundException thrown by MakeCertificate or
                // GetDealerInfo, so callers see only CreateCertificateException from this method.
                throw new CreateCertificateException("Error creating profile", exception);
            }
        }

        /// <summary>
        /// The driver decides which users are eligible; this method only maps each of them with
        /// ToDto.
        /// </summary>
        public List<User> GetPanelUsers(object panelId)
        {
            return PanelInfoDriver.GetPanelUsersEligibleForRemoteSecurityApplication(panelId).ConvertAll(u => u.ToDto());
        }

        #region private methods
        /// <summary>
        /// ToJson uses the ISO 8601 date handling set in the constructor. The resulting string is
        /// encrypted with CertificateCryptographer, not DriverCryptographer.
        /// </summary>
        internal byte[] SerializeAndEncrypt(SecurityCertificate securityCertificate)
        {
            var certString = securityCertificate.ToJson();

            return CertificateCryptographer.Encrypt(certString);
        }

        /// <summary>
        /// Assembles the certificate in a fixed order: panel summary, header and dealer, optional
        /// network, Wyless and cloud sections, authorized users, and then optional entity names.
        /// Only the entity step is allowed to fail quietly.
        /// </summary>
        internal SecurityCertificate MakeCertificate(object panelId, CertificateParameters certificateParameters)
        {
            DalleLixInfo.DriverInterfaces.Model.PanelSummary panelSummary;
            try
            {
                panelSummary = PanelInfoDriver.GetPanelSummary(panelId);
            }
            catch (NotFoundException nfe)
            {
                throw new EntityNotFoundException(string.Format("Panel with id {0} not found", panelId), typeof(PanelSummary), nfe);
            }
            
            // GetDealerInfo runs during this initializer, so a missing dealer throws
            // EntityNotFoundException before any connection is read. CertificateGuid is new on
            // every call, so two certificates for the same panel never share one.
            var certificate = new SecurityCertificate
            {
                CertificateType= certificateParameters.ProfileType.ProfileTypeId,
                BuilderInfo = new BuilderInfo
                {
                    BuilderVersion = _version.ToString(),
                    CreatedAt = DateTime.Now.ToString("yyyy-MM-dd hh:mm:ss"),
                    HostingSystem = _hostingSystem,
                    MachineCreatedOn = Environment.MachineName,
                    WindowsLogin = Environment.UserName
                },
                ExpirationDate = certificateParameters.ExpirationDate,
                PanelName = panelSummary.PanelName,
                ProductId = panelSummary.ProductId,
                StartDate = certificateParameters.EffectiveDate,
                CertificateGuid = Guid.NewGuid(),
                DealerInfo = GetDealerInfo().ToCertificateDealer(),
                CertificateVersion = "V2"
            };

            // Sections whose Enable flag is off are left unset, so only requested connections are
            // looked up and decrypted.
            if (certificateParameters.EnableNetworkConnection)
            {
                certificate.NetworkConnection = GetNetworkConnection(panelId, certificate.ProductId,
                    certificateParameters.ProfileType.Mode2ConnectionUser);
            }

            // Unlike the network section, Wyless and cloud info are requested without checking the
            // panel's support flags first. Allowed is set after mapping because the DTO comes from
            // driver data that carries no such flag.
            if (certificateParameters.EnableWylessConnection)
            {
                var driverWylessConnectionInfo =
                    DecryptConnectionInfo<WylessConnectionInfo>(
                        PanelInfoDriver.GetWylessConnectionInfo(panelId, certificateParameters.ProfileType.Mode2ConnectionUser)
                            );

                certificate.WylessConnection = driverWylessConnectionInfo.ToDto();
                certificate.WylessConnection.Allowed = true;
            }

            if (certificateParameters.EnableCloudConnection)
            {
                var driverCloudIntrusionConnectionInfo =
                    DecryptConnectionInfo<CloudConnectionInfo>(
                        PanelInfoDriver.GetCloudConnectionInfo(panelId, certificateParameters.ProfileType.Mode2ConnectionUser)
                            );

                certificate.IntrusionCloudConnection = driverCloudIntrusionConnectionInfo.ToDto();
                certificate.IntrusionCloudConnection.Allowed = true;
            }

            // Users come from the request parameters, not from the driver; ServiceStack's
            // ConvertTo copies the matching properties into UserInfo.
            certificate.AuthorizedUsers =
                certificateParameters.AuthorizedPanelUsers.ConvertAll(u => u.ConvertTo<UserInfo>());
            // Any exception here, including a driver failure, is swallowed, and the area, door and
            // output lists keep whatever default SecurityCertificate gives them.
            try
            {
                var entities =
                    PanelInfoDriver.GetPanelEntities(panelId,
                        new List<EntityTypes>
                        {
                            EntityTypes.Area,
                            EntityTypes.Door,
                            EntityTypes.Output
                        });

                // Entities with empty or null names are dropped. For example, Area 1 "Front", Area
                // 2 "" and Door 3 "Main" give one AreaInfo (1, Front), one DoorInfo (3, Main) and
                // no OutputInfo.
                if (entities != null)
                {
                    certificate.AreaInfoList =
                        entities.Where(e => e.EntityType == EntityTypes.Area && !string.IsNullOrEmpty(e.EntityName))
                            .Select(e => new AreaInfo
                            {
                                Number = e.EntityId,
                                Text = e.EntityName
                            }).ToList();

                    certificate.DoorInfoList =
                        entities.Where(e => e.EntityType == EntityTypes.Door && !string.IsNullOrEmpty(e.EntityName))
                            .Select(e => new DoorInfo
                            {
                                Number = e.EntityId,
                                Text = e.EntityName
                            }).ToList();

                    certificate.OutputInfoList =
                        entities.Where(e => e.EntityType == EntityTypes.Output && !string.IsNullOrEmpty(e.EntityName))
                            .Select(
                                e => new OutputInfo
                                {
                                    Number = e.EntityId,
                                    Text = e.EntityName
                                }).ToList();
                }
            }
            catch (Exception)
            {
                // panel entity information is optional
            }

            return certificate;
        }

        /// <summary>
        /// The product's protocol decides which driver call is made. UDP needs no connection user,
        /// but Diffie-Hellman and TcpTls throw InvalidOperationException when mode2ConnectionUser
        /// is null. Inside CreateCertificate that exception is wrapped like any other.
        /// </summary>
        NetworkConnection GetNetworkConnection(object panelId, ProductIds productId, Mode2ConnectionUsers? mode2ConnectionUser)
        {
            // This initial instance is returned only for Unsupported, or for any protocol without
            // a case, and its Allowed flag is left at its default.
            var networkConnectionInfo = new NetworkConnection();

            switch (NetworkProtocolStrategyProvider.DetermineProtocol(productId))
            {
                case NetworkProtocolStrategies.Udp:
                    networkConnectionInfo =
                        DecryptConnectionInfo<UdpConnectionInfo>(
                            PanelInfoDriver.GetUdpConnectionInfo(panelId)).ToDto();
                    networkConnectionInfo.Allowed = true;
                    break;
                case NetworkProtocolStrategies.DiffieHellman:
                    if (!mode2ConnectionUser.HasValue)
                    {
                        throw new InvalidOperationException("mode2ConnectionUser must be specified for Diffie-Hellman");
                    }

                    networkConnectionInfo =
                        DecryptConnectionInfo<DiffieHellmanConnectionInfo>(
                            PanelInfoDriver.GetDiffieHellmanConnectionInfo(panelId, mode2ConnectionUser.Value)).ToDto();
                    networkConnectionInfo.Allowed = true;
                    break;
                case NetworkProtocolStrategies.TcpTls:
                    if (!mode2ConnectionUser.HasValue)
                    {
                        throw new InvalidOperationException("mode2ConnectionUser must be specified for TcpTls ");
                    }

                    networkConnectionInfo =
                        DecryptConnectionInfo<TcpTlsConnectionInfo>(
                            PanelInfoDriver.GetTcpTlsConnectionInfo(panelId, mode2ConnectionUser.Value)).ToDto();
                    networkConnectionInfo.Allowed = true;
                    break;

                case NetworkProtocolStrategies.Unsupported:
                    break;

            }

            return networkConnectionInfo;
        }

        /// <summary>
        /// <see cref="IBuilder.GetDealerInfo"/>
        /// </summary>
        /// <returns></returns>
        public DealerInfo GetDealerInfo()
        {
            // Only NotFoundException is mapped; any other driver failure propagates as thrown.
            try
            {
                var results = PanelInfoDriver.GetDealerInfo().ToDto();
                // A dealer record without a logo gets the shared default bitmap, so results.Logo
                // is never null for a returned dealer.
                if (results.Logo == null)
                {
                    results.Logo = _defaultDealerLogo;
                }

                return results;
            }
            catch (NotFoundException nfe)
            {
                throw new EntityNotFoundException("No Dealer info found", typeof(DealerInfo), nfe);
            }
        }

        /// <summary>
        /// Name and PhoneNumber must both be non-empty. The dealer is mapped to its DTO and then to
        /// DealerData through ServiceStack property matching before the driver saves it.
        /// </summary>
        public void SaveDealer(DealerInfo dealerInfo)
        {
            if (dealerInfo.Name.IsNullOrEmpty() || dealerInfo.PhoneNumber.IsNullOrEmpty())
            {
                throw new ArgumentException("Dealer info must include at least Name and PhoneNumber");
            }

            var driverDealer = dealerInfo.ToDto();
            //always has to go back as a driver dealer
            PanelInfoDriver.SaveDealerInfo(driverDealer.ConvertTo<DealerData>());
        }

        /// <summary>
        /// Returns the shared instance loaded at construction, not a copy.
        /// </summary>
        public Bitmap GetDefaultDealerLogo()
        {
            return _defaultDealerLogo;
        }

        /// <summary>
        /// Only panels the driver lists for remote security control are returned, each mapped with
        /// ToPanelSummary.
        /// </summary>
        public List<PanelSummary> GetSummaries()
        {
            return PanelInfoDriver.GetPanelSummariesForRemoteSecurityControl().ConvertAll(s => s.ToPanelSummary());
        }

        /// <summary>
        /// Unlike GetPanelDetail, a missing panel gives null here instead of an exception, and the
        /// Determine*Support callers read properties from the result directly.
        /// </summary>
        internal PanelSummary GetSummary(object panelId)
        {
            try
            {
                return PanelInfoDriver.GetPanelSummary(panelId).ToPanelSummary();
            }
            catch (NotFoundException)
            {
                return null;
            }
        }

        /// <summary>
        /// Each of the three checks loads the panel summary on its own, so one call makes at least
        /// three summary requests to the driver.
        /// </summary>
        internal Connections GetConnections(object panelId, Mode2ConnectionUsers mode2ConnectionUser)
        {
            return new Connections
            {
                NetworkSupport = DetermineNetworkSupport(panelId, mode2ConnectionUser),
                WylessSupport = DetermineWylessSupport(panelId, mode2ConnectionUser),
                CloudSupport = DetermineCloudSupport(panelId, mode2ConnectionUser)
            };
        }

        /// <summary>
        /// Resolves the protocol from the panel's product and checks the decrypted connection
        /// fields for it. Each missing or invalid field adds one error code, and all codes are
        /// collected rather than stopping at the first one.
        /// </summary>
        internal ConnectionSupport DetermineNetworkSupport(object panelId, Mode2ConnectionUsers mode2ConnectionUser)
        {
            // IsSupportedByPanel starts true here, unlike the Wyless and cloud checks, which leave
            // it false until support is confirmed.
            var networkConnections = new ConnectionSupport { IsSupportedByPanel = true, };

            var productId = GetSummary(panelId).ProductId;

            var protocol = NetworkProtocolStrategyProvider.DetermineProtocol(productId);

            switch (protocol)
            {
                case NetworkProtocolStrategies.Udp:
                    var udpInfo =
                        DecryptConnectionInfo<UdpConnectionInfo>(
                            PanelInfoDriver.GetUdpConnectionInfo(panelId));
                    
                    if (string.IsNullOrWhiteSpace(udpInfo.IpAddress))
                    {
                        networkConnections.MissingInformation.Add(ErrorCodes.NetworkIpMissing);
                    }
                    // The port must be from 1 to 65535, so 0 or 70000 both add NetworkPortMissing.
                    if (udpInfo.Port < 1 || udpInfo.Port > 65535)
                    {
                        networkConnections.MissingInformation.Add(ErrorCodes.NetworkPortMissing);
                    }
                    if (string.IsNullOrWhiteSpace(udpInfo.DataLockCode))
                    {
                        networkConnections.MissingInformation.Add(ErrorCodes.NetworkDataLockMissing);
                    }
                    // Because of the else-if, a passcode gives at most one code: an empty one adds
                    // ...PasscodeMissing, and "DISABLED" in any letter case, such as "disabled",
                    // adds RemoteConnectionDisabled.
                    if (string.IsNullOrWhiteSpace(udpInfo.ConnectionPasscode))
                    {
                        networkConnections.MissingInformation.Add(ErrorCodes.NetworkConnectionPasscodeMissing);
                    }
                    else if (udpInfo.ConnectionPasscode.ToUpper() == "DISABLED")
                    {
                        networkConnections.MissingInformation.Add(ErrorCodes.RemoteConnectionDisabled);
                    }

                    // True only when no code was added. For example, an empty IP and port 0 give
                    // two codes and false.
                    networkConnections.HasRequiredInfomation = !(networkConnections.MissingInformation.Any());
                    return networkConnections;

                // Same checks as UDP without the data lock code, and the driver call also needs
                // the connection user.
                case NetworkProtocolStrategies.DiffieHellman:
                    var diffieHellmanInfo =
                        DecryptConnectionInfo<DiffieHellmanConnectionInfo>(
                            PanelInfoDriver.GetDiffieHellmanConnectionInfo(panelId, mode2ConnectionUser));

                    if (string.IsNullOrWhiteSpace(diffieHellmanInfo.IpAddress))
                    {
                        networkConnections.MissingInformation.Add(ErrorCodes.NetworkIpMissing);
                    }
                    if (diffieHellmanInfo.Port < 1 || diffieHellmanInfo.Port > 65535)
                    {
                        networkConnections.MissingInformation.Add(ErrorCodes.NetworkPortMissing);
                    }
                    if (string.IsNullOrWhiteSpace(diffieHellmanInfo.ConnectionPasscode))
                    {
                        networkConnections.MissingInformation.Add(ErrorCodes.NetworkConnectionPasscodeMissing);
                    }
                    else if (diffieHellmanInfo.ConnectionPasscode.ToUpper() == "DISABLED")
                    {
                        networkConnections.MissingInformation.Add(ErrorCodes.RemoteConnectionDisabled);
                    }

                    networkConnections.HasRequiredInfomation = !(networkConnections.MissingInformation.Any());
                    return networkConnections;

                case NetworkProtocolStrategies.TcpTls:
                    var tcpTlsInfo =
                        DecryptConnectionInfo<TcpTlsConnectionInfo>(
                            PanelInfoDriver.GetTcpTlsConnectionInfo(panelId, mode2ConnectionUser));

                    if (string.IsNullOrWhiteSpace(tcpTlsInfo.IpAddress))
                    {
                        networkConnections.MissingInformation.Add(ErrorCodes.NetworkIpMissing);
                    }
                    if (tcpTlsInfo.Port < 1 || tcpTlsInfo.Port > 65535)
                    {
                        networkConnections.MissingInformation.Add(ErrorCodes.NetworkPortMissing);
                    }
                    if (string.IsNullOrWhiteSpace(tcpTlsInfo.ConnectionPasscode))
                    {
                        networkConnections.MissingInformation.Add(ErrorCodes.NetworkConnectionPasscodeMissing);
                    }
                    else if (tcpTlsInfo.ConnectionPasscode.ToUpper() == "DISABLED")
                    {
                        networkConnections.MissingInformation.Add(ErrorCodes.RemoteConnectionDisabled);
                    }

                    networkConnections.HasRequiredInfomation = !(networkConnections.MissingInformation.Any());
                    return networkConnections;

            }
       
            // Reached for Unsupported or any protocol without a case above, leaving only the
            // UnsupportedPanelType code.
            networkConnections.MissingInformation.Add(ErrorCodes.UnsupportedPanelType);
            return networkConnections;   
        }

        /// <summary>
        /// Driver connection info arrives as an encrypted JSON string: DriverCryptographer decrypts
        /// it and ServiceStack's FromJson maps it to T.
        /// </summary>
        T DecryptConnectionInfo<T>(string encryptedInfo)
        {
            return DriverCryptographer.Decrypt(encryptedInfo).FromJson<T>();
        }

        /// <summary>
        /// A panel without the Wyless flag, or with one of the three excluded products, gets an
        /// empty result and no driver call, so it is reported as unsupported but not as an error.
        /// </summary>
        public ConnectionSupport DetermineWylessSupport(object panelId, Mode2ConnectionUsers mode2ConnectionUser)
        {
            var panelSummary = GetSummary(panelId);

            var wylessConnections = new ConnectionSupport();

            //the Amax 2000, 3000 and Sol 5000 doesn't support Wireless
            if (!panelSummary.SupportsWyless ||
                panelSummary.ProductId == ProductIds.AmaxV2 ||
                panelSummary.ProductId == ProductIds.AmaxV3 ||
                panelSummary.ProductId == ProductIds.Solution5000)
            {
                //not supported - no errors
                return wylessConnections;
            }

            //supported indicate such
            wylessConnections.IsSupportedByPanel = true;

            // The connection info is read only after support is confirmed, so unsupported panels
            // never need a Wyless record in the driver.
            var wylessInfo =
                DecryptConnectionInfo<WylessConnectionInfo>(
                    PanelInfoDriver.GetWylessConnectionInfo(panelId, mode2ConnectionUser));

            //check for the required parts
            if (string.IsNullOrWhiteSpace(wylessInfo.IpAddress))
            {
                wylessConnections.MissingInformation.Add(ErrorCodes.WylessIpMissing);
            }
            if (wylessInfo.Port < 1 || wylessInfo.Port > 65535)
            {
                wylessConnections.MissingInformation.Add(ErrorCodes.WylessPortMissing);
            }
            if (string.IsNullOrWhiteSpace(wylessInfo.ConnectionPasscode))
            {
                wylessConnections.MissingInformation.Add(ErrorCodes.WylessConnectionPasscodeMissing);
            }
            else if (wylessInfo.ConnectionPasscode.ToUpper() == "DISABLED")
            {
                wylessConnections.MissingInformation.Add(ErrorCodes.RemoteConnectionDisabled);
            }

            // True only when the IP, port and passcode checks all passed.
            wylessConnections.HasRequiredInfomation = !(wylessConnections.MissingInformation.Any());

            return wylessConnections;  
        }

        /// <summary>
        /// Same pattern as the Wyless check: the panel's SupportsCloud flag gates everything, and
        /// an unsupported panel returns an empty result without a driver call.
        /// </summary>
        internal ConnectionSupport DetermineCloudSupport(object panelId, Mode2ConnectionUsers mode2ConnectionUser)
        {
            var panelSummary = GetSummary(panelId);

            var cloudConnections = new ConnectionSupport();

            if (!panelSummary.SupportsCloud)
            {
                return cloudConnections;
            }

            cloudConnections.IsSupportedByPanel = true;

            var driverCloudInfo =
                DecryptConnectionInfo<CloudConnectionInfo>(
                    PanelInfoDriver.GetCloudConnectionInfo(panelId, mode2ConnectionUser));

            // Cloud connections have no address or port, so the panel cloud id and token are
            // checked in their place.
            if (string.IsNullOrWhiteSpace(driverCloudInfo.PanelCloudId))
            {
                cloudConnections.MissingInformation.Add(ErrorCodes.CloudPanelIdentifierMissing);
            }
            if (string.IsNullOrWhiteSpace(driverCloudInfo.PanelCloudToken))
            {
                cloudConnections.MissingInformation.Add(ErrorCodes.CloudTokenMissing);
            }
            if (string.IsNullOrWhiteSpace(driverCloudInfo.ConnectionPasscode))
            {
                cloudConnections.MissingInformation.Add(ErrorCodes.CloudConnectionPasscodeMissing);
            }
            else if (driverCloudInfo.ConnectionPasscode.ToUpper() == "DISABLED")
            {
                cloudConnections.MissingInformation.Add(ErrorCodes.RemoteConnectionDisabled);
            }

            cloudConnections.HasRequiredInfomation = !(cloudConnections.MissingInformation.Any());

            return cloudConnections;

        }

        /// <summary>
        /// The first call loads the products from the driver and caches them, so later calls return
        /// the same list objects, including the cleared Wyless flags.
        /// </summary>
        internal List<Product> GetSupportedProductIds()
        {
            if (_supportedProducts == null)
            {
                // The three products excluded from Wyless elsewhere have their flag cleared here,
                // so the product list agrees with DetermineWylessSupport.
                _supportedProducts = PanelInfoDriver.GetSupportedProducts();

                //the Amax 2000, 3000 and Sol 5000 doesn't support Wireless
                foreach (var product in _supportedProducts.Where(p=> p.ProductId ==(int)ProductIds.AmaxV3 || 
                                                                    p.ProductId == (int)ProductIds.AmaxV2 ||
                                                                    p.ProductId == (int)ProductIds.Solution5000).ToList())
                {
                    product.SupportsWyless = false;
                }
            }

            return _supportedProducts;
        }

        /// <summary>
        /// Maps the cached product list, so the driver is queried only on the first call for each
        /// Builder.
        /// </summary>
        public List<ProductInfo> GetSupportedProducts()
        {
            return GetSupportedProductIds().ConvertAll(p=> p.ToDto());
        }

        /// <summary>
        /// No catch here, so a missing panel surfaces as whatever the driver throws, not as
        /// EntityNotFoundException.
        /// </summary>
        public CloudRemoteConnections GetCloudRemoteConnections(object panelId)
        {
            var panelSummary = PanelInfoDriver.GetPanelSummary(panelId);

            var result = new CloudRemoteConnections();
            // IsSupported becomes true only when the summary carries a CloudConnections object;
            // otherwise the result keeps its defaults.
            if (panelSummary.CloudConnections != null)
            {
                result.Ethernet = panelSummary.CloudConnections.Ethernet;
                result.Cellular = panelSummary.CloudConnections.Cellular;
                result.IsSupported = true;
            }

            return result;
        }

        #endregion
    }
}
