/*
 * Provides a shared log4net logger and a factory that names each logger after the calling method's
 * declaring type, configuring log4net from the application config when it is not yet configured.
 */
using System.Diagnostics;
using System.Reflection;
using System.Security;
using log4net;
using log4net.Config;

namespace Tools
{
    public static class Logger
    {
        public static readonly ILog Log = Create();

        public static  ILog Create()
        {
            MethodBase method = new StackTrace().GetFrame(1).GetMethod();
            ILog result = LogManager.GetLogger(method.DeclaringType);

            // Configuration runs only once per repository; a SecurityException is logged at debug
            // level instead of thrown.
            if (!LogManager.GetRepository().Configured)
            {
                try
                {
                    XmlConfigurator.Configure();
                    result.DebugFormat("Log4net configured and watching", new object[0]);
                }
                catch (SecurityException ex)
                {
                    result.DebugFormat("Unable to watch config file due to security permissions. {0}", ex);
                }
            }

            result.DebugFormat("Logging {0}", result.Logger.Name);

            return result;
        }
    }
}
