// Replacement for the PreviewLabs PlayerPrefs script, not that script: ints kept in memory and written
// by Flush to one file in Application.persistentDataPath, which is read on first use.
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace PreviewLabs
{
    public static class PlayerPrefs
    {
        static Dictionary<string, int> values;
        static string loadedFrom;

        static string FilePath => Path.Combine(UnityEngine.Application.persistentDataPath, "PlayerPrefs.txt");

        /// <summary>Reads the file on first use, and again when persistentDataPath has changed.</summary>
        static Dictionary<string, int> Values()
        {
            if (values != null && loadedFrom == FilePath) return values;
            loadedFrom = FilePath;
            values = File.Exists(FilePath)
                ? File.ReadAllLines(FilePath).Select(l => l.Split('=')).ToDictionary(p => p[0], p => int.Parse(p[1]))
                : new Dictionary<string, int>();
            return values;
        }

        public static int GetInt(string key) => Values().TryGetValue(key, out var v) ? v : 0;
        public static void SetInt(string key, int value) => Values()[key] = value;
        public static void DeleteAll() => Values().Clear();

        public static void Flush()
        {
            Directory.CreateDirectory(UnityEngine.Application.persistentDataPath);
            File.WriteAllLines(FilePath, Values().Select(p => p.Key + "=" + p.Value));
        }
    }
}
