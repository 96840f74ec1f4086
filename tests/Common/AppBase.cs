using System;
using System.IO;
using System.Reflection;

namespace X100.Tests.Common
{
    /// <summary>
    /// Under Mono the test host's AppDomain.BaseDirectory lacks the trailing separator that the exe's
    /// own domain has and that the program's paths (BaseDirectory + @"dataBase\...") assume; this puts it back.
    /// </summary>
    internal static class AppBase
    {
        internal static void Ensure()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            if (dir.EndsWith(Path.DirectorySeparatorChar.ToString()))
                return;
            PropertyInfo setup = typeof(AppDomain).GetProperty("SetupInformationNoCopy", BindingFlags.NonPublic | BindingFlags.Instance);
            ((AppDomainSetup)setup.GetValue(AppDomain.CurrentDomain)).ApplicationBase = dir + Path.DirectorySeparatorChar;
        }
    }
}
