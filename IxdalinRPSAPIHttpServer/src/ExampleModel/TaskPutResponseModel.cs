/*
 * Response model that adds nothing to MessageInfoModel; ReturnObject stays untyped.
 */
using Newtonsoft.Json;
using Ixdalin.RPS.ServicesDef.Models;

namespace Ixdalin.RPS.APIHttpServer.ExampleModel
{
    public class TaskPutResponseModel : MessageInfoModel
    {
        
    }
}
