/*
 * Looks up translated text: Initialize sets a base folder, then each Get call reads and parses
 * "<langCode>.json" from it and walks nested objects along the dot-separated key.
 */
using System.IO;
using Newtonsoft.Json.Linq;

namespace ClientReport
{
    public static class Translate
    {
        private static string _serverPath = "";
        public static void Initialize(string serverPath)
        {
            _serverPath = serverPath;
        }

        private static string ReadPhysicalFile(string path)
        {
            return File.ReadAllText(Path.Combine(_serverPath, path));
        }

        /// <summary>
        /// Returns "" when a segment is missing; for "menu.title" it reads the file's menu object,
        /// then that object's title value.
        /// </summary>
        public static string Get(string langCode, string key)
        {
            var keys = key.Split('.');
            var section = JObject.Parse(ReadPhysicalFile(langCode + ".json"));
            var rstVal = "";
            for (int i = 0; i < keys.Length; i++)
            {
                if (keys[i] != null && section != null && section[keys[i]] != null)
                {
                    if (keys.Length == i + 1)
                    {
                        rstVal = section[keys[i]]?.ToString();
                        break;
                    }

                    // A non-object value becomes null here, so the next segment fails the check
                    // and the loop ends.
                    section = section[keys[i]] as JObject;
                }
                else
                {
                    break;
                }
            }

            return rstVal;
        }
    }
}
