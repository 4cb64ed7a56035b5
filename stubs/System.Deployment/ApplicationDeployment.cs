// Stand-in for System.Deployment.Application.ApplicationDeployment, which Mono does not ship.
// The program here is never network deployed (ClickOnce does not exist on this platform).
using System;

namespace System.Deployment.Application
{
    public class ApplicationDeployment
    {
        public static bool IsNetworkDeployed
        {
            get { return false; }
        }

        /// <summary>
        /// Fails, as it does for a program that was not network deployed.
        /// </summary>
        public static ApplicationDeployment CurrentDeployment
        {
            get { throw new InvalidOperationException("Application identity is not set."); }
        }

        public Version CurrentVersion
        {
            get { return null; }
        }
    }
}
