/*
 * Serves two GET endpoints under the rpsapi prefix that report version data. The API-version
 * endpoint reads VersionHelper.VersionsList, taking its last entry as the current version and
 * every key as a supported version. The services endpoint fills the shared static
 * VersionModel.serviceVersions object in place: server and database versions come from a
 * connection check, and in debug mode the loaded assemblies' versions are added. Both endpoints
 * catch exceptions, log them and return a failure result through HandleResult.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Reflection;
using Swashbuckle.Swagger.Annotations;
using System.Threading;
using System.Web.Http;
using Ixdalin.RPS.APIHttpServer.ExampleModel;
using Ixdalin.RPS.ServicesDef;
using Ixdalin.RPS.ServicesDef.Models;
using Ixdalin.RPS.Scheduler.Utilities;

namespace Ixdalin.RPS.APIHttpServer.Controllers
{
    [RoutePrefix("rpsapi")]
    public class VersionsController : BaseRPSApiController
    {
        [HttpGet]
        [Route("apiVersion")]
        [SwaggerResponse(HttpStatusCode.OK, Type = typeof(VersionResponseModel))]
        public IHttpActionResult GetAPIVersionAsync()
        {
            return this.GetAPIVersion();
        }

        private IHttpActionResult GetAPIVersion()
        {
            RPSDatabase.BLL.DTO.PanelDTO panel = null;

            try
            {
                // The last entry is taken as the current version, so VersionsList must be ordered
                // oldest to newest. If the list is empty, Last() throws InvalidOperationException,
                // which the general catch reports as ServiceException.
                VersionDesc version = VersionHelper.VersionsList.Last().Value;
                VersionInfo versionInfo = new VersionInfo();
                versionInfo.currentVersion = string.Format("v{0}.{1}.{2}.{3}", version.Major, version.Minor, version.Release, version.Micro);
                foreach (KeyValuePair<string, VersionDesc> versionItem in VersionHelper.VersionsList)
                {
                    // Keys are added in list order, so the current version's key comes last.
                    versionInfo.supportedVersions.Add(versionItem.Key);
                }

                return HandleResult(ResultType.Success, ErrorCode.None, versionInfo);
            }
            catch (RPSApiException rest )
            {
                // No panel is involved in a version query, so the activity model is built with a
                // null panel.
                ErrorEventArgs errorArgs = new ErrorEventArgs(rest, GetActivityModel(rest.Error, panel));
				Logger.Error(rest, errorArgs.Message);
                return HandleResult(ResultType.Failure, rest.Error, rest.Message);
            }
            catch (Exception e)
            {
                // RPSApiException is already taken by the catch above, so exceptions reaching here
                // get ServiceException and an empty message.
                ErrorCode error = (e is RPSApiException) ? (e as RPSApiException).Error: ErrorCode.ServiceException;
                string message = (e is RPSApiException) ? e.Message : "";
                ErrorEventArgs errorArgs = new ErrorEventArgs(e, GetActivityModel(error, panel));
				Logger.Error(e, errorArgs.Message);
                return HandleResult(ResultType.Failure, error, message);
            }
        }

        [HttpGet]
        [Route("services")]
        [SwaggerResponse(HttpStatusCode.OK, Type = typeof(EnvironmentResponseModel))]
        public IHttpActionResult GetEnvironmentVersionsAsync()
        {
            return this.GetEnvironmentVersions();
        }

        private IHttpActionResult GetEnvironmentVersions()
        {
            RPSDatabase.BLL.DTO.PanelDTO panel = null;

            try
            {
                // set db version and the version of the rps server if RPS db connection is ok.
                if (!DBHelper.CheckDBConnection(out VersionModel.serviceVersions.rpsVersion, out VersionModel.serviceVersions.dbVersion, Logger))
                {
                    // This plain Exception falls to the catch below, so the client gets
                    // ServiceException with an empty message.
                    throw new Exception("Not able to connect to the RPS DB.");
                }

                // Scans every assembly loaded in the current application domain.
                foreach (Assembly assembly in Thread.GetDomain().GetAssemblies())
                {
                    if ((EngineerModel.DEBUG_MODE) && (assembly.GetName().Name == (Assembly.GetExecutingAssembly().GetName().Name)))
                    {
                        VersionModel.serviceVersions.apiVersion.currentVersion = assembly.GetName().Version.ToString();
                    }

                    if (EngineerModel.DEBUG_MODE)
                    {
                        // Adds one entry for each loaded assembly to the list on the shared
                        // object.
                        VersionModel.serviceVersions.componentsVersion.Add(new ModuleVersion()
                        {
                            name = assembly.GetName().Name,
                            version = assembly.GetName().Version.ToString()
                        });
                    }
                }

                // The returned object is static, so it holds whatever this and earlier calls
                // stored in it.
                return HandleResult(ResultType.Success, ErrorCode.None, VersionModel.serviceVersions);
            }
            catch (Exception e)
            {
                ErrorCode error = (e is RPSApiException) ? (e as RPSApiException).Error : ErrorCode.ServiceException;
                string message = (e is RPSApiException) ? e.Message : "";
                ErrorEventArgs errorArgs = new ErrorEventArgs(e, GetActivityModel(error, panel));
				Logger.Error(e, errorArgs.Message);
                return HandleResult(ResultType.Failure, error, message);
            }
        }
    }
}
