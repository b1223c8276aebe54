// Stand-in for the game's web server, its promo part: /banners answers whether the game (host)
// shows the promo of a sister game (target): "show", unless that target is in HiddenBanners.
using System.Collections.Generic;

public partial class GameServer
{
    /// <summary>The sister games whose promo is off.</summary>
    public readonly HashSet<string> HiddenBanners = new HashSet<string>();

    string Banners(Dictionary<string, string> form)
    {
        return HiddenBanners.Contains(Field(form, "target")) ? "hide" : "show";
    }
}
