/*
 * Holds one list of column widths per grid, each saved as an XML array inside the state file. A
 * new instance has no widths, so every list starts empty.
 */
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Xml.Serialization;
using System.Windows.Forms;

namespace UMM.DB
{
    public class LocalSettings
    {
        [XmlArray]
        public List<int> ColWidthsForUserMapping { get; set; }

        [XmlArray]
        public List<int> ColWidthsForPanelUsers { get; set; }

        [XmlArray]
        public List<int> ColWidthsForUsers { get; set; }

        [XmlArray]
        public List<int> ColWidthsForAudit { get; set; }

        [XmlArray]
        public List<int> ColWidthsForHistory { get; set; }

        /// <summary>
        /// Empty lists rather than null let callers add or read widths without null checks.
        /// </summary>
        public LocalSettings()
        {
            ColWidthsForUserMapping = new List<int>();
            ColWidthsForPanelUsers = new List<int>();
            ColWidthsForUsers = new List<int>();
            ColWidthsForAudit = new List<int>();
            ColWidthsForHistory = new List<int>();
        }
    }
}
