/*
 * Hosts the scheduler and the web API, either under the Windows service controller or from a
 * console. The parameterless constructor sets up logging and fetches the two shared service
 * instances, and the args constructor then parses the switches. OnStart sets the scheduler's task
 * limit, then starts the scheduler before the web service, and OnStop stops them in the reverse
 * order. RunConsoleMode calls the same OnStart and OnStop by hand around a wait for a key.
 */
using System;
using System.ServiceProcess;
using Ixdalin.RPS.APIHttpServer;
using Ixdalin.RPS.Scheduler;
using Ixdalin.RPS.ServicesDef;
using Ixdalin.RPS.ServicesDef.Models;

namespace Ixdalin.RPS.Services
{
    public class RestAPIService : ServiceBase
    {

        #region private member
        private readonly Parameters param;
        private readonly IxdalinWebService webService;
        private readonly SchedulerService schedulerService;
        private readonly NLog.ILogger logger;
        private System.ComponentModel.IContainer components;
        #endregion

        /// <summary>
        /// Because of this(), the logger and services exist first, and param already holds
        /// all-false defaults from Parser(null). This assignment replaces those defaults with the
        /// parsed switches, and DEBUG_MODE is copied out for code that reads EngineerModel.
        /// </summary>
        public RestAPIService(System.String[] args) :this()
        {
            this.param = Parameters.Parser(args);
            EngineerModel.DEBUG_MODE = (bool)this.param.Settings[ParamTypes.DEBUG_MODE];
        }

        public RestAPIService()
        {
            CanStop = true;
            InitializeComponent();
            LoggerHelper helper = new LoggerHelper();
            helper.InitEventLog();
            logger = NLog.LogManager.GetCurrentClassLogger();
            webService = IxdalinWebService.GetInstance();
            schedulerService = SchedulerService.GetInstance();
            // When the parameterless constructor is used alone, this leaves every switch false, so
            // the casts in other members still work.
            if (this.param == null) { this.param = Parameters.Parser(null); }
        }

        internal void RunConsoleMode(string[] args, bool isDebug)
        {

            logger.Debug(AppDomain.CurrentDomain.FriendlyName + " Starting...");
            foreach (string item in args)
            {
                // Only the exact text "--debug" sends System.Diagnostics.Debug output to the
                // console. It is separate from the DEBUG_MODE switch.
                if (item.Equals(@"--debug"))
                {
                    global::System.Diagnostics.TextWriterTraceListener textWL = new System.Diagnostics.TextWriterTraceListener(Console.Out);
                    logger.Debug("Add listener to diagnoistics console.");
                    global::System.Diagnostics.Debug.Listeners.Add(textWL);
                }
            }

            //start windows service
            this.OnStart(args);

            int key;
            do
            {
                // Only a lowercase 'q' ends the loop, and ReadKey echoes each key. Input that is
                // not a terminal is read as text, and its end also ends the loop.
                key = Console.IsInputRedirected ? Console.In.Read() : Console.ReadKey().KeyChar; //blocking call --> wait until key pressed
            } while (key != 'q' && key != -1);
            this.OnStop();
        }

        protected override void OnStart(string[] args)
        {
            try
            {
                // The limit must be set before Start. ServiceConfig was filled in Main from the
                // arguments or from the registry.
                this.schedulerService.SetTaskLimit((int)ServiceConfig.MaxProcess);
                ((BaseRPSService)this.schedulerService).Start(args);
                ((BaseRPSService)webService).Start(args);
                logger.Info("RPS API Server Start Successed.");
            }
            catch (Exception ex)
            {
                this.logger.Error(ex,"RPS API Server Start Failed");
                // The exit code is reported to the service controller. The exception is rethrown,
                // so in console mode Main's catch logs it and waits for Enter.
                this.ExitCode = 1064;
                this.Stop();
                throw;
            }
        }

        protected override void OnStop()
        {
            try
            {
                ((BaseRPSService)webService).Stop();
                ((BaseRPSService)this.schedulerService).Stop();
                logger.Info("RPS API Server Stop Successed.");
            }
            catch (Exception ex)
            {
                this.logger.Error(ex, "RPS API Server Stop Failed:{0}");
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            // 
            // RestAPIService
            // 
            this.ServiceName = "Ixdalin RPS API Service";

        }
    }
}
