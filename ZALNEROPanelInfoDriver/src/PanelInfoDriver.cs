/*
 * Serves panel, entity, user, product and dealer data from in-memory lists and literals,
 * implementing every driver interface named on the class. All five connection-info methods take
 * the same path. Each looks the panel up in _panelList by Id and throws NotFoundException when it
 * is absent. Each then builds a connection-info object, serializes it with ToJson, and returns
 * that JSON encrypted by the shared _driverCryptographer. The lists are built per instance and
 * this class never modifies them, so no call order is required and results depend only on the
 * arguments.
 */
using System.Collections.Generic;
using System.Linq;
using Ixdalin.Core.Enumerations;
using DalleLixInfo.DriverInterfaces.Crytography;
using DalleLixInfo.DriverInterfaces.Enumerations;
using DalleLixInfo.DriverInterfaces.Exceptions;
using DalleLixInfo.DriverInterfaces.Interfaces;
using DalleLixInfo.DriverInterfaces.Model;

namespace ZALNERO.PanelInfoDriver {
    public class PanelInfoDriver : IPanelInfoDriver, IConnectionInfo, IDealerRepository, IDriverInfo, IPanelEntities, IPanelSummaries, IPanelUsersInfo
    {
      readonly List<int> _supportedProductIds = new List<int> { 120, 121, 131, 132, 160, 163, 164, 165, 166, 167, 168, 169 };

        /// <summary>
        /// Shared by all five connection-info methods to encrypt their JSON payloads, built once
        /// per instance from a 32-byte key array and a 16-byte IV array.
        /// </summary>
        readonly RijndaelCryptographer _driverCryptographer = new RijndaelCryptographer(
            new byte[] { 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 },
            new byte[] { 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 });

        /// <summary>
        /// Entity ids repeat across types (Output 2, Door 2, Area 2), so an entity is identified
        /// only by its id and EntityType together.
        /// </summary>
        readonly List<PanelEntity> _panelEntities = new List<PanelEntity>
        {
            new PanelEntity {EntityId = 1, EntityName = "Output 1", EntityType = EntityTypes.Output},
            new PanelEntity {EntityId = 2, EntityName = "Output 2", EntityType = EntityTypes.Output},
            new PanelEntity {EntityId = 253, EntityName = "Output A", EntityType = EntityTypes.Output},
            new PanelEntity {EntityId = 254, EntityName = "Output B", EntityType = EntityTypes.Output},
            new PanelEntity {EntityId = 255, EntityName = "Output C", EntityType = EntityTypes.Output},

            new PanelEntity {EntityId = 2, EntityName = "Door 2", EntityType = EntityTypes.Door},

            new PanelEntity {EntityId = 1, EntityName = "Area 1", EntityType = EntityTypes.Area},
            new PanelEntity {EntityId = 2, EntityName = "Area 2", EntityType = EntityTypes.Area},
            new PanelEntity {EntityId = 3, EntityName = "Area 3", EntityType = EntityTypes.Area},
            new PanelEntity {EntityId = 4, EntityName = "Area 4", EntityType = EntityTypes.Area},
        };

        /// <summary>
        /// Id is the lookup key for every per-panel method and is compared with object.Equals
        /// against the caller's panelId, so for a numeric Id the argument must have the same
        /// runtime type as well as the same value. Ids must stay unique, because the connection
        /// methods use SingleOrDefault, which throws InvalidOperationException when two panels
        /// match.
        /// </summary>
        readonly List<PanelSummary> _panelList = new List<PanelSummary>()
        {
            new PanelSummary { AccountNumber = "1234", Contact = "Dealer 1", Id = 1, IpAddress = "203.0.113.1", PanelDescription = "Panel 1 Description", SupportsWyless = false, PanelName = "Panel 1", Port = 8800, ProductId = ProductIds.Simulator, ProductName = "Demo", RomRevision = "1.1.1",StreetAddress = "123 Main St", City = "Lakeview", State = "NY", ZipCode = "00000", SupportsCloud = false, DeviceIdentifier = "1234", SupportsRemoteUserAccessEnabling = true },
            new PanelSummary { AccountNumber = "1111", Contact = "Dealer 1", Id = 2, IpAddress = "203.0.113.2", PanelDescription = "Panel 2 Description", SupportsWyless = false, PanelName = "Panel 2", Port = 8801, ProductId = ProductIds.B9512G, ProductName = "Demo", RomRevision = "1.1.2", StreetAddress = "234 Main St", City = "Lakeview", State = "NY", ZipCode = "00000", SupportsCloud = false , DeviceIdentifier = "2345", SupportsRemoteUserAccessEnabling = true},
            new PanelSummary { AccountNumber = "14", Contact = "Dealer 2", Id = 3, IpAddress = "203.0.113.3", PanelDescription = "Panel 3 Description", SupportsWyless = true, PanelName = "Panel 3", Port = 8801, ProductId = ProductIds.B6512G, ProductName = "Demo with Wyless", RomRevision = "2.0", StreetAddress = "345 Main St", City = "Lakeview", State = "NY", ZipCode = "00000", SupportsCloud = false, DeviceIdentifier = "3456", SupportsRemoteUserAccessEnabling = true },
            new PanelSummary { AccountNumber = "2222", Contact = "Dealer 1", Id = 4, IpAddress = "192.168.0.28", PanelDescription = "Mara Office Description", SupportsWyless = false, PanelName = "Mara Office Panel 01", Port = 7700, ProductId = ProductIds.B6512G, ProductName = "Demo with Cloud", RomRevision = "1.1.2", StreetAddress = "456 Main St", City = "Lakeview", State = "NY", ZipCode = "00000", SupportsCloud = true, DeviceIdentifier = "1234", SupportsRemoteUserAccessEnabling = true }
        };

      /// <summary>
      /// connectionData is not read; all state comes from the field initializers, which run before
      /// this body.
      /// </summary>
      public PanelInfoDriver( string connectionData )
      {
      }

        /// <summary>
        /// Builds a new list on each call, so a caller may change it without affecting later calls.
        /// Flags left unset in an initializer keep their default value.
        /// </summary>
        public List<Product> GetSupportedProducts()
        {
            return new List<Product>
            {
                new Product { Name = "Demo", ProductId = 1, SupportsWyless = false},
                new Product { Name = "Demo with Wyless", ProductId = 2, SupportsWyless = true},
                new Product { Name = "Demo with Cloud", ProductId = 3, SupportsCloud = true},
            };
        }

      /// <summary>
      /// Succeeds only for one fixed username and password pair, compared with case-sensitive
      /// ordinal equality; a null argument yields false rather than throwing.
      /// </summary>
      public bool ValidateAsCertMaker( string username, string password )
      {
         return (username == "admin") && (password == "1111");
      }

        /// <summary>
        /// panelId is ignored, so every panel reports the same entities. Results are grouped in the
        /// order of entityTypes, and a type listed twice appears twice: [Area, Area] returns 8
        /// entries. An empty list gives an empty result, while a null list throws when foreach
        /// starts.
        /// </summary>
        public List<PanelEntity> GetPanelEntities(object panelId, List<EntityTypes> entityTypes)
        {
            var list = new List<PanelEntity>();
            foreach (var entityType in entityTypes)
            {
                list.AddRange(_panelEntities.Where(e => e.EntityType == entityType).ToList());
            }
            return list;
        }

        /// <summary>
        /// Returns the stored list itself rather than a copy, so a caller that modifies it changes
        /// what GetPanelSummary and the connection methods see afterwards.
        /// </summary>
        public List<PanelSummary> GetPanelSummariesForRemoteSecurityControl()
        {
            return _panelList;
        }

        public PanelSummary GetPanelSummary(object panelId)
        {
            // Unlike the other per-panel lookups, this one uses FirstOrDefault and returns null
            // for an unknown id instead of throwing NotFoundException.
            return _panelList.FirstOrDefault(x => Equals(x.Id, panelId));
        }

        public List<PanelUser> GetPanelUsersEligibleForRemoteSecurityApplication(object panelId)
        {
            // The lookup only validates panelId; every known panel gets the same four users.
            var panel = _panelList.SingleOrDefault(p => Equals(p.Id, panelId));
            if (panel == null)
            { 
                throw new NotFoundException(string.Format("Panel id {0} not found", panelId));
            }
            // UserIndex is not unique here (User 1 and User 2 both have index 1), so callers
            // cannot key these users by UserIndex alone.
            return new List<PanelUser>
            {
                new PanelUser {Name = "User 1", UserIndex = 1},
                new PanelUser {Name = "User 2", UserIndex = 1},
                new PanelUser {Name = "User 3", UserIndex = 10},
                new PanelUser {Name = "User 4", UserIndex = 100},
            };
        }

        /// <summary>
        /// Only IpAddress and PanelId come from the panel. Port 8800 and the 15-second timeout are
        /// fixed even when the stored Port differs; panel 4 stores 7700 but still gets 8800 here.
        /// </summary>
        public string GetUdpConnectionInfo(object panelId)
        {
            var panel = _panelList.SingleOrDefault(p => Equals(p.Id, panelId));
            if (panel == null)
                throw new NotFoundException("Panel id {0} not found".Fmt(panelId));

            var jsonData = new UdpConnectionInfo
            {
                IpAddress = panel.IpAddress,
                ConnectionPasscode = "UpdConnectionPasscode",
                DataLockCode = "UpdDataLock",
                EncryptionKey = "UpdEncryption",
                PanelId = panelId,
                Port = 8800,
                TimeoutSeconds = 15
            }.ToJson();
            
            // Callers receive ciphertext and must decrypt it with the same key and IV before
            // FromJson can rebuild the object.
            return _driverCryptographer.Encrypt(jsonData);
        }

        /// <summary>
        /// Same path as GetUdpConnectionInfo but with port 8801, and connectionUser is written into
        /// the payload. The panel's stored Port is not used.
        /// </summary>
        public string GetDiffieHellmanConnectionInfo(object panelId, Mode2ConnectionUsers connectionUser)
        {
            var panel = _panelList.SingleOrDefault(p => Equals(p.Id, panelId));
            if (panel == null)
                throw new NotFoundException("Panel id {0} not found".Fmt(panelId));
        
            var jsonData = new DiffieHellmanConnectionInfo
            {
                ConnectionPasscode = "DHConnectionPasscode",
                Mode2ConnectionUser = connectionUser,
                IpAddress = panel.IpAddress,
                PanelId = panelId,
                Port = 8801,
                TimeoutSeconds = 15

            }.ToJson();

            return _driverCryptographer.Encrypt( jsonData );
        }

        /// <summary>
        /// Same path with fixed port 7700; for panel 1, which stores 8800, the payload still says
        /// 7700.
        /// </summary>
        public string GetTcpTlsConnectionInfo(object panelId, Mode2ConnectionUsers connectionUser)
        {
            var panel = _panelList.SingleOrDefault(p => Equals(p.Id, panelId));
            if (panel == null)
                throw new NotFoundException("Panel id {0} not found".Fmt(panelId));

            var jsonData = new TcpTlsConnectionInfo
            {
                ConnectionPasscode = "123456",
                Mode2ConnectionUser = connectionUser,
                IpAddress = panel.IpAddress,
                PanelId = panelId,
                Port = 7700,
                TimeoutSeconds = 15
            }.ToJson();
            
            return _driverCryptographer.Encrypt( jsonData );
        }

        /// <summary>
        /// TimeoutSeconds is not set, so the payload carries that property's default. The panel's
        /// SupportsWyless flag is not checked, so any known panel gets a Wyless payload.
        /// </summary>
        public string GetWylessConnectionInfo(object panelId, Mode2ConnectionUsers connectionUser)
        {
            var panel = _panelList.SingleOrDefault(p => Equals(p.Id, panelId));
            if (panel == null)
                throw new NotFoundException(string.Format("Panel id {0} not found", panelId));

            var jsonData = new WylessConnectionInfo
            {
                ConnectionPasscode = "WylessConnectionPasscode",
                Mode2ConnectionUser = connectionUser,
                IpAddress = panel.IpAddress,
                PanelId = panelId,
                Port = 8803
            }.ToJson();
            
            return _driverCryptographer.Encrypt( jsonData );
        }

        /// <summary>
        /// The payload has no address or port. The panel is looked up only to reject unknown ids,
        /// and its SupportsCloud flag is not checked.
        /// </summary>
        public string GetCloudConnectionInfo(object panelId, Mode2ConnectionUsers connectionUser)
        {
            var panel = _panelList.SingleOrDefault(p => Equals(p.Id, panelId));
            if (panel == null)
                throw new NotFoundException(string.Format("Panel id {0} not found", panelId));

            var jsonData = new CloudConnectionInfo
            {
                ConnectionPasscode = "WylessConnectionPasscode",
                Mode2ConnectionUser = connectionUser,
                PanelCloudId = "ABCDEFG",
                CloudUriOverride = "CloudUri",
                PanelCloudToken = "CloudToken",
                PanelId = panelId
            }.ToJson();
            
            return _driverCryptographer.Encrypt( jsonData );
        }

        /// <summary>
        /// Builds a new DealerData on every call, so edits to a returned object never carry over to
        /// the next call.
        /// </summary>
        public DealerData GetDealerInfo()
        {
            return new DealerData
            {
                Address = "123 Main St.\nLakeview NY 00000",
                ContactName = "John Doe",
                Email = "me@dealer.example",
                Name = "Dealer",
                PhoneNumber = "555-555-1212",
                Website = "site.example"
            };
        }

        public void SaveDealerInfo(DealerData dealer)
        {
            
        }
    }
}
