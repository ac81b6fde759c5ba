/*
 * Names a report group, records whether its reports are routed, and lists the reports assigned to
 * it, with value equality over all three. ToString shows only the name and the routing flag, so
 * two groups with different report lists can print the same text.
 */
using System.Collections.Generic;
using System.Linq;

using Ixdalin.PanelConfig.Interfaces.Model;

namespace Ixdalin.PanelConfig.Dtos
{
    public class ReportGroupAssignmentsDto
    {
        public ReportGroupAssignmentsDto()
        {
            // Starts empty so Equals can call SequenceEqual. A null list makes Equals throw.
            AssignedReports = new List<Report>();
        }

        public string ReportGroupName { get; set; }
        /// <summary>
        /// Three states: null, true and false. Null equals only null, and a null value hashes to 0.
        /// </summary>
        public bool? RouteReports { get; set; }

        public List<Report> AssignedReports { get; set; }

        public override string ToString()
        {
            return $"ReportGroupName: {ReportGroupName}, RouteReports: {RouteReports}";
        }
        
        #region Equality
        protected bool Equals(ReportGroupAssignmentsDto other)
        {
            // The report lists must match in the same order, using Report's Equals.
            return string.Equals(ReportGroupName, other.ReportGroupName) &&
                   RouteReports == other.RouteReports &&
                   AssignedReports.SequenceEqual(other.AssignedReports);
        }

        /// <summary>
        /// Null and a different runtime type give false before the report lists are compared.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            if (obj.GetType() != GetType()) return false;
            return Equals((ReportGroupAssignmentsDto) obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                var hashCode = (ReportGroupName != null ? ReportGroupName.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (RouteReports.GetHashCode());
                // Reports are folded in list order, and a null report adds 0, so the hash follows
                // the same order that SequenceEqual checks. A null list adds 0 here.
                hashCode = (hashCode*397) ^ (AssignedReports != null ? AssignedReports.Aggregate(0, (h, r) => unchecked((h*397) ^ (r != null ? r.GetHashCode() : 0))) : 0);
                return hashCode;
            }
        }

        /// <summary>
        /// This goes through object.Equals, so the null cases are settled before the typed Equals
        /// is reached.
        /// </summary>
        public static bool operator ==(ReportGroupAssignmentsDto left, ReportGroupAssignmentsDto right)
        {
            return Equals(left, right);
        }

        public static bool operator !=(ReportGroupAssignmentsDto left, ReportGroupAssignmentsDto right)
        {
            return !Equals(left, right);
        }
        #endregion
    }
}
