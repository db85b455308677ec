// Replacement for the PreviewLabs PlayerPrefs script, not that script: ints kept in memory and written
// by Flush to one file in Application.persistentDataPath, which is read on first use.
namespace PreviewLabs
{
    public static class PlayerPrefs
    {
        static readonly UnityEngine.IntFile file = new UnityEngine.IntFile("PlayerPrefs.txt");

        public static int GetInt(string key) => file.Values.TryGetValue(key, out var v) ? v : 0;
        public static void SetInt(string key, int value) => file.Values[key] = value;
        public static void DeleteAll() => file.Values.Clear();
        public static void Flush() => file.Write();
    }
}
