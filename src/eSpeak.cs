/*
 * Finds the eSpeak command-line executable by checking the Program Files folders in turn.
 */
using System;
using System.IO;
using System.Collections.Generic;

namespace Spelling_Tool
{
    public static class eSpeak
    {
        /// <summary>
        /// The three candidates are checked in order and the first folder that contains
        /// eSpeak/command_line/espeak.exe wins. On failure the method returns false and path stays
        /// empty.
        /// </summary>
        public static bool getPath(ref string path)
        {
            List<string> searchPos = new List<string>();
            searchPos.Add(Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles));
            searchPos.Add(Environment.GetEnvironmentVariable("ProgramFiles"));
            searchPos.Add(Environment.GetEnvironmentVariable("ProgramFiles(x86)"));

            path = string.Empty;

            foreach (string basePath in searchPos)
            {
                // Unset environment variables give null and are skipped.
                if (string.IsNullOrEmpty(basePath))
                    continue;
                string fullpath = Path.Combine(basePath, "eSpeak/command_line/espeak.exe");
                if (File.Exists(fullpath))
                {
                    path = fullpath;
                    return true;
                }
            }
            return false;
        }
    }
}
