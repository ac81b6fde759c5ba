/*
 * Holds one named time window with start and stop times, a type, a status and a day-of-week byte.
 * It is used for data contract transfer, and JSON uses the property names as they stand.
 */
using System;
using System.Runtime.Serialization;

namespace RPSDatabase.BLL.DTO
{
    [DataContract]
    public class TimeWindowDTO
    {
        [DataMember]
        public string GUID { get; set; }
        [DataMember]
        public int? ID { get; set; }
        [DataMember]
        public string Name { get; set; }
        [DataMember]
        public string Description { get; set; }
        /// <summary>
        /// StartTime and StopTime are non-nullable, so an unset value is DateTime.MinValue. Nothing
        /// here requires StopTime to come after StartTime.
        /// </summary>
        [DataMember]
        public DateTime StartTime { get; set; }
        [DataMember]
        public DateTime StopTime { get; set; }
        [DataMember]
        public short? Type { get; set; }
        [DataMember]
        public short? Status { get; set; }
        /// <summary>
        /// DayOfWeek is a nullable byte, so null stays distinct from 0.
        /// </summary>
        [DataMember]
        public byte? DayOfWeek { get; set; }

        public TimeWindowDTO()
        {

        }

        public TimeWindowDTO(string gUID, int? iD, string name, string description, DateTime startTime,
             DateTime stopTime, short? type, short? status, byte? dayOfWeek)
        {
            GUID = gUID;
            ID = iD;
            Name = name;
            Description = description;
            StartTime = startTime;
            StopTime = stopTime;
            Type = type;
            Status = status;
            DayOfWeek = dayOfWeek;
        }
    }
}
