using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Plays an active skill on the 3D background: a boat or tank that fires at the targets, or a
/// plane that crosses the screen. The callback set before runs when the shot lands.
/// </summary>
public class BattleSkillEffectMgr
{
    public enum AttackEffectType
    {
        NONE,
        BOAT_AND_TANK,
        AIRPLANE,
    }

    private static BattleSkillEffectMgr instance;
    private dSkillAnimCallback callback;

    public static BattleSkillEffectMgr getInstance()
    {
        if (instance == null)
        {
            instance = new BattleSkillEffectMgr();
        }
        return instance;
    }

    public void SetCallback(dSkillAnimCallback cb)
    {
        callback = cb;
    }

    /// <summary>
    /// Builds the vehicle under parent with the card's picture and the skill's particle as its
    /// shot, then starts it from the attacker's side.
    /// </summary>
    public void CreateAnimationObject(int skillId, Transform parent, List<Vector3> targets, int side, AttackEffectType type, Texture2D tex)
    {
        GameObject effectObj = new GameObject("SkillEffect" + skillId);
        effectObj.transform.SetParent(parent);
        effectObj.AddComponent<RectTransform>();
        effectObj.AddComponent<Image>();
        BattleSkillAttackEffectAnimObj anim = effectObj.AddComponent<BattleSkillAttackEffectAnimObj>();
        anim.SetImage(Utils.TextureToSprite(tex));
        anim.SetBulletTarget(targets);
        anim.SetCallback(callback);
        int vfx = SkillManager.Instance.GetActiveStaticDataById(skillId).activeVfx;
        anim.SetParticle(BattleObjectPool.getInstance().getParticleObjectByParticleId(StaticDataManager.shareManager.getParticleStaticDataByID(vfx).midParticleName));
        anim.PlayEffect(type, 0f, side);
    }
}
