using System;
using System.Reflection;
using System.Runtime.InteropServices;

[assembly: AssemblyTitle(vdVersionInfo.Constants.VDRAWCOMPONENTS)]
[assembly: AssemblyVersion(vdVersionInfo.Constants.Standard)]
[assembly: Guid(vdVersionInfo.Constants.GUID_VECTRODRAW_ACTIONS_LIB)]

namespace vdVersionInfo.Example
{
    /// <summary>
    /// a caller that takes its assembly attributes from <see cref="Constants"/> and prints them back
    /// </summary>
    internal static class Program
    {
        private static void Main()
        {
            Assembly assembly = typeof(Program).Assembly;
            Console.WriteLine(assembly.GetCustomAttribute<AssemblyTitleAttribute>().Title);
            Console.WriteLine(assembly.GetName().Version + " (" + Constants.VersionDate + ")");
            Console.WriteLine(assembly.GetCustomAttribute<GuidAttribute>().Value);
        }
    }
}
