namespace Ixdalin.RPS.ServicesDef
{
    /// <summary>
    /// Base of the parts the service process starts and stops in turn (the task scheduler and the
    /// web host).
    /// </summary>
    public abstract class BaseRPSService : IRPSService
    {
        public abstract void Start(string[] args);
        public abstract void Stop();
    }
}
