using System;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace System.Runtime.CompilerServices
{
    [AttributeUsage(AttributeTargets.Method)]
    internal sealed class ModuleInitializerAttribute : Attribute { }
}

namespace AnalyzePhantom.Tests
{
    internal static class NativeLibraries
    {
        /// <summary>Binds GDI+ and OpenCV as the program's start does, before any test uses either.</summary>
        [ModuleInitializer]
        internal static void Bind() =>
            typeof(Form1).Assembly.GetType("AnalyzePhantom.Program").GetMethod("BindNativeLibraries", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, null);
    }
}
