// Stand-in for System.ServiceProcess.ServiceController on builds outside Windows: Mono does not
// implement a service's status, so Program.Main's check of the RPC service would throw. This one
// reports the service running. The project file leaves it out on Windows.
using System.ServiceProcess;

namespace EyeProtectorPro
{
    class ServiceController
    {
        public ServiceController(string name) { }

        public ServiceControllerStatus Status
        {
            get { return ServiceControllerStatus.Running; }
        }

        public void Start() { }
    }
}
