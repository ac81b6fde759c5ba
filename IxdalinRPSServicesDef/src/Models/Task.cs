/*
 * Task records for panel operations and for event subscriptions. RPSTaskQuery holds the fields
 * shared by a submitted task and its status report. RPSTaskModel adds the payload, the priority
 * and an overridable Validate, and TaskStatusInfo adds an action and a status with code and
 * message. The subscriber types carry a callback URL, headers and an event type, and VPNModel maps
 * a flag between a bool in code and text in XML.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using BasePanel;
using BasePanel.PanelAbstractions;
using System;
using System.Collections.Generic;
using BasePanel.Enums;
using System.Xml.Serialization;

namespace Ixdalin.RPS.ServicesDef.Models {
    public class ValidResult
    {
        public string TaskID;
        public ErrorCode Error;
        public string Message;
    }
    public class RPSTaskModel : RPSTaskQuery {
        [JsonProperty("attribute")]
        public object Attribute;
        [JsonProperty("priority")]
        [JsonConverter(typeof(StringEnumConverter))]
        public PriorityType Priority;
        [JsonIgnore]
        public OperationMode Mode;
        [JsonIgnore]
        public TaskType Type;

        /// <summary>
        /// The base check accepts any task: it returns SUCCESS with an empty message and leaves
        /// TaskID null. The method is virtual, so a subclass can add its own checks.
        /// </summary>
        public virtual ValidResult Validate()
        {
            return new ValidResult() { Error = ErrorCode.SUCCESS, Message = string.Empty } ;
        }
    }
    public class RPSTaskQuery {
        [JsonProperty("dateTime")]
        public DateTime TimeStamp;
        [JsonProperty("taskID")]
        public string TaskID;
        [JsonProperty("operator")]
        public string Operator;
        /// <summary>
        /// This field is kept out of JSON; only the operator name is sent.
        /// </summary>
        [JsonIgnore]
        public string OperatorGUID;
        [JsonProperty("panelGUID")]
        public string PanelGUID;
        [JsonProperty("panelName")]
        public string PanelName;
    }
    public class RPSTaskUpdate {
        [JsonProperty("action")]
        [JsonConverter(typeof(StringEnumConverter))]
        public TaskAction TaskAction;
    }

    public class SubscriberInfo
    {
        [XmlElement("URL")]
        [JsonProperty("url")]
        public string URL;
        [XmlElement("Headers")]
        [JsonProperty("headers")]
        public List<HeaderInfo> Headers;
        [XmlElement("EventType")]
        [JsonProperty("eventType")]
        [JsonConverter(typeof(StringEnumConverter))]
        public EventType SubscribeEvent;
    }

    public class HeaderInfo
    {
        [JsonProperty("key")]
        [XmlElement("key")]
        public string Key;
        [JsonProperty("value")]
        [XmlElement("value")]
        public string Value ;
    }

    public class Subscriber
    {
        [JsonProperty("subscribe")]
        [JsonConverter (typeof (StringEnumConverter))]
        public SubscribeType Subscribe;
        /// <summary>
        /// This field has no JsonProperty, so its key is Property as declared.
        /// </summary>
        public SubscriberInfo Property;
    }

    public class TaskModel {
        public string task_id;
        public TaskStatus status;
    }

    public class TaskStatusInfo : RPSTaskQuery {
        [JsonProperty("action")]
        [JsonConverter(typeof(StringEnumConverter))]
        public ActionType Action;
        [JsonProperty("status")]
        public StatusInfo Status;

        /// <summary>
        /// JsonIgnore takes effect even though JsonProperty is also present, so the type is not
        /// written to JSON.
        /// </summary>
        [JsonIgnore]
        [JsonProperty("type")]
        [JsonConverter(typeof(StringEnumConverter))]
        public TaskType Type;
        public TaskStatusInfo(string taskID, ErrorCode errCode, object errMessage, string panelGUID, string panelName, string operatorName, ActionType action, TaskType type)
        {
            // The status is stamped with the local time at the moment it is built.
            TimeStamp = DateTime.Now;
            TaskID = taskID;
            Status = new StatusInfo();
            Status.StatusCode = errCode;
            // The message is an object, so it can carry either text or a structured value.
            Status.StatusMessage = errMessage;
            PanelGUID = panelGUID;
            PanelName = panelName;
            Operator = operatorName;
            Action = action;
            Type = type;
        }
        public TaskStatusInfo()
        {
        }
    }
    public class StatusInfo
    {
        [JsonProperty("statusCode")]
        [JsonConverter(typeof(StringEnumConverter))]
        public ErrorCode StatusCode;
        [JsonProperty("statusMessage")]
        public object StatusMessage;
    }

    public class VPNModel
    {
        /// <summary>
        /// XML ignores this property, and JSON writes it directly under the key useVPN.
        /// </summary>
        [XmlIgnore]
        public bool useVPN { get; set; }
        /// <summary>
        /// XML reads and writes useVPN through this text form and writes "true" or "false". On read
        /// it tries the bool.TryParse forms first and then the XmlConvert forms, so "1" becomes
        /// true and "0" becomes false; text that matches neither throws FormatException.
        /// </summary>
        [JsonIgnore]
        [XmlElement("useVPN")]
        public string _useVPN
        {
            get
            {
                return useVPN.ToString().ToLower();
            }
            set
            {
                bool b;
                if (!bool.TryParse(value, out b))
                {
                    b = System.Xml.XmlConvert.ToBoolean(value);
                }
                useVPN = b;
            }
        }
        [XmlElement("vpnID")]
        public string vpnID { get; set; }
    }
}
