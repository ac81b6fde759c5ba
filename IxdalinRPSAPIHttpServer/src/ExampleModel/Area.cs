/*
 * Declares Swagger documentation types for the task, point, point-profile, user and area
 * endpoints. Each response model extends MessageInfoModel and hides the base ReturnObject with a
 * new ReturnObj property typed to its payload and emitted as "returnObject" at order 2; the getter
 * casts the stored object and the setter writes straight back into the base. The IExamplesProvider
 * classes build sample request bodies for the Swashbuckle examples filter, each naming id 1 and
 * medium priority.
 */
using BasePanel.PanelAbstractions;
using Ixdalin.RPS.ServicesDef.Models;
using Newtonsoft.Json;
using Swashbuckle.Examples;
using System.Collections.Generic;

namespace Ixdalin.RPS.APIHttpServer.ExampleModel
{
    /// <summary>
    /// A list payload: the getter cast succeeds only when ReturnObject holds exactly a List of
    /// TaskStatusInfo, and a null value passes through.
    /// </summary>
    public class TasksGetResponseModel : MessageInfoModel
    {
        [JsonProperty("returnObject", Order = 2)]
        public new List<TaskStatusInfo> ReturnObj
        {
            get { return (List<TaskStatusInfo>)ReturnObject; }
            set { ReturnObject = value; }
        }
    }

    /// <summary>
    /// The single-item and list forms of point responses share one JSON name and differ only in the
    /// payload type.
    /// </summary>
    public class PointGetResponseModel : MessageInfoModel
    {
        [JsonProperty("returnObject", Order = 2)]
        public new RPSPoint ReturnObj
        {
            get { return (RPSPoint)ReturnObject; }
            set { ReturnObject = value; }
        }
    }

    public class PointsGetResponseModel : MessageInfoModel
    {
        [JsonProperty("returnObject", Order = 2)]
        public new List<RPSPoint> ReturnObj
        {
            get { return (List<RPSPoint>)ReturnObject; }
            set { ReturnObject = value; }
        }
    }

    /// <summary>
    /// The sample body wraps the point ids in a nested indexes model instead of putting the list
    /// directly on the request.
    /// </summary>
    public class BypassPointsRequestModel : IExamplesProvider
    {
        public object GetExamples()
        {
            return new BypassPanelPointModel
            {
                BypassPanelPointList = new BypassPointIndexesModel
                {
                    PointIds = new List<int> { 1 }
                },
                Priority = PriorityType.Medium
            };
        }
    }

    /// <summary>
    /// Mirrors the bypass example, using the unbypass request and index model types.
    /// </summary>
    public class UnbypassPointsRequestModel : IExamplesProvider
    {
        public object GetExamples()
        {
            return new UnbypassPanelPointModel
            {
                UnbypassPanelPointList = new UnbypassPointIndexesModel
                {
                    PointIds = new List<int> { 1 }
                },
                Priority = PriorityType.Medium
            };
        }
    }

    /// <summary>
    /// This sample lists area ids, not point ids, because its request model carries an area list.
    /// </summary>
    public class UnbypassAllPointsRequestModel : IExamplesProvider
    {
        public object GetExamples()
        {
            return new UnbypassPanelAllPointsModel
            {
                UnbypassAllPointsAreaList = new UnbypassAllPointsAreasModel
                {
                    AreaIds = new List<int> { 1 }
                },
                Priority = PriorityType.Medium
            };
        }
    }

    /// <summary>
    /// Point changes answer with a single TaskStatusInfo, the same payload type used by the user
    /// and area change responses below.
    /// </summary>
    public class PointPutResponseModel : MessageInfoModel
    {
        [JsonProperty("returnObject", Order = 2)]
        public new TaskStatusInfo ReturnObj
        {
            get { return (TaskStatusInfo)ReturnObject; }
            set { ReturnObject = value; }
        }
    }

    /// <summary>
    /// Single and list wrappers for point profiles, each casting ReturnObject to its own payload
    /// type.
    /// </summary>
    public class PointProfileGetResponseModel : MessageInfoModel
    {
        [JsonProperty("returnObject", Order = 2)]
        public new RPSPointProfile ReturnObj
        {
            get { return (RPSPointProfile)ReturnObject; }
            set { ReturnObject = value; }
        }
    }

    public class PointProfilesGetResponseModel : MessageInfoModel
    {
        [JsonProperty("returnObject", Order = 2)]
        public new List<RPSPointProfile> ReturnObj
        {
            get { return (List<RPSPointProfile>)ReturnObject; }
            set { ReturnObject = value; }
        }
    }

    /// <summary>
    /// The payload is always a list of groups, so a single-group value in ReturnObject would fail
    /// the getter cast.
    /// </summary>
    public class UserGroupResponseModel : MessageInfoModel
    {
        [JsonProperty("returnObject", Order = 2)]
        public new List<RPSUserGroup> ReturnObj
        {
            get { return (List<RPSUserGroup>)ReturnObject; }
            set { ReturnObject = value; }
        }
    }

    public class UsersPutResponseModel : MessageInfoModel
    {
        [JsonProperty("returnObject", Order = 2)]
        public new TaskStatusInfo ReturnObj
        {
            get { return (TaskStatusInfo)ReturnObject; }
            set { ReturnObject = value; }
        }
    }

    /// <summary>
    /// The V1 model returns RPSApiUserExtV1, while the unsuffixed model below returns RPSApiUser,
    /// giving the two payload shapes separate schemas.
    /// </summary>
    public class UserGetResponseModelV1 : MessageInfoModel
    {
        [JsonProperty("returnObject", Order = 2)]
        public new RPSApiUserExtV1 ReturnObj
        {
            get { return (RPSApiUserExtV1)ReturnObject; }
            set { ReturnObject = value; }
        }
    }

    public class UserGetResponseModel : MessageInfoModel
    {
        [JsonProperty("returnObject", Order = 2)]
        public new RPSApiUser ReturnObj
        {
            get { return (RPSApiUser)ReturnObject; }
            set { ReturnObject = value; }
        }
    }

    /// <summary>
    /// The full user list and the display-only list below use different element models under the
    /// same "returnObject" name.
    /// </summary>
    public class UsersGetResponseModel : MessageInfoModel
    {
        [JsonProperty("returnObject", Order = 2)]
        public new List<PanelUserModel> ReturnObj
        {
            get { return (List<PanelUserModel>)ReturnObject; }
            set { ReturnObject = value; }
        }
    }

    public class UsersSimpleGetResponseModel : MessageInfoModel
    {
        [JsonProperty("returnObject", Order = 2)]
        public new List<PanelUserDisplayAllModel> ReturnObj
        {
            get { return (List<PanelUserDisplayAllModel>)ReturnObject; }
            set { ReturnObject = value; }
        }
    }

    /// <summary>
    /// Area responses in RPSArea form, as a single item or a list.
    /// </summary>
    public class AreaResponseModel : MessageInfoModel
    {
        [JsonProperty("returnObject", Order = 2)]
        public new RPSArea ReturnObj
        {
            get { return (RPSArea)ReturnObject; }
            set { ReturnObject = value; }
        }
    }

    public class AreasResponseModel : MessageInfoModel
    {
        [JsonProperty("returnObject", Order = 2)]
        public new List<RPSArea> ReturnObj
        {
            get { return (List<RPSArea>)ReturnObject; }
            set { ReturnObject = value; }
        }
    }

    /// <summary>
    /// The V2 area models use RPSAreaDetail in place of RPSArea for both the single and the list
    /// payload.
    /// </summary>
    public class AreaV2ResponseModel : MessageInfoModel
    {
        [JsonProperty("returnObject", Order = 2)]
        public new RPSAreaDetail ReturnObj
        {
            get { return (RPSAreaDetail)ReturnObject; }
            set { ReturnObject = value; }
        }
    }
    public class AreasV2ResponseModel : MessageInfoModel
    {
        [JsonProperty("returnObject", Order = 2)]
        public new List<RPSAreaDetail> ReturnObj
        {
            get { return (List<RPSAreaDetail>)ReturnObject; }
            set { ReturnObject = value; }
        }
    }
    /// <summary>
    /// Unlike the disarm sample, arming takes a list of per-area entries, each pairing an area id
    /// with an arming type.
    /// </summary>
    public class ArmAreasRequestModel : IExamplesProvider
    {
        public object GetExamples()
        {
            return new ArmPanelAreaModel
            {
                ArmPanelAreaList = new List<ArmAreaModel>
                {
                    new ArmAreaModel
                    {
                        AreaId = 1,
                        ArmingType = BasePanel.PanelAbstractions.ArmingType.Arm
                    }
                },
                Priority = PriorityType.Medium
            };
        }
    }
    /// <summary>
    /// Disarming takes one model holding a list of area ids, with no per-area arming type.
    /// </summary>
    public class DisarmAreasRequestModel : IExamplesProvider
    {
        public object GetExamples()
        {
            return new DisarmPanelAreaModel()
            {
                DisarmPanelAreaList = new DisarmAreaModel()
                {
                    AreaIds = new List<int> { 1 }
                },
                Priority = PriorityType.Medium
            };
        }
    }

    /// <summary>
    /// Area changes answer with a TaskStatusInfo, matching the point and user change responses.
    /// </summary>
    public class AreasPutResponseModel : MessageInfoModel
    {
        [JsonProperty("returnObject", Order = 2)]
        public new TaskStatusInfo ReturnObj
        {
            get { return (TaskStatusInfo)ReturnObject; }
            set { ReturnObject = value; }
        }
    }
}
