/*
 * Keeps a copy of Unity's PlayerPrefs file under persistentDataPath and rebuilds PlayerPrefs from
 * that copy when its marker key has gone missing. Awake sets the static Instance and builds both
 * paths. It restores only when the marker is absent and a backup exists, and flags firstStart when
 * both are absent. It then writes the marker so later launches skip the restore. DoBackup copies
 * the live file over the backup, and Restore parses the backup XML, decodes each entry by its type
 * attribute and writes it back. Successes and errors are all reported as GA design events.
 */
using UnityEngine;
using System.Xml;
using System.IO;
using System.Collections.Generic;
using System.Text;
using System;

public class SavesBackup : MonoBehaviour 
{
	/// <summary>
	/// PlayerPrefs key used as a marker; only HasKey is ever checked, so its stored value does not
	/// matter.
	/// </summary>
	private const string StringTag = "was_saved";

	private string _backupFilePath;
	private string _originalFilePath;
    public static bool firstStart = false;
	public static SavesBackup Instance;
	

	// Use this for initialization
	void Awake () 
    {
		Instance = this;
		_backupFilePath = Application.persistentDataPath + "/PlayerPrefs_BU";
		_originalFilePath = Application.persistentDataPath + "/PlayerPrefs";

		// Runs before the marker is written. A missing marker together with an existing backup
		// means the prefs were lost after a backup had been made.
		if (!PlayerPrefs.HasKey(StringTag) && File.Exists(_backupFilePath))
        {
		   Restore();
		}

        // Checked after Restore. When a backup file exists this is false whether or not the
        // restore succeeded, so firstStart is set only when neither the marker nor a backup
        // exists.
        if (!PlayerPrefs.HasKey(StringTag) && !File.Exists(_backupFilePath))
        {
            firstStart = true;
        }

        // Set without an explicit Save, so it reaches disk the next time PlayerPrefs is saved.
        PlayerPrefs.SetString(StringTag, StringTag);
	}
	
	public void DoBackup()
	{
		try
		{
			// When the prefs file does not exist yet, nothing is copied and no event is sent. The
			// true argument overwrites any earlier backup.
			if (File.Exists(_originalFilePath))
			{
				File.Copy(_originalFilePath, _backupFilePath, true);
				PlayerPrefsBackuped();
			}
		}
		catch (Exception e)
		{
			// The exception is reported and swallowed, so callers never see a failed copy.
			PlayerPrefsBackupError("Copy:" + e.Message);
		}
	}
	
	void Restore()
	{
		// Only failures after the file is opened are caught and reported below.
		using (StreamReader reader = File.OpenText(_backupFilePath))
		{
			try
			{
				Dictionary<string, int> dicInt = new Dictionary<string, int>();
				Dictionary<string, string> dicStr = new Dictionary<string, string>();
				Dictionary<string, float> dicFloat = new Dictionary<string, float>();

				// loading document
				XmlDocument doc = new XmlDocument();
				// With a null resolver, no external DTDs or entities are fetched while loading.
				doc.XmlResolver = null;
				doc.Load(reader);
				// The document's last child is taken as the root element, which skips any XML
				// declaration placed before it.
				XmlNode root = doc.LastChild;

				if (root.HasChildNodes)
				{
					// loading PlayerPrefs data
					foreach (XmlNode node in root.ChildNodes)
					{
						// Text and comment nodes have null Attributes and are skipped. An element
						// without a name or type attribute throws, which ends the parse at the
						// catch before any pref is written.
						if (node.Attributes != null)
						{
							string key = node.Attributes["name"].Value;
							string type = node.Attributes["type"].Value;
							
							string _value = node.InnerText;
							// Entries with any other type are ignored. A repeated name overwrites
							// the earlier value of the same type.
							switch (type)
							{
							case "string" : dicStr[key] = StrToStr(_value); break;
							case "int" : dicInt[key] = StrToInt(_value); break;
							case "float" : dicFloat[key] = StrToFloat(_value); break;
							}
						}
					}
				}

				// setting PlayerPrefs data
				if (dicStr.Count > 0)
				{
					foreach(KeyValuePair<string, string> pair in dicStr)
						PlayerPrefs.SetString(pair.Key, pair.Value);
				}

				if (dicInt.Count > 0)
				{
					foreach(KeyValuePair<string, int> pair in dicInt)
						PlayerPrefs.SetInt(pair.Key, pair.Value);
				}

				if (dicFloat.Count > 0)
				{
					foreach(KeyValuePair<string, float> pair in dicFloat)
						PlayerPrefs.SetFloat(pair.Key, pair.Value);
				}
				
				// Writes every restored value to disk in one save.
				PlayerPrefs.Save();
				
				PlayerPrefsRestored();
			}
			catch (System.Exception e)
			{
				PlayerPrefsBackupError("Parse:" + e.Message);
			}
		}
	}

	private int StrToInt(string s)
	{
		int res;
		bool parsed = Int32.TryParse(s, out res);
		// Text that does not parse becomes 0 instead of failing the restore.
		return parsed ? res : 0;
	}

	private float StrToFloat(string s)
	{
		float res;
		// Invariant culture makes "1.5" parse the same on any device locale. AllowThousands also
		// accepts "1,000.5" as 1000.5, and a failed parse gives 0.
		bool parsed = Single.TryParse(s, System.Globalization.NumberStyles.Float | System.Globalization.NumberStyles.AllowThousands, System.Globalization.CultureInfo.InvariantCulture, out res);
		return parsed ? res : 0;
	}

	private string StrToStr(string s)
	{
		try
		{
			char[] array = s.ToCharArray();
			// String values are read as Base64 of UTF-8 bytes, so "aGk=" decodes to "hi". Invalid
			// Base64 is reported and stored as the literal "Null".
			byte[] bytes = System.Convert.FromBase64CharArray(array, 0, array.GetLength(0));
			return Encoding.UTF8.GetString(bytes, 0, bytes.Length);
		}
		catch (System.Exception e)
		{
			PlayerPrefsBackupError("StrToStr:" + e.Message);
			return "Null";
		}
	}

    private static void PlayerPrefsRestored()
	{
		GA.API.Design.NewEvent("PlayerPrefs:Restored");
	}

    private static void PlayerPrefsBackuped()
	{
		GA.API.Design.NewEvent("PlayerPrefs:Backuped");
	}

    private static void PlayerPrefsBackupError(string error)
	{
        GA.API.Design.NewEvent("PlayerPrefs:Error:"+error);
	}
}
