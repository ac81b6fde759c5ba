/*
 * Forcibly ends three helper processes and the RPSService process, then starts the RPSService
 * Windows service and waits until it reports Running. RestartServices first sets the log path from
 * the registry, falling back to a fixed path, and every later step appends a tab-separated,
 * time-stamped line to that file. The kills run in a fixed order with one-second pauses, followed
 * by a three-second pause before the service start. Each kill and the start have their own try
 * blocks, so one failure is logged and the remaining steps still run.
 */
using System;
using System.Diagnostics;
using System.ServiceProcess;
using System.IO;
using System.Threading;
using Microsoft.Win32;

namespace RPSServiceCleanCache
{
    class RPSServiceRestart
    {
        private const string UsBin = "U_US1A";
        private const string NewBin = "U_US1B_V2";
        private const string RPSService = "RPSService";
        private const string MsgQ = "MsgQ_GV4";
        /// <summary>
        /// Key under the 32-bit registry view on 64-bit Windows, opened read-only below.
        /// </summary>
        private const string registryPath = @"SOFTWARE\WOW6432Node\Ixdalin\RPS\Setup";
        /// <summary>
        /// Set once at the start of RestartServices and used by every log write after it.
        /// </summary>
        private string logFilePath;

        public void RestartServices()
        {
            try
            {
                RegistryKey registryKey = Registry.LocalMachine.OpenSubKey(registryPath, false);

                if (registryKey != null)
                {
                    // If the RPSPath value is absent, GetValue returns null and ToString throws,
                    // which the catch below turns into the default path.
                    this.logFilePath = registryKey.GetValue("RPSPath").ToString() + @"\Lib\ServiceDebug.log";
                }
                else
                {
                    this.logFilePath = @"C:\RPS\Lib\ServiceDebug.log";
                }
            }
            catch (Exception ex)
            {
                this.logFilePath = @"C:\RPS\Lib\ServiceDebug.log";
            }

            try
            {
                Process[] ProcessesUS = Process.GetProcessesByName(UsBin);

                // Kills only when exactly one instance is running; with none or with several, this
                // step does nothing and writes no log line.
                if (ProcessesUS.Length == 1)
                {
                    foreach (Process process in ProcessesUS)
                    {
                        try
                        {
                            process.Kill();
                            File.AppendAllText(logFilePath, "SUCCESS: The process \'U_US1A.exe\' has been terminated." + "\t" + DateTime.Now.ToString() + Environment.NewLine);
                        }
                        catch (Exception exe)
                        {
                            File.AppendAllText(logFilePath, "FAILURE: The process \'U_US1A.exe\' was not terminated." + "\t" + DateTime.Now.ToString() + Environment.NewLine + exe.Message + "\t" + DateTime.Now.ToString() + Environment.NewLine);
                        }
                    }
                }

                // Pause between kills so each process has a second to exit before the next one is
                // ended.
                Thread.Sleep(1000);

                Process[] ProcessesV2 = Process.GetProcessesByName(NewBin);

                if (ProcessesV2.Length == 1)
                {
                    foreach (Process process in ProcessesV2)
                    {
                        try
                        {
                            process.Kill();
                            File.AppendAllText(logFilePath, "SUCCESS: The process \'U_US1B_V2.exe\' has been terminated." + "\t" + DateTime.Now.ToString() + Environment.NewLine);
                        }
                        catch (Exception exe)
                        {
                            File.AppendAllText(logFilePath, "FAILURE: The process \'U_US1B_V2.exe\' was not terminated." + "\t" + DateTime.Now.ToString() + Environment.NewLine + exe.Message + "\t" + DateTime.Now.ToString() + Environment.NewLine);
                        }
                    }
                }

                Thread.Sleep(1000);


                Process[] ProcessesMQ = Process.GetProcessesByName(MsgQ);

                if (ProcessesMQ.Length == 1)
                {
                    foreach (Process process in ProcessesMQ)
                    {
                        try
                        {
                            process.Kill();
                            File.AppendAllText(logFilePath, "SUCCESS: The process \'MsgQ_GV4.exe\' has been terminated." + "\t" + DateTime.Now.ToString() + Environment.NewLine);
                        }
                        catch (Exception exe)
                        {
                            File.AppendAllText(logFilePath, "FAILURE: The process \'MsgQ_GV4.exe\' was not terminated." + "\t" + DateTime.Now.ToString() + Environment.NewLine + exe.Message + "\t" + DateTime.Now.ToString() + Environment.NewLine);
                        }
                    }
                }

                Thread.Sleep(1000);

            }
            catch (Exception ex)
            {
                File.AppendAllText(logFilePath, ex.Message + "\t" + DateTime.Now.ToString() + Environment.NewLine);
            }



            try
            {
                Process[] Processes = Process.GetProcessesByName(RPSService);

                if (Processes.Length == 1)
                {
                    foreach (Process process in Processes)
                    {
                        try
                        {
                            // Written before Kill, so the log shows the attempt even when Kill
                            // throws.
                            File.AppendAllText(logFilePath, "Exit Unattended called." + "\t" + DateTime.Now.ToString() + Environment.NewLine);
                            process.Kill();
                            File.AppendAllText(logFilePath, "SUCCESS: The process \'RPSService\' has been terminated. Unattended Operations Stopped." + "\t" + DateTime.Now.ToString() + Environment.NewLine);
                        }
                        catch (Exception exe)
                        {
                            File.AppendAllText(logFilePath, "FAILURE: The process \'RPSService.exe\' was not terminated." + "\t" + DateTime.Now.ToString() + Environment.NewLine + exe.Message + "\t" + DateTime.Now.ToString() + Environment.NewLine);
                        }
                    }

                }

                // Longer wait after ending RPSService, giving the process time to exit before the
                // service is started again.
                Thread.Sleep(3000);

                try
                {
                    // Constructing the controller does not check the service; reading Status
                    // throws if no service by this name exists, and that lands in the catch below.
                    ServiceController service = new ServiceController(RPSService);
                    // Any status other than Running, including the pending states, leads to a
                    // Start call.
                    if (service.Status == ServiceControllerStatus.Stopped || service.Status != ServiceControllerStatus.Running)
                    {
                        service.Start();
                    }

                    // With no timeout, this call blocks until the service reports Running, and
                    // returns at once if it already does.
                    service.WaitForStatus(ServiceControllerStatus.Running);
                    File.AppendAllText(logFilePath, "SUCCESS: The process \'RPSService\' has been started." + "\t" + DateTime.Now.ToString() + Environment.NewLine);
                }
                catch (Exception exe)
                {
                    File.AppendAllText(logFilePath, "FAILURE: The process \'RPSService\' was not started." + "\t" + DateTime.Now.ToString() + Environment.NewLine + exe.Message + "\t" + DateTime.Now.ToString() + Environment.NewLine);
                }

                Console.WriteLine();
            }
            catch (Exception ex)
            {
                File.AppendAllText(logFilePath, ex.Message + "\t" + DateTime.Now.ToString() + Environment.NewLine);
            }

        }
    }
}
