using System;
using System.IO;

namespace InstrumentConfig
{
    static class Utilities
    {
        /// <summary>
        /// Makes the folder that holds the SDK's wrapper assembly, and its native library beside it,
        /// the current directory, so that the native dependencies and the version check in Main are
        /// found there whatever folder the program was started from.
        /// </summary>
        public static void ResolveDependenciesPath() {
            string sdkFolder = Path.GetDirectoryName(typeof(PritaTor.Instrumentation.NET.IDevice).Assembly.Location);
            Directory.SetCurrentDirectory(sdkFolder);
        }
    }
}
