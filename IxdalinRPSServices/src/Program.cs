using System;
using System.ServiceProcess;
using Ixdalin.RPS.ServicesDef;


namespace Ixdalin.RPS.Services
{
    static class Program
    {
        /// <summary>
        /// main 進入點
        /// </summary>
        static void Main(string[] args)
        {
            // Command-line arguments take precedence. With none, settings come from the registry,
            // which is the usual case under the service controller.
            if (args.Length != 0)
            {
                ServiceConfig.ReadArgsSettings(args);
            }
            else
            {
                ServiceConfig.ReadRegistrySettings();
            }

            // False under the service controller, which then gets the process through
            // ServiceBase.Run. Mono reports false in a terminal too: the CONSOLE_MODE argument
            // asks for console mode there.
            if (System.Environment.UserInteractive || (bool)Parameters.Parser(args).Settings[ParamTypes.CONSOLE_MODE])
            {
                try
                {
                    RestAPIService service = new RestAPIService(args);
                    service.RunConsoleMode(args, true);
                }
                catch (Exception ex)
                {
                    var tmplogger = NLog.LogManager.GetCurrentClassLogger();
                    tmplogger.Error(ex, ex.StackTrace);
                    Console.WriteLine(ex.StackTrace);
                    Console.WriteLine(ex.Message);
                    // Waits for Enter so the console stays open long enough to read the error.
                    Console.ReadLine();
                }
            }
            else
            {
                //calling as a windows service
                ServiceBase.Run(new RestAPIService(args));
            }
        }
    }
}
