using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

/// <summary>
/// The start's own set-up (Program.Start) driven by its input lines: boot, connect, key exchange,
/// quick login of a new player, player info and card list, main menu.
/// </summary>
[Collection("Host")]
public class StartTests
{
    // Frames at the start's pace until the condition holds (at most 20 s).
    static void Until(Func<bool> done)
    {
        for (int i = 0; i < 600 && !done(); i++) Program.Run(1);
        Assert.True(done());
    }

    [Fact]
    public void Start_NewPlayerReachesTheMainMenuShowingTheServersPlayerInfo()
    {
        // A first run on this device: nothing kept, no session key.
        Host.Reset();
        Profile.sharedProfile.deleteAllProfile();
        Profile.sharedProfile.PlayerInfoData = null;
        XORSecurity.privateKey = -1;
        // The run's pages never drop their event subscriptions (LoginModule's "net:connect" among them): they go after the test.
        var events = (IDictionary)typeof(EventManager).GetField("subscribers", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
        var before = events.Keys.Cast<object>().ToDictionary(k => k, k => ((IList)events[k]).Cast<object>().ToList());
        try
        {
            // The server stays up: the client's receive thread throws when its link closes.
            GameServer.Server server = Program.Start(0);

            Until(() => UnityEngine.Object.FindObjectOfType<GameServerController>() != null);
            Program.Input("UI_Loginv2/UI_SelectServer(Clone)/content/btnServer");
            Until(() => UnityEngine.Object.FindObjectOfType<PlayNowPageMobile>() != null && XORSecurity.privateKey != -1);
            Program.Input("UI_Loginv2/UI_PlayNow(Clone)/content/PlayNowBtn");
            Until(() => UnityEngine.Object.FindObjectOfType<SelectCharacterGUIMobile>() != null);
            Program.Input("UI_Loginv2/UI_SelectCharacter(Clone)/content/btnCharacter0");
            Until(() => UnityEngine.Object.FindObjectOfType<MainMenuModule>() != null);
            Program.Run(30);

            GameServer.Player player = server.World.Accounts.Values.Single().Player;
            Transform bar = GameObject.Find("/UI_MainMenu").GetComponent<MainMenuGUIMobile>().playerInfoLayer.transform;
            Assert.Equal(player.Name, bar.Find("Name").GetComponent<Text>().text);
            Assert.Equal(player.Level.ToString(), bar.Find("Level").GetComponent<Text>().text);
            Assert.Equal(player.Gold.ToString(), bar.Find("Gold").GetComponent<Text>().text);
            Assert.Equal(player.Money.ToString(), bar.Find("Money").GetComponent<Text>().text);
            Assert.All(player.Cards, c => Assert.True(CardManager.shareManager.containsCardByID(c.Uid)));
        }
        finally
        {
            Host.Reset();
            foreach (object name in events.Keys.Cast<object>().ToList())
            {
                var list = (IList)events[name];
                foreach (object sub in list.Cast<object>().ToList())
                    if (!before.ContainsKey(name) || !before[name].Contains(sub)) list.Remove(sub);
            }
        }
    }
}
