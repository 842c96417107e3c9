// Stand-in for the outside framework-detection library that the start windows call; no
// registry serves it. It answers from the version of the runtime the program runs on.
using System;

namespace Campari.Software
{
    public enum FrameworkVersion
    {
        Fx35,
        Fx40
    }

    public static class FrameworkVersionDetection
    {
        /// <summary>
        /// True when the running runtime is at least the one the framework runs on: 2.0 for
        /// 3.5, 4.0 for 4.0.
        /// </summary>
        public static bool IsInstalled(FrameworkVersion version)
        {
            Version runtime = version == FrameworkVersion.Fx35 ? new Version(2, 0) : new Version(4, 0);
            return Environment.Version >= runtime;
        }
    }
}
