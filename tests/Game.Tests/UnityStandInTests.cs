using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

// The rules of the Unity stand-in that the project's scripts rest on.
[Collection("Host")]
public class UnityStandInTests
{
    class TestPage : MWGUIPageMobile { }

    [Fact]
    public void FloaterTakesItsRestHeightAtStartNotAtAddComponent()
    {
        Host.Reset();
        var boat = new GameObject("boat");
        var floater = boat.AddComponent<uWaveFloater>();   // Awake now, Start at the first frame
        boat.transform.position = new Vector3(0, 5, 0);
        Host.Run(3);
        Assert.Equal(5f, floater.transform.position.y);
    }

    [Fact]
    public void GuiManagerHandsOverThePageOnTheSceneRootTheFrameAfterTheSceneLoads()
    {
        Host.Reset();
        Host.Scenes["UI_Test"] = typeof(TestPage);
        var boot = new GameObject("PreLoad");
        boot.AddComponent<PreLoad>();
        var gui = boot.AddComponent<MWGUIManagerMobile>();
        new GameObject("BundleManager").AddComponent<BundleManager>();
        var globals = new GameObject("Globals");
        globals.AddComponent<NetManager>();
        globals.AddComponent<Globals>();

        MWGUIPageMobile page = null;
        int frame = 0;
        gui.CreateGUIPage("UI_Test", false, p => { page = p; frame = Time.frameCount; });
        Host.Run(5);

        // frame 1: the scene's bundle is asked for; 2: it is there, the scene is asked for; 3: "/UI_Test" is found
        Assert.IsType<TestPage>(page);
        Assert.Equal("UI_Test", page.name);
        Assert.Equal(3, frame);
    }

    [Fact]
    public void HurtNumbersShowForASecondThenTheirCallbackRuns()
    {
        Host.Reset();
        var role = new GameObject("role").AddComponent<BattleRoleObject>();
        List<int> reported = null;
        role.displayHurtFigure(0, new List<int> { 30 }, new List<string>(), (h, f, m, r) => reported = h, default(PassiveSufferMode), false);

        Host.Run(3, 0.1f);
        Assert.Equal("-30", role.GetComponentInChildren<Text>().text);
        Assert.Null(reported);

        Host.Run(8, 0.1f);   // 1.1 s: the callback came at 1.0 s, the number went at the end of this frame
        Assert.Equal(new List<int> { 30 }, reported);
        Assert.Null(role.GetComponentInChildren<Text>());
    }
}
