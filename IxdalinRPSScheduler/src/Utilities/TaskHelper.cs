/*
 * Builds scheduler task models and submits them to the scheduler service, turning the service's
 * validation result into a status record. CreateTask fills a task from operator and panel details.
 * AddTaskAsync queues that task and maps the returned error code to a queueing action.
 */
using System;
using System.Threading.Tasks;
using Ixdalin.RPS.ServicesDef.Models;
using Ixdalin.RPS.ServicesDef;
using RPSDatabase.BLL.DTO;

namespace Ixdalin.RPS.Scheduler.Utilities
{
    public class TaskHelper
    {
        /// <summary>
        /// Stamps the task with local creation time. panel must be non-null because its GUID and
        /// Name are copied.
        /// </summary>
        public static T CreateTask<T>(string operatorID, string operatorGUID, PanelDTO panel, object attribute, PriorityType priority, OperationMode mode, TaskType type = TaskType.Normal) where T: RPSTaskModel, new()
        {
            T task = new T();

            task.Attribute = attribute;
            task.Priority = priority;
            task.TimeStamp = DateTime.Now;
            task.Operator = operatorID;
            task.OperatorGUID = operatorGUID;
            task.PanelGUID = panel.GUID;
            task.PanelName = panel.Name;
            task.Mode = mode;
            task.Type = type;

            return task;
        }

        public static async Task<TaskStatusInfo> AddTaskAsync(RPSTaskModel task)
        {
            ValidResult result = await SchedulerService.GetInstance().AddTaskAsync(task);

            // The service's task ID is written back onto the passed task, so the caller's object
            // changes as well as the returned info.
            task.TaskID = result.TaskID;

            ActionType actionType;

            // Hitting the operator or total task limit maps to a queued action rather than Failed.
            // Every error other than these three becomes Failed.
            switch (result.Error)
            {
                case ErrorCode.NoError:
                    actionType = ActionType.TaskQueued;
                    break;
                case ErrorCode.MaxOperatorAllowed:
                    actionType = ActionType.OperatorQueued;
                    break;
                case ErrorCode.MaxTotalTaskAllowed:
                    actionType = ActionType.TotalQueued;
                    break;
                default:
                    actionType = ActionType.Failed;
                    break;
            }

            TaskStatusInfo info = new TaskStatusInfo()
            {
                Action = actionType
            };

            info.Status = new Ixdalin.RPS.ServicesDef.Models.StatusInfo() { StatusCode = result.Error, StatusMessage = result.Message };
            info.TimeStamp = task.TimeStamp;
            info.TaskID = task.TaskID;
            info.Operator = task.Operator;
            info.OperatorGUID = task.OperatorGUID;
            info.PanelGUID = task.PanelGUID;
            info.PanelName = task.PanelName;

            return info;
        }
    }
}
