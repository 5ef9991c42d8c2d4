/*
 * Caches, for the whole process, the name and version of the program's entry assembly. The
 * settings registry path, the log folder and the splash text all read Name from this one instance.
 */
using System.Diagnostics;
using System.Reflection;

namespace CommonLibrary.Classes.ProgrammResourse.Helpers
{
    /// <summary>
    /// Name and version of the running program, taken from its entry assembly.
    /// </summary>
    public class ProgrammInfo
    {
        static ProgrammInfo instance;

        public static ProgrammInfo Instance
        {
            get { return instance ?? (instance = new ProgrammInfo()); }
        }

        public string Name { get; private set; }
        public string Version { get; private set; }

        ProgrammInfo()
        {
            // When there is no entry assembly, the name and version come from the calling assembly
            // instead.
            AssemblyName assembly = (Assembly.GetEntryAssembly() ?? Assembly.GetCallingAssembly()).GetName();
            Name = assembly.Name;
            Version = assembly.Version.ToString();
        }
    }
}
