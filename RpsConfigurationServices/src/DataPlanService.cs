/*
 * Talks to a SOAP carrier service to list data plans, look up a cellular connection, change a
 * device's plan and activate a radio, mostly in both sync and async form. One Credential object is
 * shared by every call: the search paths log in lazily when its SessionKey is blank and store the
 * key on it for later calls. NormalizeMeid classifies identifiers by length, and 14 characters
 * selects the CDMA bulk operations. Plan records carry pipe-delimited key=value text in their
 * name, which is parsed into DataPlan objects whose group name then drives the IP-segment filter.
 */
using Ixdalin.PanelConfig.Interfaces.Enumeration;
using Ixdalin.PanelConfig.Interfaces.Interfaces;
using Ixdalin.PanelConfig.Interfaces.Model;
using Ixdalin.RpsSystemData.Interfaces.Model;
using WebProxyInfo = Ixdalin.ConnectorService.WebProxyInfo;
using RpsConfigurationServices.WylessAdmin;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.ServiceModel;
using System.Threading.Tasks;

namespace RpsConfigurationServices
{
    public class DataPlanService : IDataPlanService
    {
        private readonly PorthosWSF2SoapClient _wylessSoapClient;
        /// <summary>
        /// Mutable: Authenticate and AuthenticateAsync write SessionKey into it, and the same
        /// object is sent with every later request.
        /// </summary>
        private readonly Credential _credential;

        public DataPlanService(string loginId, string password, long partnerId)
            : this(loginId, password, partnerId, null)
        {
        }

        public DataPlanService(string loginId, string password, long partnerId, string proxyAddress)
            : this(loginId, password, partnerId, proxyAddress, new WebProxyInfo { UseProxy = false })
        {
        }

        /// <summary>
        /// The address replaces the built-in endpoint. Transport security is used for an https
        /// URI and none for an http one. When a proxy is enabled it is assigned to
        /// WebRequest.DefaultWebProxy, which changes the default for the whole process, not just
        /// this client.
        /// </summary>
        public DataPlanService(string loginId, string password, long partnerId, string proxyAddress, WebProxyInfo webProxyInfo)
        {
            _credential = new Credential
            {
                Login = loginId,
                Password = password,
                PartnerId = partnerId,
            };
            var endPoint = new EndpointAddress(proxyAddress ?? "https://www.wyless.net/Staging/PorthosWSF2.asmx");
            // The security mode follows the URI scheme, so an http address works without TLS. The
            // receive limit of 6553600 bytes is 100 times the binding's 65536-byte default.
            var binding = new BasicHttpBinding(endPoint.Uri.Scheme == Uri.UriSchemeHttps ? BasicHttpSecurityMode.Transport : BasicHttpSecurityMode.None)
            {
                Name = "PorthosWSF2Soap",
                MaxReceivedMessageSize = 6553600
            };

            _wylessSoapClient = new PorthosWSF2SoapClient(binding, endPoint);

            if (webProxyInfo.UseProxy)
            {
                var webProxyBuilder = new WebProxyBuilder();
                WebRequest.DefaultWebProxy = webProxyBuilder.BuildProxy(webProxyInfo);
            }
        }

        /// <summary>
        /// Turns a plan group name into the text matched against network segment names in the two
        /// IP-segment methods.
        /// </summary>
        private readonly IDataPlanNameMapper _dataPlanNameMapper = new StaticDataPlanNameMapper();
        /// <summary>
        /// Logs in first when no session key is held. The query limits results to the partner's
        /// company and matches every name, including a null one, so all of that partner's price
        /// plans come back.
        /// </summary>
        public async Task<IEnumerable<DataPlan>> GetDataPlansAsync()
        {
            if (string.IsNullOrWhiteSpace(_credential.SessionKey))
            {
                await AuthenticateAsync();
            }

            var query = $"COMPANYID = {_credential.PartnerId} AND (Name like '%' or Name is null)";

            var resultRecords = await _wylessSoapClient.SearchAsync(
                    _credential,
                    query,
                    SearchTableName.PricePlan,
                    GetTransactionId());

            return ParseDataPlansSearchResults(resultRecords.SearchResult);
        }

        public IEnumerable<DataPlan>  GetDataPlans()
        {
            if (string.IsNullOrWhiteSpace(_credential.SessionKey))
            {
                Authenticate();
            }

            var query = $"COMPANYID = {_credential.PartnerId} AND (Name like '%' or Name is null)";

            var resultRecords = _wylessSoapClient.Search(
                    _credential,
                    query,
                    SearchTableName.PricePlan,
                    GetTransactionId());

            return ParseDataPlansSearchResults(resultRecords);
        }

        /// <summary>
        /// Returns the plan group around planId, not a single plan. A negative id returns every
        /// plan. If a plan has that id, every plan sharing its DataPlanGroupName is returned; for
        /// example, id 7 in group ABC gives all ABC plans, 7 included. If none matches, the full
        /// list is returned with an extra entry named No Plan Selected appended.
        /// </summary>
        public IEnumerable<DataPlan> GetDataPlans(int planId)
        {
            if (planId < 0)
            {
                return GetDataPlans();
            }
            var dataPlans = GetDataPlans().ToList();
            var foundDataPlan = dataPlans.FirstOrDefault(x => x.Id == planId);
            var dataPlangroup = new List<DataPlan>();
            if (foundDataPlan != null)
            {
                dataPlangroup = dataPlans.Where(x => x.DataPlanGroupName == foundDataPlan.DataPlanGroupName).ToList();
            }
            else
            {
                dataPlangroup = dataPlans.Concat(new[] { new DataPlan { Name = "No Plan Selected" } }).ToList();
            }
            return dataPlangroup;
        }

        /// <summary>
        /// Same grouping rules as GetDataPlans(int), but the list is fetched before the id is
        /// checked. For a negative id that list is dropped and the synchronous GetDataPlans makes a
        /// second request to produce the result.
        /// </summary>
        public async Task<IEnumerable<DataPlan>> GetDataPlansAsync(int planId)
        {
            var dataPlans = (await GetDataPlansAsync()).ToList();
            if (planId < 0) { return GetDataPlans(); }
            var foundDataPlan = dataPlans.FirstOrDefault(x => x.Id == planId);
            var dataPlangroup = new List<DataPlan>();
            if (foundDataPlan != null)
            {
                dataPlangroup = dataPlans.Where(x => x.DataPlanGroupName == foundDataPlan.DataPlanGroupName).ToList();
            }
            else
            {
                dataPlangroup = dataPlans.Concat(new[] { new DataPlan { Name = "No Plan Selected" } }).ToList();
            }
            return dataPlangroup;
        }
        /// <summary>
        /// Plan id 0 is rejected, and any other value, negatives included, is sent as text. A
        /// 14-character identifier is treated as CDMA: its phone number is looked up, and the
        /// change goes out as a one-item bulk request that counts as accepted on InProgress or
        /// In-Progress. Any other identifier is sent unchanged as the SIM number in a single
        /// change, which must return Success. Any other result text becomes the
        /// InvalidOperationException message.
        /// </summary>
        public void SetPlan(string meid, int planId)
        {
            if (planId == 0)
                throw new ArgumentOutOfRangeException(nameof(planId), "Plan id cannot be 0");

            var normalized = NormalizeMeid(meid);
            if (normalized.NetworkTechnologiy == NetworkTechnologies.Cdma)
            {
                // The raw identifier is passed; the lookup normalizes it again itself and throws
                // if no connection is found.
                var connectionInfo = GetCellularDataForMeid(meid);

                var planInput = new BulkChangePlanDeviceInputType()
                {
                    Connection = connectionInfo.CellNumber,
                    PricePlanId = planId.ToString(),
                    Network = NetworkType.CDMA
                };

                var result = _wylessSoapClient.BulkChangePlanCDMA(_credential,
                    new[] { planInput },
                    GetTransactionId(),
                    null);

                if (result.Result != "InProgress" && result.Result != "In-Progress")
                {
                    throw new InvalidOperationException(result.Result);
                }
            }
            else
            {
                var planInput = new PlanInputType
                {
                    SIMNo = meid,
                    PricePlanId = planId.ToString(),
                    TransactionId = GetTransactionId(),
                };

                var result = _wylessSoapClient.SingleChangePlan(_credential, planInput);

                if (result.Result != "Success")
                {
                    throw new InvalidOperationException(result.Result);
                }
            }
        }

        /// <summary>
        /// Same rules as SetPlan; only the connection lookup is awaited, while the plan-change
        /// calls run synchronously.
        /// </summary>
        public async Task SetPlanAsync(string meid, int planId)
        {
            if (planId == 0)
                throw new ArgumentOutOfRangeException(nameof(planId), "Plan id cannot be 0");

            var normalized = NormalizeMeid(meid);
            if (normalized.NetworkTechnologiy == NetworkTechnologies.Cdma)
            {
                var connectionInfo = await GetCellularDataForMeidAsync(meid);

                var planInput = new BulkChangePlanDeviceInputType
                {
                    Connection = connectionInfo.CellNumber,
                    PricePlanId = planId.ToString(),
                    Network = NetworkType.CDMA
                };

                var result = _wylessSoapClient.BulkChangePlanCDMA(_credential,
                    new[] { planInput },
                    GetTransactionId(),
                    null);

                if (result.Result != "InProgress" && result.Result != "In-Progress")
                {
                    throw new InvalidOperationException(result.Result);
                }
            }
            else
            {
                var planInput = new PlanInputType
                {
                    SIMNo = meid,
                    PricePlanId = planId.ToString(),
                    TransactionId = GetTransactionId(),
                };

                var result = _wylessSoapClient.SingleChangePlan(_credential, planInput);

                if (result.Result != "Success")
                {
                    throw new InvalidOperationException(result.Result);
                }
            }
        }

        /// <summary>
        /// Finds the plan's group through GetDataPlans(planId), which also logs in when no session
        /// key is held, so the segment search after it has a session. If no plan matches or the
        /// mapper gives a blank name, every segment is returned. Otherwise only segments whose Name
        /// contains the mapped name are kept, and that match is case-sensitive.
        /// </summary>
        public IEnumerable<IpSegment> GetIpSegments(int planId)
        {
            var dataPlanMatch = GetDataPlans(planId).FirstOrDefault(x => x.Id == planId);

            var apn = dataPlanMatch == null ? null : _dataPlanNameMapper.GetFullName(dataPlanMatch.DataPlanGroupName);

            var searchResult = _wylessSoapClient.Search(_credential, "", SearchTableName.NetworkSegments, GetTransactionId());

            // An empty query asks for all segments; Cast throws InvalidCastException if any record
            // is not a NetworkSegment.
            var records = searchResult.records.Cast<NetworkSegment>().ToList();

            IEnumerable<IpSegment> ret;
            if (string.IsNullOrWhiteSpace(apn))
            {
                // The projection is deferred, but it runs over the already built list, so
                // enumerating the result makes no further service calls.
                ret = records.Select(x => new IpSegment { Name = x.Name, Segment = x.IP, Apn = x.APN, OperatorName = x.OperatorName });
            }
            else
            {
                ret = records.Where(x => x.Name.Contains(apn))
                    .Select(x => new IpSegment { Name = x.Name, Segment = x.IP, Apn = x.APN, OperatorName = x.OperatorName });
            }

            return ret;
        }

        /// <summary>
        /// Async counterpart of GetIpSegments. The plan lookup still runs synchronously, and the
        /// mapper is called with a null group name when no plan matched.
        /// </summary>
        public async Task<IEnumerable<IpSegment>> GetIpSegmentsAsync(int planId)
        {
            var dataPlans = GetDataPlans(planId);
            var dataPlan = dataPlans.FirstOrDefault(x => x.Id == planId);
            var dataPlanMatchName = dataPlan?.DataPlanGroupName;

            var apn = _dataPlanNameMapper.GetFullName(dataPlanMatchName);

            var searchResult = await _wylessSoapClient.SearchAsync(_credential, "", SearchTableName.NetworkSegments, GetTransactionId());

            var records = searchResult.SearchResult.records.Cast<NetworkSegment>().ToList();

            IEnumerable<IpSegment> ret;
            if (string.IsNullOrWhiteSpace(apn))
            {
                ret = records.Select(x => new IpSegment { Name = x.Name, Segment = x.IP, Apn = x.APN, OperatorName = x.OperatorName });
            }
            else
            {
                ret = records.Where(x => x.Name.Contains(apn))
                    .Select(x => new IpSegment { Name = x.Name, Segment = x.IP, Apn = x.APN, OperatorName = x.OperatorName });
            }

            return ret;
        }

        /// <summary>
        /// Plan id 0 is rejected. A 14-character identifier gets a one-item CDMA bulk activation,
        /// with the raw identifier sent as both IMEI and NetworkID. A missing result or BatchId
        /// throws a general Exception, and any result other than Success or In-Progress throws
        /// InvalidOperationException. Other identifiers go through a single SIM activation that
        /// must return Success. field1Description is sent as AccountNumber and field2Description as
        /// UserName.
        /// </summary>
        public void ActivateRadio(
            string meid, 
            string ipSegment, 
            int planId,
            string field1Description,
            string field2Description)
        {
            if (planId == 0)
                throw new ArgumentOutOfRangeException(nameof(planId), "Plan id cannot be 0");

            var normalized = NormalizeMeid(meid);

            if (normalized.NetworkTechnologiy == NetworkTechnologies.Cdma)
            {
                var activateCdmaInput = new BulkActivateCDMAInputType
                {
                    IMEI = meid,
                    PricePlanId = planId.ToString(),
                    NetworkID = meid,
                    Network = NetworkType.CDMA,
                    SegmentIP = ipSegment,
                    AccountNumber = field1Description,
                    UserName = field2Description
                };

                var result = _wylessSoapClient.BulkActivateCDMA(_credential, new[] { activateCdmaInput }, GetTransactionId(), null );

                if (result == null || result.BatchId == null)
                {
                    throw new Exception("No result for Wyless");
                }

                if (result.Result != "Success" && result.Result != "In-Progress")
                {
                    throw new InvalidOperationException(result.Result);
                }
            }
            else
            {
                var activateInput = new ActivateInputType
                {
                    SIMNo = meid,
                    PricePlanId = planId.ToString(),
                    SegmentIP = ipSegment,
                    TransactionId = GetTransactionId(),
                    AccountNumber = field1Description,
                    UserName = field2Description
                };
                var result = _wylessSoapClient.SingleActivateSIM(_credential, activateInput);
                if (result.Result != "Success")
                {
                    throw new InvalidOperationException(result.Result);
                }
                
            }

        }

        /// <summary>
        /// Each PricePlan name holds pipe-separated key=value pairs. For example, Name=ABC
        /// 5MB|SimpleName=5MB|DataplanMax=5120|SMSMax=10|PlanType=GSM gives Name 5MB, group ABC,
        /// AllowedDataKb 5 (5120/1024), 10 notifications and GSM.
        /// </summary>
        private static List<DataPlan> ParseDataPlansSearchResults(SearchResult searchResults)
        {
            var planList = new List<DataPlan>();
            foreach (
                var plan in
                    searchResults.records
                        .Select(resultRecord => resultRecord as PricePlan))
            {
                var pieces = (plan.Name ?? "").Split('|');

                var dataPlan = new DataPlan();
                var name = "";
                var simpleName = "";
                foreach (var kvp in pieces)
                {
                    var nameValue = kvp.Split('=');
                    // Pieces without exactly one equals sign are skipped. Unknown keys are
                    // ignored, and a repeated key keeps its last value.
                    if (nameValue.Length == 2)
                    {
                        var key = nameValue.First().Trim();
                        var value = nameValue.Last().Trim();
                        switch (key)
                        {
                            case "Name":
                            {
                                name = value;
                                break;
                            }
                            case "SimpleName":
                            {
                                simpleName = value;
                                break;
                            }
                            case "DataplanMax":
                            {
                                int longVal;
                                // TryParse leaves 0 on failure, so a non-numeric limit becomes 0.
                                // The division is integer, so a value of 1023 or less gives 0.
                                int.TryParse(value, out longVal);
                                dataPlan.AllowedDataKb = longVal / 1024;
                                break;
                            }
                            case "SMSMax":
                            {
                                int longVal;
                                int.TryParse(value, out longVal);
                                dataPlan.AllowedNotifications = longVal;
                                break;
                            }
                            case "PlanType":
                            {
                                // Any PlanType other than exactly GSM, compared case-sensitively,
                                // is read as CDMA; with no PlanType piece the DataPlan keeps its
                                // default.
                                dataPlan.NetworkTechnology = value == "GSM" ? NetworkTechnologies.Gsm : NetworkTechnologies.Cdma;
                                    break;
                            }
                        }
                    }
                }

                // SimpleName is used for display when present. The group is the text of Name
                // before its first space, or empty when Name was absent.
                dataPlan.Name = string.IsNullOrWhiteSpace(simpleName) ? name : simpleName;
                dataPlan.DataPlanGroupName = name.Split(' ')[0];

                int idValue;
                // A non-numeric record id yields plan id 0.
                int.TryParse(plan.Id, out idValue);
                dataPlan.Id = idValue;

                planList.Add(dataPlan);
            }

            return planList;
        }

        /// <summary>
        /// Logs in if needed, normalizes the identifier and searches mobile connections by SIMID.
        /// Single quotes are doubled so the value stays inside the quoted literal. The Meid
        /// returned is the normalized form, not the input.
        /// </summary>
        public async Task<CellularConnectionInfo> GetCellularDataForMeidAsync(string meid)
        {
		    if (string.IsNullOrWhiteSpace(_credential.SessionKey))
		    {            
                await AuthenticateAsync();
            }

            meid = NormalizeMeid(meid).NormalizedMeid;

            var searchCriteria = "SIMID = '" + meid.Replace("'", "''") + "'";
		    var searchResult = await _wylessSoapClient.SearchAsync(_credential, searchCriteria, SearchTableName.MobileConnections, GetTransactionId());
		    return ParseCellularaData(meid, searchResult.SearchResult);
		}

        public CellularConnectionInfo GetCellularDataForMeid(string meid)
        {
		    if (string.IsNullOrWhiteSpace(_credential.SessionKey))
		    {            
                Authenticate();
            }

            meid = NormalizeMeid(meid).NormalizedMeid;

            var searchCriteria = "SIMID = '" + meid.Replace("'", "''") + "'";
            var resultRecords = _wylessSoapClient.Search(_credential, searchCriteria, SearchTableName.MobileConnections, GetTransactionId());
            return ParseCellularaData(meid, resultRecords);
        }

        /// <summary>
        /// Throws when the search returns no records. Otherwise only the first record is used, and
        /// a first record that is not a MobileConnection leads to NullReferenceException.
        /// </summary>
        private static CellularConnectionInfo ParseCellularaData(string meid, SearchResult result)
        {
            if (result?.records == null || !result.records.Any())
            {
                throw new Exception("Lookup of MEID " + meid + " failed");
            }

            var mobileConnection = result.records.First() as MobileConnection;

            var cellInfo = new CellularConnectionInfo
            {
                CellNumber = mobileConnection.Phone,
                HostAddress = mobileConnection.IP,
                Meid = meid,
                DataPlanId = mobileConnection.PlanID
            };

            return cellInfo;
        }

        /// <summary>
        /// Classifies by length alone. Ten characters get a fixed prefix and stay GSM, 14 are
        /// converted by ConvertMeidToHex and marked CDMA, and any other length is kept as given and
        /// treated as GSM. A null identifier throws NullReferenceException.
        /// </summary>
        private WylessNetworkTechnology NormalizeMeid(string meid)
        {
            var ret = new WylessNetworkTechnology
            {
                OrignalMeid = meid,
                NormalizedMeid = meid,
                NetworkTechnologiy = NetworkTechnologies.Gsm
            };

            if (meid.Length == 10)
            {
                ret.NormalizedMeid = "8901310690" + meid;
            }

            if (meid.Length == 14)
            {
                ret.NormalizedMeid = ConvertMeidToHex(meid);
                ret.NetworkTechnologiy = NetworkTechnologies.Cdma;
            }

            return ret;
        }

        /// <summary>
        /// Reads the 14 characters as hexadecimal and writes them as decimal: the first 8 become a
        /// 10-digit zero-padded number and the last 6 an 8-digit one. For example, A1000000000001
        /// gives 2701131776 and 00000001, so 270113177600000001. Non-hex characters throw
        /// FormatException.
        /// </summary>
        private string ConvertMeidToHex(string meid)
        {
            var meid1 = meid.Substring(0, 8);
            var meid2 = meid.Substring(8, 6);

            var meid1Int = Int64.Parse(meid1, System.Globalization.NumberStyles.HexNumber);
            var meid2Int = Int32.Parse(meid2, System.Globalization.NumberStyles.HexNumber);

            var convertedMeid = $"{meid1Int:0000000000}{meid2Int:00000000}";

            if (convertedMeid.Length != 18)
                return meid;
            else
                return convertedMeid;
        }

        /// <summary>
        /// Stores whatever key comes back on the shared credential, blank or not. The return value
        /// reports whether a non-blank key was received.
        /// </summary>
        public async Task<bool> AuthenticateAsync()
        {
            var auth = await _wylessSoapClient.AuthenticateAsync(_credential);
            _credential.SessionKey = auth.AuthenticateResult;

            return !string.IsNullOrWhiteSpace(auth.AuthenticateResult);
        }

        /// <summary>
        /// Only a null or empty key counts as failure here. A whitespace-only key returns true,
        /// while the search methods still treat it as absent.
        /// </summary>
        public bool Authenticate()
        {
            var result = _wylessSoapClient.Authenticate(_credential);
            _credential.SessionKey = result;

            return !String.IsNullOrEmpty(result);
        }

        /// <summary>
        /// Sends the number and credential straight to the service's echo call without logging in
        /// first.
        /// </summary>
        public string Echo(int i)
        {
            return _wylessSoapClient.echoInt(_credential, i);
        }

        /// <summary>
        /// Builds the id from a fixed prefix and the local clock's tick count, so two calls within
        /// the same tick produce the same id.
        /// </summary>
        private string GetTransactionId()
        {
            return "IXDALIN" + DateTime.Now.Ticks;
        }
    }
}
