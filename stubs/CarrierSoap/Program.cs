// Stand-in for the cellular carrier's SOAP 1.1 service (namespace https://www.wyless.net/): answers on
// http://127.0.0.1:<port>/ the operations the cellular clients call, from the carrier records in an XML state file,
// and writes every change (activation, plan change, suspension, SMS sent) back to that file.
// Usage: CarrierSoap.exe <port> <state.xml>
//   <carrier>
//     <account login=".." password=".." partnerId=".."/>
//     <plan id="101" name="Name=WGNU 5MB|SimpleName=5 MB|DataplanMax=5120|SMSMax=10|PlanType=GSM"/>
//     <segment name=".." ip="10.64.0.0" apn=".." operator=".."/>
//     <sim id="<ICCID or decimal MEID>" [meid="<hex MEID of a CDMA radio>"] phone=".." status="Inactive|Active|Suspended" plan="0" ip=""/>
//     <sms to=".." text=".."/>   (added for every SMS sent)
//   </carrier>
// Authenticate issues a session key; a later call carrying a key that was not issued is faulted (one with no key passes).
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml.Linq;

namespace CarrierSoap
{
    internal static class Program
    {
        private static readonly XNamespace Soap = "http://schemas.xmlsoap.org/soap/envelope/";
        private static readonly XNamespace Xsi = "http://www.w3.org/2001/XMLSchema-instance";
        private static readonly XNamespace W = "https://www.wyless.net/";
        private static readonly XNamespace Base = "urn:PorthosBase.enterprise.soap.wyless.com";

        private static string statePath;
        private static XElement state;
        private static readonly System.Collections.Generic.HashSet<string> sessionKeys = new System.Collections.Generic.HashSet<string>();

        private static void Main(string[] args)
        {
            statePath = args[1];
            state = XElement.Load(statePath);
            var listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + args[0] + "/");
            listener.Start();
            Console.WriteLine("listening on 127.0.0.1:" + args[0]);
            while (true)
            {
                var context = listener.GetContext();
                int status = 200;
                string text;
                string contentType = "text/xml; charset=utf-8";
                if (context.Request.HttpMethod == "GET")
                {
                    contentType = "text/html";
                    text = "<html><body>PorthosWSF2 web service</body></html>";
                }
                else
                {
                    XElement reply;
                    try
                    {
                        XDocument request;
                        using (var reader = new StreamReader(context.Request.InputStream))
                            request = XDocument.Parse(reader.ReadToEnd());
                        reply = Handle(request);
                    }
                    catch (Exception ex)
                    {
                        status = 500;
                        reply = new XElement(Soap + "Fault", new XElement("faultcode", "soap:Client"), new XElement("faultstring", ex.Message));
                    }
                    text = new XDocument(new XElement(Soap + "Envelope",
                        new XAttribute(XNamespace.Xmlns + "soap", Soap), new XAttribute(XNamespace.Xmlns + "xsi", Xsi),
                        new XElement(Soap + "Body", reply))).ToString(SaveOptions.DisableFormatting);
                }
                byte[] bytes = Encoding.UTF8.GetBytes(text);
                context.Response.StatusCode = status;
                context.Response.ContentType = contentType;
                context.Response.OutputStream.Write(bytes, 0, bytes.Length);
                context.Response.Close();
            }
        }

        private static string Value(XElement parent, string name)
        {
            return parent?.Descendants().FirstOrDefault(e => e.Name.LocalName == name)?.Value;
        }

        private static XElement Handle(XDocument request)
        {
            var operation = request.Root.Element(Soap + "Body").Elements().First();
            string op = operation.Name.LocalName;
            var credential = request.Root.Element(Soap + "Header")?.Elements().FirstOrDefault(e => e.Name.LocalName == "Credential");
            var account = state.Elements("account").FirstOrDefault(a => (string)a.Attribute("login") == Value(credential, "Login")
                && (string)a.Attribute("password") == Value(credential, "Password")
                && (string)a.Attribute("partnerId") == (Value(credential, "PartnerId") ?? "0"));
            if (op == "Authenticate")
            {
                string key = account == null ? "" : Guid.NewGuid().ToString();
                if (account != null)
                    sessionKeys.Add(key);
                return Result(op, key);
            }
            if (account == null)
                throw new InvalidOperationException("Invalid login");
            // A call may carry no session key (login and password alone), but a key it carries must be one issued here.
            string sessionKey = Value(credential, "SessionKey");
            if (!string.IsNullOrEmpty(sessionKey) && !sessionKeys.Contains(sessionKey))
                throw new InvalidOperationException("Invalid session key");

            switch (op)
            {
                case "echoInt":
                    return Result(op, Value(operation, "value"));
                case "Search":
                    return Result(op, Search(Value(operation, "queryFilters") ?? "", Value(operation, "searchTable"), (string)account.Attribute("partnerId")));
                case "SingleActivateSIM":
                    return Result(op, Response(Activate(FindSim(Value(operation, "SIMNo")), Value(operation, "PricePlanId"), Value(operation, "SegmentIP")), null));
                case "BulkActivateCDMA":
                    return Result(op, Bulk(operation, "BulkActivateCDMAInputType",
                        item => Activate(FindSim(Value(item, "NetworkID")), Value(item, "PricePlanId"), Value(item, "SegmentIP")), "Success"));
                case "SingleChangePlan":
                    return Result(op, Response(ChangePlan(FindSim(Value(operation, "SIMNo")), Value(operation, "PricePlanId")), null));
                case "BulkChangePlanCDMA":
                    return Result(op, Bulk(operation, "BulkChangePlanDeviceInputType",
                        item => ChangePlan(FindByPhone(Value(item, "Connection")), Value(item, "PricePlanId")), "In-Progress"));
                case "SingleSuspendSIM":
                    return Result(op, Response(SetStatus(FindSim(Value(operation, "SIMNo")), "Active", "Suspended"), null));
                case "BulkSuspendCDMA":
                    return Result(op, Bulk(operation, "BulkSuspendDeviceInputType",
                        item => SetStatus(FindByPhone(Value(item, "Connection")), "Active", "Suspended"), "In-Progress"));
                case "SingleRestoreSIM":
                    return Result(op, Response(SetStatus(FindSim(Value(operation, "SIMNo")), "Suspended", "Active"), null));
                case "BulkRestoreCDMA":
                    return Result(op, Bulk(operation, "BulkDeviceInputType",
                        item => SetStatus(FindByPhone(Value(item, "Connection")), "Suspended", "Active"), "In-Progress"));
                case "SingleSIMInquiry":
                    var sim = FindSim(Value(operation, "SIMNo"));
                    return Result(op, Response(sim == null ? "Unknown SIM" : null, (string)sim?.Attribute("status")));
                case "SingleCDMAInquiry":
                    var device = FindByPhone(Value(operation, "Connection"));
                    return Result(op, Response(device == null ? "Unknown device" : null, (string)device?.Attribute("status")));
                case "SingleSendSMS":
                    string to = Value(operation, "MSISDN");
                    if (FindByPhone(to) == null)
                        return Result(op, Response("Unknown MSISDN " + to, null));
                    state.Add(new XElement("sms", new XAttribute("to", to), new XAttribute("text", Value(operation, "TextMessage") ?? "")));
                    Save();
                    return Result(op, Response(null, null));
                default:
                    throw new NotSupportedException("Operation " + op + " is not served here");
            }
        }

        private static XElement Result(string op, object content)
        {
            return new XElement(W + (op + "Response"), new XElement(W + (op + "Result"), content));
        }

        /// <summary>The result of a single-SIM operation: "Success", or "Failed" with the reason.</summary>
        private static object[] Response(string error, string status)
        {
            return new object[]
            {
                status == null ? null : new XElement(W + "Status", status),
                new XElement(W + "Result", error == null ? "Success" : "Failed"),
                error == null ? null : new XElement(W + "Description", error)
            };
        }

        /// <summary>Runs the action for every item of the array; the batch is accepted only when all items are.</summary>
        private static object[] Bulk(XElement operation, string itemName, Func<XElement, string> action, string accepted)
        {
            var errors = operation.Descendants().Where(e => e.Name.LocalName == itemName).Select(action).Where(e => e != null).ToList();
            return new object[]
            {
                errors.Count == 0 ? new XElement(W + "BatchId", Guid.NewGuid().ToString("N")) : null,
                new XElement(W + "Result", errors.Count == 0 ? accepted : "Failed"),
                errors.Count == 0 ? null : new XElement(W + "Description", string.Join("; ", errors))
            };
        }

        private static XElement FindSim(string id)
        {
            return state.Elements("sim").FirstOrDefault(s => (string)s.Attribute("id") == id || (id != null && (string)s.Attribute("meid") == id));
        }

        private static XElement FindByPhone(string phone)
        {
            return state.Elements("sim").FirstOrDefault(s => !string.IsNullOrEmpty(phone) && (string)s.Attribute("phone") == phone);
        }

        private static string Activate(XElement sim, string planId, string segmentIp)
        {
            if (sim == null)
                return "Unknown SIM";
            if ((string)sim.Attribute("status") != "Inactive")
                return "SIM is already activated";
            if (!state.Elements("plan").Any(p => (string)p.Attribute("id") == planId))
                return "Unknown price plan " + planId;
            var segment = state.Elements("segment").FirstOrDefault(s => (string)s.Attribute("ip") == segmentIp);
            if (segment == null)
                return "Unknown IP segment " + segmentIp;
            // The next free address of the segment: its base address plus one more than the addresses given out.
            var address = IPAddress.Parse(segmentIp).GetAddressBytes();
            int used = state.Elements("sim").Count(s => (string)s.Attribute("segment") == segmentIp);
            address[3] = (byte)(address[3] + used + 1);
            sim.SetAttributeValue("status", "Active");
            sim.SetAttributeValue("plan", planId);
            sim.SetAttributeValue("segment", segmentIp);
            sim.SetAttributeValue("ip", new IPAddress(address).ToString());
            Save();
            return null;
        }

        private static string ChangePlan(XElement sim, string planId)
        {
            if (sim == null)
                return "Unknown SIM";
            if (!state.Elements("plan").Any(p => (string)p.Attribute("id") == planId))
                return "Unknown price plan " + planId;
            sim.SetAttributeValue("plan", planId);
            Save();
            return null;
        }

        private static string SetStatus(XElement sim, string from, string to)
        {
            if (sim == null)
                return "Unknown SIM";
            if ((string)sim.Attribute("status") != from)
                return "SIM is " + (string)sim.Attribute("status");
            sim.SetAttributeValue("status", to);
            Save();
            return null;
        }

        /// <summary>
        /// The records of one table. Of the filter, the clauses SIMID = '..' and COMPANYID = n are applied;
        /// the other clauses match every record.
        /// </summary>
        private static XElement Search(string filter, string table, string partnerId)
        {
            var simId = Regex.Match(filter, @"SIMID\s*=\s*'((?:[^']|'')*)'");
            var companyId = Regex.Match(filter, @"COMPANYID\s*=\s*(\d+)");
            var records = new XElement(W + "records");
            if (companyId.Success && companyId.Groups[1].Value != partnerId)
                return new XElement(W + "records");
            switch (table)
            {
                case "PricePlan":
                    foreach (var plan in state.Elements("plan"))
                        records.Add(Record("PricePlan", (string)plan.Attribute("id"), new XElement(W + "Name", (string)plan.Attribute("name"))));
                    break;
                case "NetworkSegments":
                    foreach (var segment in state.Elements("segment"))
                        records.Add(Record("NetworkSegment", null, new XElement(W + "Name", (string)segment.Attribute("name")),
                            new XElement(W + "IP", (string)segment.Attribute("ip")), new XElement(W + "APN", (string)segment.Attribute("apn")),
                            new XElement(W + "OperatorName", (string)segment.Attribute("operator"))));
                    break;
                case "MobileConnections":
                    string id = simId.Success ? simId.Groups[1].Value.Replace("''", "'") : null;
                    foreach (var sim in state.Elements("sim").Where(s => id == null || (string)s.Attribute("id") == id))
                        records.Add(Record("MobileConnection", (string)sim.Attribute("id"), new XElement(W + "Phone", (string)sim.Attribute("phone")),
                            new XElement(W + "IP", (string)sim.Attribute("ip")), new XElement(W + "PlanID", (string)sim.Attribute("plan") ?? "0"),
                            new XElement(W + "ActivationStatus", (string)sim.Attribute("status") == "Active" ? "true" : "false")));
                    break;
                default:
                    throw new NotSupportedException("Table " + table + " is not served here");
            }
            return records;
        }

        private static XElement Record(string type, string id, params object[] members)
        {
            return new XElement(W + "PorthosBase", new XAttribute(Xsi + "type", type),
                id == null ? null : new XElement(Base + "Id", id), new XElement(Base + "PorthosInternalReference", "0"), members);
        }

        private static void Save()
        {
            state.Save(statePath);
        }
    }
}
