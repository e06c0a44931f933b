/*
 * Entry point that hands Service1 to the service control manager to run.
 */
using System.ServiceProcess;

namespace 站群开机服务
{
    internal static class Program
    {
        static void Main()
        {
            ServiceBase.Run(new ServiceBase[] { new Service1() });
        }
    }
}
