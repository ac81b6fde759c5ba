/*
 * Request bodies for bypassing or unbypassing panel points, and for unbypassing all points in
 * given areas. Each request wraps its id list in a nested object, so bypass JSON looks like
 * {"points":{"pointIds":[1,2]},"priority":...}, with the priority written as the enum name. The
 * Xml attributes give the same lists their element names for XML.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Ixdalin.RPS.ServicesDef.Models {
	public class BypassPointIndexesModel {
		[XmlElement("pointIds")]
        [JsonProperty("pointIds")]
		public List<int> PointIds { get; set; }
	}

	public class BypassPanelPointModel {
		[JsonProperty("points")]
		public BypassPointIndexesModel BypassPanelPointList { get; set; }
		[JsonProperty("priority")]
		[JsonConverter(typeof(StringEnumConverter))]
		public PriorityType Priority { get; set; }
	}

	public class UnbypassPointIndexesModel {
		[XmlElement("pointIds")]
		[JsonProperty("pointIds")]
		public List<int> PointIds { get; set; }
	}

	public class UnbypassPanelPointModel {
		[JsonProperty("points")]
		public UnbypassPointIndexesModel UnbypassPanelPointList { get; set; }
		[JsonProperty("priority")]
		[JsonConverter(typeof(StringEnumConverter))]
		public PriorityType Priority { get; set; }
	}

	public class UnbypassAllPointsAreasModel {
		[XmlElement("areaIds")]
		[JsonProperty("areaIds")]
		public List<int> AreaIds { get; set; }
	}

	public class UnbypassPanelAllPointsModel {
		[JsonProperty("areas")]
		public UnbypassAllPointsAreasModel UnbypassAllPointsAreaList { get; set; }
		[JsonProperty("priority")]
		[JsonConverter(typeof(StringEnumConverter))]
		public PriorityType Priority { get; set; }
	}
}
