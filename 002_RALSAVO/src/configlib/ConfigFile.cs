using System.Collections.Generic;
using System.IO;

namespace configlib
{
    /// <summary>
    /// Local settings file of "key=value" lines; blank lines and lines starting with '#' are
    /// skipped.
    /// </summary>
    public class ConfigFile
    {
        private Dictionary<string, string> m_values = new Dictionary<string, string>();

        public void LightLoad(string path)
        {
            m_values.Clear();
            foreach (string line in File.ReadAllLines(path))
            {
                string text = line.Trim();
                int split = text.IndexOf('=');
                if (text.Length == 0 || text.StartsWith("#") || split < 0)
                {
                    continue;
                }
                m_values[text.Substring(0, split).Trim()] = text.Substring(split + 1).Trim();
            }
        }
    }
}
