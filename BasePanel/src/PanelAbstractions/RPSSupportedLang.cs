using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;

namespace BasePanel.PanelAbstractions
{
    /// <summary>
    /// Added SupportedLang Object from BasePANEL 
    /// </summary>
    public class RPSSupportedLang
    {
        /// <summary>
        /// The JSON key is capitalized, unlike most models here.
        /// </summary>
        [JsonProperty("SupportedLanguages")]
        public IList<string> Languages { get; set; }
    }
}
