/*
 * Bundles one operator credential record for data contract and JSON transfer: access values, an
 * expiry count, an active flag and an owning WSID. No member has a JsonProperty name, so Json.NET
 * writes the property names unchanged.
 */
using System;
using System.Runtime.Serialization;

namespace RPSDatabase.BLL.DTO
{
    [DataContract]
    public class OperatorWSCredentialsDTO
    {
        [DataMember]
        public int ID { get; set; }
        [DataMember]
        public string Name { get; set; }
        [DataMember]
        public string Description { get; set; }
        [DataMember]
        public string Username { get; set; }
        [DataMember]
        public string WebPassword { get; set; }
        [DataMember]
        public string RestrictionsIP { get; set; }
        /// <summary>
        /// Local, Web and API are nullable ints, so an unset value (null) stays distinct from 0.
        /// </summary>
        [DataMember]
        public Nullable<int> Local { get; set; }
        [DataMember]
        public Nullable<int> Web { get; set; }
        [DataMember]
        public Nullable<int> API { get; set; }
        [DataMember]
        public Nullable<int> ExpirationDays { get; set; }
        [DataMember]
        public Nullable<bool> Active { get; set; }
        [DataMember]
        public int WSID { get; set; }
    }
}
