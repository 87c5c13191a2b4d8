using System;
using System.Linq;
using System.Reflection;
using System.Reflection.Emit;
using System.Security.Cryptography.X509Certificates;

namespace Tools
{
	/// <summary>
	/// Loads log4net, SimpleInjector and Tools.resources satellites from resources embedded as
	/// "&lt;assembly name&gt;.lib.&lt;name&gt;.dll".
	/// </summary>
	public class AssemblyResolve
	{
        public static Assembly CurrentDomain_AssemblyResolve(object sender, ResolveEventArgs args)
        {
            string[] fullAssemblyName = args.Name.Split(',');
            string nameAssemblyName = args.Name.Split(',')[0];
            // Any other name leaves this empty, which gives "<assembly name>.lib..dll". When no
            // such resource exists, null is returned and normal resolution fails.
            string pureAssemblyName = "";

            if (nameAssemblyName.Contains("log4net"))
            {
                pureAssemblyName = nameAssemblyName;
            }
            if (nameAssemblyName.Contains("SimpleInjector"))
            {
                pureAssemblyName = nameAssemblyName;
            }
            if (nameAssemblyName.Contains("Tools.resources"))
            {
                if (fullAssemblyName.Length >= 3)
                {
                    // E.g. "Culture=cs-CZ" gives "cs.Tools.resources". "neutral" has no '-', so
                    // IndexOf gives -1, Substring throws, and the catch gives
                    // "neutral.Tools.resources".
                    string culture = fullAssemblyName[2].Trim().Replace("Culture=", "");
                    try
                    {
                        pureAssemblyName = $"{culture.Substring(0, culture.IndexOf("-"))}.{nameAssemblyName}";
                    }
                    catch
                    {
                        pureAssemblyName = $"{culture}.{nameAssemblyName}";
                    }
                }
            }

            string namespaceName = Assembly.GetExecutingAssembly().GetName().Name;
            string resourceName = $"{namespaceName}.lib.{pureAssemblyName}.dll";

            using (var stream = Assembly.GetExecutingAssembly().GetManifestResourceStream(resourceName))
            {
                if (stream == null) return null;

                var assemblyData = new byte[stream.Length];
                stream.Read(assemblyData, 0, assemblyData.Length);

                Assembly dependentAssembly = Assembly.Load(assemblyData);

                return dependentAssembly;

            }


        }
    }
}
