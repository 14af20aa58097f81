/*
 * Gives a test its own folder under the system temp folder, deleted with its contents on Dispose.
 * File writes text into it, creating parent folders, and Executable adds a "#!/bin/sh" line and
 * marks the file runnable.
 */
using System;
using System.IO;

namespace TelsaLix.Tests
{
    /// <summary>A folder under the system temp folder, removed when disposed.</summary>
    public sealed class TempDir : IDisposable
    {
        public readonly string Path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "tlx" + Guid.NewGuid().ToString("N").Substring(0, 8));

        public TempDir() { Directory.CreateDirectory(Path); }

        public string File(string relative, string text = "")
        {
            string full = System.IO.Path.Combine(Path, relative);
            Directory.CreateDirectory(System.IO.Path.GetDirectoryName(full));
            System.IO.File.WriteAllText(full, text);
            return full;
        }

        /// <summary>A shell script that may be run.</summary>
        public string Executable(string relative, string script)
        {
            string full = File(relative, "#!/bin/sh\n" + script);
            // Waits for chmod, so the script can run as soon as this returns.
            System.Diagnostics.Process.Start("chmod", "+x \"" + full + "\"").WaitForExit();
            return full;
        }

        public void Dispose() { try { Directory.Delete(Path, true); } catch (IOException) { } }
    }
}
