// Stand-in for ClickOnce's ApplicationDeployment (System.Deployment.dll), which Mono lacks: this program
// is never installed through ClickOnce here, so IsNetworkDeployed is false and there is no current deployment.
using System;

namespace System.Deployment.Application
{
    public class ApplicationDeployment
    {
        public static bool IsNetworkDeployed
        {
            get { return false; }
        }

        public static ApplicationDeployment CurrentDeployment
        {
            get { throw new InvalidOperationException("The application is not deployed through ClickOnce."); }
        }

        public Version CurrentVersion { get; private set; }
    }
}
