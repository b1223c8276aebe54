// Stand-in for the Unity engine: WWW and WWWForm, a real HTTP POST of the form's fields. The
// game's fixed host names are not reachable here: the GAME_SERVER_URL setting (a base URL on
// this machine) receives every request with its path kept; without it a request fails as
// offline.
using System;
using System.Collections.Generic;
using System.Net.Http;
using UnityEngine.StandIn;

namespace UnityEngine
{
    public sealed class WWWForm
    {
        internal readonly List<KeyValuePair<string, string>> fields = new List<KeyValuePair<string, string>>();

        public void AddField(string fieldName, string value)
        {
            fields.Add(new KeyValuePair<string, string>(fieldName, value));
        }

        public void AddField(string fieldName, int i)
        {
            AddField(fieldName, i.ToString());
        }
    }

    public sealed class WWW : IDisposable
    {
        static readonly HttpClient client = new HttpClient { Timeout = TimeSpan.FromSeconds(10) };

        public WWW(string url, WWWForm form)
        {
            text = string.Empty;
            if (string.IsNullOrEmpty(Engine.ServerUrl))
            {
                error = "Couldn't resolve host name";
            }
            else
            {
                // The request runs to its end here, so it is done before the game next looks.
                try
                {
                    var target = new Uri(new Uri(Engine.ServerUrl), new Uri(url).PathAndQuery);
                    using (var response = client.PostAsync(target, new FormUrlEncodedContent(form.fields)).GetAwaiter().GetResult())
                    {
                        text = response.Content.ReadAsStringAsync().GetAwaiter().GetResult();
                        if (!response.IsSuccessStatusCode)
                        {
                            error = (int)response.StatusCode + " " + response.ReasonPhrase;
                        }
                    }
                }
                catch (Exception e)
                {
                    error = e.Message;
                }
            }
            Engine.Write("WWW", url + (error == null ? "" : " failed: " + error));
        }

        public string text { get; private set; }
        public string error { get; private set; }

        public void Dispose()
        {
            text = string.Empty;
        }
    }
}
