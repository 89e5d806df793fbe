// Stand-in for the product's registration server, which checks a registration key for a computer
// and is not reachable here. It refuses every key: it reports the request on standard output and
// answers false, so the program stays unregistered.
using System;

namespace RegistrationServer
{
    public class RegistrationService
    {
        public bool Register(string computerName, string key)
        {
            Console.WriteLine("RegistrationService: key refused for computer " + computerName);
            return false;
        }
    }
}
