/*
 * Plays battle sound effects by id through SoundMgr. The id is chosen either from a visual effect
 * name or from a battle event type plus its payload. The single instance sits on its own
 * GameObject, which is created on the first getInstance call.
 */
using UnityEngine;

public class FightSoundMgr : MonoBehaviour {

    public const int soundId_ShowCard = 400001;     //顯示FT903的觸發聲。
    public const int soundId_UserTurn = 400002;     //我方回合開始時。
    public const int soundId_EnemyTurn = 400003;    //敵方回合開始時。
    public const int soundId_Skill = 400005;    //只有當BBSkillCard出現時才會播的音效。
    public const int soundId_Link = 400006;
    public const int soundId_ExchangePos = 400007;  //交換位置時。
    public const int soundId_BreakLink = 400008;
    public const int soundId_DropMoney = 400010;     //往上噴移動幣的觸發聲
    public const int soundId_Heal = 400011;


    static private FightSoundMgr instance;

    public FightSoundMgr()
    {

    }

    static public FightSoundMgr getInstance()
    {
        if (null == instance)
        {
            // A MonoBehaviour must be attached to a GameObject through AddComponent; the new
            // object exists only to carry this component.
            instance = new GameObject("FightSoundMgr").AddComponent<FightSoundMgr>();
        }

        return instance;
    }

	void Start () {

    }

    public void PlaySfx(int id)
    {
        SoundMgr.shareMgr.playFx(id);
    }

    /// <summary>
    /// Names that match none of the three effect constants play nothing.
    /// </summary>
    public void PlaySfxByEffectName(string name)
    {
        if (name == BattleLoader.BREAK_LINK)
        {
            this.PlaySfx(FightSoundMgr.soundId_BreakLink);
        }
        else if (name == BattleLoader.HEAL_VFX)
        {
            this.PlaySfx(FightSoundMgr.soundId_Heal);
        }
        else if (name == BattleLoader.LINK_VFX)
        {
            this.PlaySfx(FightSoundMgr.soundId_Link);
        }
    }

    public void ProxyEventHandlerBattleSound(int triggerType, object triggerContent)
    {
        if (triggerType == FightEventCenter.TRIGGER_DROP_ITEM)
        {
            // A drop event must carry a DropItemContent payload; any other payload makes this cast
            // throw.
            FightEventCenter.DropItemContent dropContent = (FightEventCenter.DropItemContent)triggerContent;
            HandleDropItemSound(dropContent);
        }
        else if (triggerType == FightEventCenter.DISPLAY_INTERACTIVE_EXCHANGE_POST)
        {
            this.PlaySfx(FightSoundMgr.soundId_ExchangePos); 
        }
    }

    void HandleDropItemSound(FightEventCenter.DropItemContent cont)
    {
        // Coins and items play the same drop sound; any other supply type stays silent.
        if (cont.supplyType == SupplyType.COIN)
        {
            this.PlaySfx(FightSoundMgr.soundId_DropMoney);
        }
        else if (cont.supplyType == SupplyType.ITEM)
        {
            this.PlaySfx(FightSoundMgr.soundId_DropMoney);
        }
    }
	
	void Update () {
	    
	}
}
