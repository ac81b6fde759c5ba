/*
 * Describes a data plan with its limits, network technology and recommended poll, wait and retry
 * values. Identity rests only on Id.
 */
using Ixdalin.PanelConfig.Interfaces.Enumeration;

namespace Ixdalin.PanelConfig.Interfaces.Model
{
    public class DataPlan
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string DataPlanGroupName { get; set; }
        public int AllowedDataKb { get; set; }
        public int AllowedNotifications { get; set; }
        public NetworkTechnologies NetworkTechnology { get; set; }
        public int RecommendedPollRate { get; set; }
        public int RecommendedWaitTime { get; set; }
        public int RecommendedRetryCount { get; set; }

        protected bool Equals(DataPlan other)
        {
            // Plans with the same Id are equal even when their names, limits or recommendations
            // differ.
            return Id == other.Id;
        }

        /// <summary>
        /// An exact runtime-type match is required before the Id comparison runs.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj))
            {
                return false;
            }
            if (ReferenceEquals(this, obj))
            {
                return true;
            }
            if (obj.GetType() != GetType())
            {
                return false;
            }
            return Equals((DataPlan)obj);
        }

        public override int GetHashCode()
        {
            // For an int, GetHashCode returns the value itself, so a plan with Id 5 hashes to 5,
            // consistent with Id-only equality.
            return Id.GetHashCode();
        }

        /// <summary>
        /// Two nulls compare equal; a null and a plan compare unequal.
        /// </summary>
        public static bool operator ==(DataPlan left, DataPlan right)
        {
            return Equals(left, right);
        }

        public static bool operator !=(DataPlan left, DataPlan right)
        {
            return !Equals(left, right);
        }

        /// <summary>
        /// Prints Id and Name only.
        /// </summary>
        public override string ToString()
        {
            return string.Format("Id: {0}, Name: {1}", Id, Name);
        }
    }
}
