/*
 * Carries one user's ID, name parts and description, together with that user's list of mappings,
 * for JSON and DataContract serialization.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using RPSDatabase.BLL.DTOAssembler;
using RPSDatabase.EF;

namespace RPSDatabase.BLL.DTO
{
    /// <summary>
    /// DTO for the tblUMM_User table
    /// </summary>
    [DataContract]
    public class UMMUserDTO
    {
        [JsonProperty("userID")]
        [DataMember]
        public string UserID { get; set; }

        [JsonProperty("firstName")]
        [DataMember]
        public string FirstName { get; set; }

        [JsonProperty("lastName")]
        [DataMember]
        public string LastName { get; set; }

        [JsonProperty("middleInitial")]
        [DataMember]
        public string MiddleInitial { get; set; }

        [JsonProperty("description")]
        [DataMember]
        public string Description { get; set; }

        [JsonProperty("userMappings")]
        [DataMember]
        public List<UMMUserMappingDTO> UserMappings { get; set; }

        public UMMUserDTO()
        {
            // Starting with an empty list lets callers add mappings right away, and makes an
            // unfilled user serialize as [] rather than null.
            this.UserMappings = new List<UMMUserMappingDTO>();
        }

        public UMMUserDTO(string userID,
                          string firstName,
                          string lastName,
                          string middleInitial,
                          string description,
                          List<UMMUserMappingDTO> userMappings)
        {
            this.UserID = userID;
            this.FirstName = firstName;
            this.LastName = lastName;
            this.MiddleInitial = middleInitial;
            this.Description = description;
            // Stores the list reference as given, so it can be null, and later changes to the
            // caller's list show through. Unlike the empty constructor, this one does not create a
            // list.
            this.UserMappings = userMappings;
        }
    }
}
