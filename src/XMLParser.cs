/*
 * Turns server XML into arrays of messages, level records, player sync data and purchase prices.
 * Each parser loads the text into an XmlDocument and takes its last top-level node as the root. It
 * builds one entry per child of the root and fills fields by the names of that child's elements.
 * Unknown element names are ignored and non-numeric numbers become 0. An XmlException, or a root
 * with no children, returns null.
 */
using UnityEngine;
using System.Xml;
using System.Linq;

//parse message, leveldata, player synchronize data and purchase price XML
public static class XmlParser
{
	public static SocialAPIMessage[] ParseMessageXML(string xml, System.Func<string, bool> callback = null)
	{
		try
		{
			XmlDocument doc = new XmlDocument();
			// A null resolver keeps the document from fetching external resources it references.
			doc.XmlResolver = null;
			doc.LoadXml(xml);

			// LastChild skips any XML declaration that comes before the root element.
			XmlNode node = doc.LastChild;

			if (node.HasChildNodes)
			{
				int counter = 0;
				SocialAPIMessage[] messageArray = new SocialAPIMessage[node.ChildNodes.Count];
				foreach (XmlNode item in node.ChildNodes)
				{
					foreach (XmlNode item1 in item.ChildNodes)
					{
						switch (item1.Name)
						{
							case "sender":
								messageArray[counter].sender = item1.InnerText;
								break;
							case "receiver":
								messageArray[counter].receiver = item1.InnerText;
								break;
							case "text":
								messageArray[counter].message = item1.InnerText;
								break;
							case "timeStamp":
								messageArray[counter].timeStamp = ConvertStringToInt(item1.InnerText);
								break;
							case "text_arg":
								messageArray[counter].messageArg = ConvertStringToInt(item1.InnerText);
								break;
						}
					}
					counter++;
				}
				return messageArray;
			}
		}
		catch (XmlException e)
		{
			return null;
		}
		return null;
	}

	/// <summary>
	/// Returns 0 for null, empty, non-numeric or out-of-range text; e.g. "12a" gives 0.
	/// </summary>
	static int ConvertStringToInt(string s)
	{
		int result;
		bool success = int.TryParse(s, out result);
		if (success)
		{
		
			return result;
		}
		else
		{
			return 0;
		}
	}

	public static LevelData[] ParseLevelDataXML(string xml, System.Func<string, bool> callback = null)
	{
		try
		{
			XmlDocument doc = new XmlDocument();
			doc.XmlResolver = null;
			doc.LoadXml(xml);
			
			XmlNode node = doc.LastChild;

			if (node.HasChildNodes)
			{
				int counter = 0;

				LevelData[] newdata = new LevelData[node.ChildNodes.Count];
				foreach (XmlNode item in node.ChildNodes)
				{
					foreach (XmlNode item1 in item.ChildNodes)
					{
						switch (item1.Name)
						{
							case "levelNum":
								newdata[counter].lvlNum = ConvertStringToInt(item1.InnerText);
								break;
							case "levelScore":
								newdata[counter].lvlScore = ConvertStringToInt(item1.InnerText);
								break;
							case "levelStars":
								newdata[counter].lvlStars = ConvertStringToInt(item1.InnerText);
								break;
						}
					}
					counter++;
				}
				return newdata;
			}
		}
		catch (XmlException e)
		{
			return null;
		}
		return null;
	}

	public static PlayerSyncData ParsePlayerSyncData(string xml)
	{
		try
		{
			XmlDocument doc = new XmlDocument();
			doc.XmlResolver = null;
			doc.LoadXml(xml);

			XmlNode node = doc.LastChild;

			if (node.HasChildNodes)
			{
				var newdata = new PlayerSyncData();
				// Fields from all children merge into one object, and a later duplicate element
				// name overwrites an earlier one.
				foreach (XmlNode item in node.ChildNodes)
				{
					foreach (XmlNode item1 in item.ChildNodes)
					{
						switch (item1.Name)
						{
							case "entry_id":
								newdata.Id = item1.InnerText;
								break;
							case "coins":
								newdata.Coins = ConvertStringToInt(item1.InnerText);
								break;
							case "levels":
								// The levels text is pipe-separated, not nested XML, and is split
								// by ParseLeveslData.
								newdata.LevelsData = ParseLeveslData(item1.InnerText);
								break;
						}
					}
				}
				return newdata;
			}
		}
		catch (XmlException e)
		{
			return null;
		}
		return null;
	}

	private static LevelData[] ParseLeveslData(string text)
	{
		try
		{
			var levelEntries = text.Split("|".ToCharArray());
			// Pieces shorter than five characters are skipped, and the array is sized by the same
			// test, so n stays in bounds. For example, "1;1200;2|2;900;1|" splits into three
			// pieces; the trailing empty one is skipped, leaving two entries.
			var result = new LevelData[levelEntries.Count(item=>item.Length>4)];
			int n = 0;
			for (int i = 0; i < levelEntries.Length; i++)
			{
				if (levelEntries[i].Length < 5)
					continue;

				var levelPackNumbers = levelEntries[i].Split(";".ToCharArray());
				result[n].lvlNum = ConvertStringToInt(levelPackNumbers[0]);
				result[n].lvlScore = ConvertStringToInt(levelPackNumbers[1]);
				result[n++].lvlStars = ConvertStringToInt(levelPackNumbers[2]);
			}
			return result;
		}
		catch (System.Exception)
		{
			return null;
		}
	}

	public static PurchaseContainer[] ParsePurchasePrices(string xml)
	{
		try
		{
			XmlDocument doc = new XmlDocument();
			doc.XmlResolver = null;
			doc.LoadXml(xml);

			XmlNode node = doc.LastChild;

			if (node.HasChildNodes)
			{
				int counter = 0;
				var container = new PurchaseContainer[node.ChildNodes.Count];
				foreach (XmlNode item in node.ChildNodes)
				{
					// These are reset for each item, so missing elements give an empty name and a
					// zero price or amount.
					string name = string.Empty;
					int price, amount;
					price = amount = 0;
					foreach (XmlNode item1 in item.ChildNodes)
					{
						switch (item1.Name)
						{
							case "name":
								name = item1.InnerText;
								break;
							case "price":
								price = ConvertStringToInt(item1.InnerText);
								break;
							case "amount":
								amount = ConvertStringToInt(item1.InnerText);
								break;
						}
					}
					container[counter] = new PurchaseContainer(name, price, amount);
					counter++;
				}
				return container;
			}
		}
		catch (XmlException e)
		{
			return null;
		}
		return null;
	}
}
