// Stand-in for the Unity engine: PlayerPrefs, kept in memory and written by Save to
// Application.persistentDataPath + "/PlayerPrefs" as an XML document whose root holds one
// element per key (attributes name and type; strings as Base64 of UTF-8, numbers as text).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;
using System.Xml;

namespace UnityEngine
{
    public static class PlayerPrefs
    {
        static readonly Dictionary<string, object> values = new Dictionary<string, object>();

        static string FilePath
        {
            get { return Path.Combine(Application.persistentDataPath, "PlayerPrefs"); }
        }

        /// <summary>Forgets what is in memory and reads the saved file, as at a start.</summary>
        internal static void Load()
        {
            // Unity's PlayerPrefs has no public Load, and reads its stored values by itself at
            // startup. Here they come in only through this internal call.
            values.Clear();
            if (!File.Exists(FilePath))
            {
                return;
            }
            try
            {
                var doc = new XmlDocument();
                doc.XmlResolver = null;
                doc.Load(FilePath);
                foreach (XmlNode node in doc.LastChild.ChildNodes)
                {
                    if (node.Attributes == null || node.Attributes["name"] == null || node.Attributes["type"] == null)
                    {
                        continue;
                    }
                    string key = node.Attributes["name"].Value;
                    string text = node.InnerText;
                    switch (node.Attributes["type"].Value)
                    {
                        case "string": values[key] = Encoding.UTF8.GetString(Convert.FromBase64String(text)); break;
                        case "int": values[key] = int.Parse(text, CultureInfo.InvariantCulture); break;
                        case "float": values[key] = float.Parse(text, CultureInfo.InvariantCulture); break;
                    }
                }
            }
            catch (Exception e)
            {
                Debug.LogError("PlayerPrefs: the saved file can't be read: " + e.Message);
            }
        }

        public static void Save()
        {
            var doc = new XmlDocument();
            doc.AppendChild(doc.CreateXmlDeclaration("1.0", "utf-8", null));
            XmlElement root = doc.CreateElement("PlayerPrefs");
            doc.AppendChild(root);
            foreach (var pair in values)
            {
                XmlElement e = doc.CreateElement("pref");
                e.SetAttribute("name", pair.Key);
                if (pair.Value is string)
                {
                    e.SetAttribute("type", "string");
                    e.InnerText = Convert.ToBase64String(Encoding.UTF8.GetBytes((string)pair.Value));
                }
                else
                {
                    e.SetAttribute("type", pair.Value is int ? "int" : "float");
                    e.InnerText = Convert.ToString(pair.Value, CultureInfo.InvariantCulture);
                }
                root.AppendChild(e);
            }
            Directory.CreateDirectory(Application.persistentDataPath);
            doc.Save(FilePath);
        }

        public static bool HasKey(string key)
        {
            return values.ContainsKey(key);
        }

        public static void DeleteKey(string key)
        {
            values.Remove(key);
        }

        static T Get<T>(string key, T defaultValue)
        {
            object value;
            return values.TryGetValue(key, out value) && value is T ? (T)value : defaultValue;
        }

        public static int GetInt(string key)
        {
            return Get(key, 0);
        }

        public static int GetInt(string key, int defaultValue)
        {
            return Get(key, defaultValue);
        }

        public static string GetString(string key)
        {
            return Get(key, string.Empty);
        }

        public static string GetString(string key, string defaultValue)
        {
            return Get(key, defaultValue);
        }

        public static void SetInt(string key, int value)
        {
            values[key] = value;
        }

        public static void SetFloat(string key, float value)
        {
            values[key] = value;
        }

        public static void SetString(string key, string value)
        {
            values[key] = value;
        }
    }
}
