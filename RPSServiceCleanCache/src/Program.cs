/*
 * Runs a single pass that ends RPS processes and restarts the service.
 */
namespace RPSServiceCleanCache
{
    class Program
    {
        static void Main(string[] args)
        {
            RPSServiceRestart restart = new RPSServiceRestart();
            restart.RestartServices();
        }
    }
}
