/*
 * Flies a supply icon in an arc across the UI toward a target RectTransform, then runs a callback
 * and destroys itself on contact. SetTarget stores the target and, for a medic bag, sets the
 * sprite before init measures the flight and sets go. Update moves the icon only while go is true.
 * OnTriggerEnter fires when a collider with the target's name is touched.
 */
using UnityEngine;
using UnityEngine.UI;

public class DropSupply : MonoBehaviour
{
    public RectTransform target;
    RectTransform me;
    float speed;
    public bool go =false;
    dDropSupply delCallback;
    float totalDisX;
    float totalDisY;
    float originalY;
    float adjustDisY;
    public void SetTarget(RectTransform tran , SupplyType type, Texture2D refTex,dDropSupply onHitCallback)
    {
        target = tran;
        // NONE and ITEM return before init, so go stays false and the icon never moves; ITEM also
        // never stores the callback.
        if (type == SupplyType.NONE)
        {
            return;
        }
        else if (type == SupplyType.MEDIC_BAG)
        {
            Image img = gameObject.GetComponent<Image>();
            img.sprite = Utils.TextureToSprite(BattleObjectPool.getInstance().GetItemTexture(BattleLoader.MEDIC_BAG));
            img.SetNativeSize();
        }
        else if (type == SupplyType.ITEM)
        {
            return;
        }
        delCallback = onHitCallback;
        init();

    }
    void init()
    {
        me = this.GetComponent<RectTransform>();
        totalDisX = Mathf.Abs(target.localPosition.x - me.localPosition.x);
        totalDisY = target.localPosition.y - me.localPosition.y;
        adjustDisY = Mathf.Abs(totalDisY);
        // Arc height is at least 100, then jittered by up to 30 either way, so a 40-unit drop
        // peaks between 70 and 130.
        if (adjustDisY < 100)
            adjustDisY = 100;
        adjustDisY += Random.Range(-30f, 30f);
        originalY = me.localPosition.y;
        // Only the first frame uses 900; Update replaces speed each frame.
        speed = 900f;
        go = true;
    }
    void OnTriggerEnter( Collider other )
    {
        // Matching is by GameObject name, so any collider sharing the target's name counts as a
        // hit.
        if (other.gameObject.name.Equals(target.name))
        {
            delCallback();
            Destroy(this.gameObject);
        }
    }

    // Update is called once per frame
    void Update () {
	    if (go)
        {
            //X
            float x = Mathf.MoveTowards(me.localPosition.x, target.localPosition.x, speed * Time.deltaTime);

            //Y
            float distToTarget = Mathf.Abs(target.localPosition.x - me.localPosition.x);
            // Progress along the flight as a fraction of horizontal distance covered, 0 at start
            // and 1 on arrival; a drop straight above or below its target gives totalDisX of 0 and
            // is treated as arrived.
            float percent = totalDisX > 0f ? (totalDisX - distToTarget) / totalDisX : 1f;
            // The sine term is zero at both ends and peaks at percent 0.5, so the icon lands on
            // the straight-line Y.
            float itemDisY = (Mathf.Sin(Mathf.PI * percent)) * Mathf.Abs(adjustDisY);
            float y =originalY + totalDisY * percent + itemDisY;
            me.anchoredPosition = new Vector3(x, y);
            // Speed eases from 200 + 0.7·totalDisX down to 0.7·totalDisX; a 1000-unit flight slows
            // from 900 to 700.
            speed = Mathf.Cos((Mathf.PI * 0.5f) * percent) * 200 + 700f * (totalDisX / 1000f);

        }
    }
}
