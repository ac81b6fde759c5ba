/*
 * Pushes task status updates to remote subscribers over HTTP. RPSEventHandler keeps a list of
 * observers, and EventStatus hands each TaskStatusInfo to every one of them through OnNext.
 * EventMonitor is an observer bound to one subscriber. Constructing it sends an Init message,
 * Subscribe registers it with a handler, and Unsubscribe sends a Dismiss message and detaches it.
 * EventUpdater serializes each message to indented JSON and POSTs it with the subscriber's headers
 * to the subscriber URL without waiting for the response.
 */
using System;
using System.Collections.Generic;
using Ixdalin.RPS.ServicesDef.Models;
using Ixdalin.RPS.ServicesDef;
using RPSDatabase.BLL;
using RPSDatabase.BLL.DTO;
using System.Threading.Tasks;
using RestSharp;
using NLog;
using Newtonsoft.Json;
using TaskStatus = Ixdalin.RPS.ServicesDef.Models.TaskStatus;

namespace Ixdalin.RPS.Scheduler.Utilities
{
    public class RPSEventHandler : IObservable<TaskStatusInfo>
    {
        List<IObserver<TaskStatusInfo>> observers;

        private readonly Logger _logger = LogManager.GetCurrentClassLogger();

        public RPSEventHandler()
        {
            observers = new List<IObserver<TaskStatusInfo>>();
        }

        public IDisposable Subscribe(IObserver<TaskStatusInfo> observer)
        {
            // A repeated Subscribe of the same observer is not added twice. Each call still
            // returns its own Unsubscriber, and any of them removes the observer.
            if (!observers.Contains(observer))
                observers.Add(observer);
            return new Unsubscriber<TaskStatusInfo>(observers, observer);
        }

        public void EventStatus(TaskStatusInfo info)
        {
            // Calls each observer synchronously, in subscription order, on the caller's thread.
            foreach (var observer in observers)
            {
                observer.OnNext(info);
            }
        }
    }

    /// <summary>
    /// The type parameter is named TaskStatusInfo; inside this class it stands for whatever type is
    /// supplied, not the model type.
    /// </summary>
    internal class Unsubscriber<TaskStatusInfo> : IDisposable
    {
        private List<IObserver<TaskStatusInfo>> _observers;
        private IObserver<TaskStatusInfo> _observer;

        internal Unsubscriber(List<IObserver<TaskStatusInfo>> observers, IObserver<TaskStatusInfo> observer)
        {
            _observers = observers;
            _observer = observer;
        }

        public void Dispose()
        {
            // A second Dispose finds nothing to remove and does nothing.
            if (_observers.Contains(_observer))
                _observers.Remove(_observer);
        }
    }

    public class EventMonitor : IObserver<TaskStatusInfo>
    {
        public Subscriber subscriber;
        private IDisposable cancellation;
        private EventUpdater updater;

        private List<TaskStatusInfo> taskInfos = new List<TaskStatusInfo>();

        /// <summary>
        /// Defers fetching the UtilityHelper instance until the first status message needs a reason
        /// text.
        /// </summary>
        private Lazy<UtilityHelper> _utilityHelper = new Lazy<UtilityHelper>(() =>
        {
            return UtilityHelper.GetInstance();
        });

        public EventMonitor(Subscriber subscriber)
        {
            // The URL is checked before anything is sent, so a blank or whitespace URL fails
            // construction.
            if (string.IsNullOrWhiteSpace(subscriber.Property.URL))
                throw new ArgumentNullException("The subscriber URL must be assigned.");

            this.subscriber = subscriber;
            updater = new EventUpdater(subscriber.Property);

            // The Init message goes out as soon as the monitor is built, before it is subscribed
            // to any handler.
            updater.Send(new TaskStatusInfo()
            {
                Action = ActionType.Init,
                Status = new StatusInfo() { StatusCode = ErrorCode.CompletedSuccessfully, StatusMessage = _utilityHelper.Value.Reason(ErrorCode.CompletedSuccessfully) },
                TimeStamp = DateTime.Now,
                TaskID = "",
                Operator = "",
                PanelGUID = "",
                PanelName = "",
            });
        }

        public virtual void Unsubscribe()
        {
            updater.Send(new TaskStatusInfo()
            {
                Action = ActionType.Dismiss,
                Status = new StatusInfo() { StatusCode = ErrorCode.CompletedSuccessfully, StatusMessage = _utilityHelper.Value.Reason(ErrorCode.CompletedSuccessfully) },
                TimeStamp = DateTime.Now,
                TaskID = "",
                Operator = "",
                PanelGUID = "",
                PanelName = "",
            });
            // Requires Subscribe to have run first, because cancellation is assigned only there.
            cancellation.Dispose();
            taskInfos.Clear();
        }

        public virtual void Subscribe(RPSEventHandler provider)
        {
            cancellation = provider.Subscribe(this);
        }

        public void OnCompleted()
        {
            taskInfos.Clear();
        }

        public void OnError(Exception error)
        {
        }

        // Update information.
        public void OnNext(TaskStatusInfo info)
        {
            // Null updates are dropped; all other updates are forwarded unchanged.
            if (info != null)
            {
                updater.Send(info);
            }

        }

    }

    public class EventUpdater
    {
        public string Target = "";
        public Dictionary<string, string> Header = new Dictionary<string, string>();
        private readonly Logger _logger = LogManager.GetCurrentClassLogger();

        public EventUpdater(SubscriberInfo info)
        {
            this.Target = info.URL;
            // Headers with a null key or value are skipped. Dictionary.Add throws on a duplicate
            // key, which fails construction.
            foreach (var header in info.Headers)
            {
                if (header.Key != null && header.Value != null)
                    this.Header.Add(header.Key, header.Value);
            }
        }

        public bool Send(TaskStatusInfo e)
        {
            string json = "";
            try
            {
                var client = new RestClient(Target);
                var request = new RestRequest(Method.POST);

                // The JSON is kept in the outer variable so both catch blocks can include the
                // payload in the logged message.
                json = JsonConvert.SerializeObject(e, Formatting.Indented);
                request.AddParameter("application/json; charset=utf-8", json, ParameterType.RequestBody);
                request.RequestFormat = DataFormat.Json;
                foreach (var h in this.Header)
                {
                    if (!string.IsNullOrWhiteSpace(h.Key))
                        request.AddHeader(h.Key, h.Value);
                }
                // The POST runs on the thread pool and is not awaited, so a true result means the
                // request was built and dispatched, not delivered. Failures inside it are only
                // logged.
                Task.Run(async () =>
                {
                    try
                    {
                        await client.ExecutePostAsync(request);
                    }
                    catch (Exception ex)
                    {
                        var err = new ErrorEventArgs(MsgTypes.Error, ErrorCode.SystemException, "Send callback fail : " + ex.Message + " \n" + json, ex.StackTrace);
                        _logger.Error(ex, err.Message);
                    }
                });

            }
            catch (Exception ex)
            {
                var err = new ErrorEventArgs(MsgTypes.Error, ErrorCode.SystemException, "Send callback fail : " + ex.Message + " \n" + json, ex.StackTrace);
                _logger.Error(ex, err.Message);
                return false;
            }
            return true;
        }
    }
}
