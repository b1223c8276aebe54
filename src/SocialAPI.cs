/*
 * Talks to a web backend through Unity WWW POST forms: it fetches server time and sends and
 * receives social messages. Each request builds a WWWForm and starts a coroutine that waits for
 * the response. On success the coroutine passes the response text to a callback, then disposes the
 * request. SendMessage is signed with a SHA-256 hex digest of the sender placed between two key
 * constants. Received XML is parsed and handed to PubnubAdapter. ServerResponceManager sorts
 * response strings into errors and reports them to analytics. Each MonoBehaviour stores itself as
 * the static Instance in Awake.
 */
using System;
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class Encryptor
{
    /// <summary>
    /// Hashes the string's UTF-8 bytes and writes each byte as two lowercase hex digits (0x0A
    /// becomes "0a"), giving 64 characters.
    /// </summary>
    public static string SHA256Hash(string str)
    {
        System.Text.UTF8Encoding enc = new System.Text.UTF8Encoding();
        byte[] data = enc.GetBytes(str);

        System.Security.Cryptography.SHA256Managed Checker
            = new System.Security.Cryptography.SHA256Managed();

        byte[] hash = Checker.ComputeHash(data);

        string ret = String.Empty;

        for (int i = 0; i < hash.Length; i++)
        {
            ret += String.Format("{0:x2}", hash[i]);
        }

        return ret;
    }
}

public class ServerResponceManager : MonoBehaviour 
{
	public static ServerResponceManager Instance; //link to singleton
	static Dictionary<string, int> TextResponceToAnalyticsCoder;

	void Awake()
	{
		Instance = this; //Singleton present
	}
	
	/// <summary>
	/// Each listed failure text sends a "DataSync:Error:" analytics event and returns true. Success
	/// texts and any unlisted text return false.
	/// </summary>
	public static bool IsErrorMessage(string responcetext)
	{
		switch (responcetext)
		{
			case "Could not connect to server!":
			case "Could not select levelscores DB!":
			case "Could not select messages DB!":
			case "Hash doesn't match (scores)!":
			case "Unknown action (scores)!":
			case "Hash doesn't match (messages)!":
			case "Unknown action (messages)!":
			case "MySQL SendScore query error!":
			case "MySQL GetLastSavedLevel query error!":
			case "MySQL GetUserDBID query error!":
			case "MySQL RetrieveScores query error!":
			case "MySQL AddNewUser query error!":
			case "MySQL RecieveMessages query error!":
			case "MySQL SendMessage query error!":
				GA.API.Design.NewEvent("DataSync:Error:" + responcetext); 
				return true;
			case "Data was send successfully!":
			case "Message was send successfully!":
				return false;
			default:
				return false;
		}
	}
}

public class ServerTime : MonoBehaviour
{
    public static ServerTime Instance;                                            //link to singleton
    const string PHPUrl = "http://social-backend.example/servertime";    //server path

    void Awake()
    {
        Instance = this; //Singleton present
    }

    /// <summary>
    /// The callback gets the response parsed as an int. It gets 0 on a network error or unparsable
    /// text, so 0 cannot tell failure from a real zero.
    /// </summary>
    public void GetServerTime(Action<int> callback = null)
    {
        WWWForm obj_WWW = new WWWForm();
        obj_WWW.AddField("time", "now");

        WWW www_connect = new WWW(PHPUrl, obj_WWW);
        StartCoroutine(WaitingForResponse(www_connect, callback));
    }

    IEnumerator WaitingForResponse(WWW www, Action<int> callback = null)
    {
        yield return www;

        if (www.error == null)                          // We have succesfully connected with server
        {
            if (callback != null)
            {
                callback(ConvertStringToInt(www.text));
                callback = null;
            }
        }
        else if (callback != null)
        {
            callback(0);
            callback = null;
        }

        // Disposed only after the callback has run.
        www.Dispose();
    }

    int ConvertStringToInt(string s)
    {
        int value;
        bool IsTryParse = int.TryParse(s, out value);

        if (IsTryParse)
        {
            return value;
        }
        else
        {
            return 0;
        }
    }
}

/// <summary>
/// Public message class
/// </summary>
public struct SocialAPIMessage
{
    public string sender;
    public string receiver;
    public string message;
    public int messageArg;
    public int timeStamp;
    /// <summary>
    /// Creates a message with Sender, Reciever and text message
    /// </summary>
    /// <param name="sender"> This client window identifier </param>
    /// <param name="receiver"> Recipient window identifier </param>
    /// <param name="message"> Text message </param>
    /// <param name="timeStamp"> Message create time </param>
    public SocialAPIMessage(string sender, string receiver, string message, int timeStamp = 0, int messageArg = 0)
    {
        this.sender = sender;
        this.receiver = receiver;
        this.message = message;
        this.timeStamp = timeStamp;
        this.messageArg = messageArg;
    }

    /// <summary>
    /// messageArg becomes levelToUnlock, and the numeric timestamp is turned into a string.
    /// </summary>
    public Message ToMessage()
    {
        Message res = new Message();

        res.levelToUnlock = this.messageArg;
        res.message = this.message;
        res.senderBBUuid = this.sender;
        res.targetBBUuid = this.receiver;
        res.timeStamp = this.timeStamp.ToString();

        return res;
    }

    public override string ToString()
    {
        return String.Format("sender: {0}; receiver: {1}; message: {2}; arg: {3}; time: {4}", sender, receiver, message, messageArg, timeStamp);
    }
}

/// <summary>
/// Holds all required fields and functions to comunicate to JSON
/// </summary>
public class SocialAPI : MonoBehaviour
{
    public static SocialAPI Instance;                                            //link to singleton
    const string PHPUrl = "http://social-backend.example/social";    //server path
    const string hashKey2 = "HASH_KEY2_PLACEHOLDER";
    const string hashKey = "HASH_KEY_PLACEHOLDER";
    WWWForm obj_WWW;             //DataForm of web request
    bool b_loaded; //indicator od Load XMl from server.

    //Delegates
    private delegate void LoadXmlDel(string str);

    void Awake()
    {
        Instance = this; //Singleton present
    }

    public void SendMessage(SocialAPIMessage[] messages)
    {
        WWWForm form = new WWWForm();

        //Loging in
        form.AddField("action", "SendMessage");
        // messages must hold at least one element, or messages[0] throws. Only the first sender is
        // hashed and sent, so every message is sent under that sender.
        form.AddField("hash", Encryptor.SHA256Hash(hashKey + "-" + messages[0].sender + "-" + hashKey2));

        //Adding data
        form.AddField("sender", messages[0].sender);

        //How much messages?
        form.AddField("amount", messages.Length);

        //Data itself
        for (int i = 0; i < messages.Length; i++)
        {
            // Fields are numbered receiver_0, message_0, message_arg_0 and so on, and "amount"
            // tells the server how many there are.
            form.AddField("receiver_" + i, messages[i].receiver);
            form.AddField("message_" + i, messages[i].message);
            form.AddField("message_arg_" + i, messages[i].messageArg);
        }

        WWW www = new WWW(PHPUrl, form);
        // Checker ignores the reply and returns true.
        StartCoroutine(WaitingForResponse(www, Checker));
    }

    public IEnumerator WaitingForResponse(WWW www, Func<string, bool> callback)
    {
        yield return www;

        // On a network error the callback is not called, so after RecieveMessages, IsLoaded stays
        // false.
        if (www.error == null)                          // Wev have succesfully connected with server
        {
            if (callback != null)
            {
                callback(www.text);
                callback = null;
            }
        }
        www.Dispose();
    }

    public void RecieveMessages(string reciever, string timeStamp = "0")
    {
        // Cleared so that IsLoaded reports false until this reply has been processed.
        b_loaded = false;

        WWWForm form = new WWWForm();

        //Loging in
        form.AddField("action", "RecieveMessages");
        form.AddField("receiver", reciever);
        form.AddField("timeStamp", timeStamp); //VERY IMPORTANT!!!

        WWW www = new WWW(PHPUrl, form);
        StartCoroutine(WaitingForResponse(www, LoadXMLData));
    }

    public bool LoadXMLData(string str)
    {
        // Only a non-null parse result goes to PubnubAdapter. The loaded flag is set either way.
        SocialAPIMessage[] data = XmlParser.ParseMessageXML(str, null);
        if (data != null)
        {
            PubnubAdapter.HandleInboxMessages(data);
        }

        //Just making shure that everything is ok
        b_loaded = true;

        return true;
    }

    public bool Checker(string str)
    {
        return true;
    }

    /// <summary>
    /// Lets callers poll for the end of the latest RecieveMessages request.
    /// </summary>
    public bool IsLoaded()
    {
        return b_loaded;
    }
}
