/*
 * Wraps an embedded Crystal Reports layout as a typed report class and provides a cache-aware
 * component that creates it. SignalStrengthReport names its .rpt resource and exposes the first
 * five report sections by position. CachedSignalStrengthReport implements ICachedReport so that a
 * report manager can obtain new SignalStrengthReport instances, with fixed caching settings whose
 * setters do nothing.
 */
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.ReportSource;
using CrystalDecisions.Shared;
using System.ComponentModel;

namespace Net_CustomUI
{
    #region Report Class
    public class SignalStrengthReport : ReportClass
    {
        public SignalStrengthReport()
        {
        }

        /// <summary>
        /// Each overridden property returns a constant, and its setter discards any assigned value.
        /// </summary>
        public override string ResourceName { get { return "SignalStrengthReport.rpt"; } set { } }

        public override bool NewGenerator { get { return true; } set { } }

        /// <summary>
        /// The namespace-qualified form of ResourceName, naming the .rpt resource embedded in this
        /// assembly.
        /// </summary>
        public override string FullResourceName { get { return "Net_CustomUI.SignalStrengthReport.rpt"; } set { } }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section1
        {
            get
            {
                // Sections are taken by index, so Section1 through Section5 depend on the layout
                // defining at least five sections in this order.
                return this.ReportDefinition.Sections[0];
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section2
        {
            get
            {
                return this.ReportDefinition.Sections[1];
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section3
        {
            get
            {
                return this.ReportDefinition.Sections[2];
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section4
        {
            get
            {
                return this.ReportDefinition.Sections[3];
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section5
        {
            get
            {
                return this.ReportDefinition.Sections[4];
            }
        }
    }
    #endregion Report Class

    #region Cachedreport Class
    [System.Drawing.ToolboxBitmapAttribute(typeof(CrystalDecisions.Shared.ExportOptions), "report.bmp")]
    public class CachedSignalStrengthReport : Component, ICachedReport
    {
        public CachedSignalStrengthReport()
        {
        }

        /// <summary>
        /// Gets a value indicating whether the report can be shared across users.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool IsCacheable
        {
            get
            {
                // Always reports the report as cacheable; assigning a value has no effect.
                return true;
            }
            set
            {
                ;
            }
        }


        /// <summary>
        /// Gets a value indicating whether the report can share database login information across users.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool ShareDBLogonInfo
        {
            get
            {
                // Database login information is not shared between users of the cached report, and
                // the setter cannot change this.
                return false;
            }
            set
            {
                ;
            }
        }


        /// <summary>
        /// Gets the time, in minutes, before the report expires.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual System.TimeSpan CacheTimeOut
        {
            get
            {
                // Returns the library's default timeout constant; the setter ignores assignments.
                return CachedReportConstants.DEFAULT_TIMEOUT;
            }
            set
            {
                ;
            }
        }

        public virtual ReportDocument CreateReport()
        {
            // Each call builds a new report instance and gives it this component's Site.
            ReportDocument document = new SignalStrengthReport();
            document.Site = this.Site;
            return document;
        }

        public virtual string GetCustomizedCacheKey(RequestContext request)
        {
            string key = null;
            // The default key is null, which lets the ReportManager
            // build the key using its own rules.
            return key;
        }
    }
    #endregion Cachedreport Class
}
