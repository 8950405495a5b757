using System.Collections.Generic;
using UnityEngine;
using Xunit;

[Collection("Host")]
public class PluginsTests
{
    class Bar : MonoBehaviour
    {
        public List<float> values = new List<float>();
        public int completed;
        void OniTweenUpdate(float f) { values.Add(f); }
        void OniTweenComplete() { completed++; }
    }

    // As progressBarAnim runs its bar: iTween reaches both callbacks by name on the target.
    [Fact]
    public void ValueToSendsUpdatesByNameThenCompletesOnce()
    {
        Host.Reset();
        var bar = new GameObject("bar").AddComponent<Bar>();
        iTween.ValueTo(bar.gameObject, iTween.Hash("from", 0, "to", 1, "time", 0.1f, "easetype", iTween.EaseType.linear,
            "onupdate", "OniTweenUpdate", "oncomplete", "OniTweenComplete"));
        Host.Run(10, 0.02f);
        Assert.Equal(0f, bar.values[0]);
        Assert.Equal(1f, bar.values[bar.values.Count - 1]);
        Assert.Equal(1, bar.completed);
        Assert.Null(bar.GetComponent<iTween>());
    }

    // ShopMobileGUI's IAP purchase goes to buyItem: no store here, so it is never paid.
    [Fact]
    public void BillingAnswersUnpaid()
    {
        var store = Soomla.Store.IAPMgr.instance();
        store.buyItem("gold_pack");
        Assert.Equal("gold_pack", store.lastItem);
        Assert.False(store.lastPaid);
    }
}
