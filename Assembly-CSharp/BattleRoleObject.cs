using System.Collections;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

/// <summary>
/// A fighter's object on the stage: it knows its fighter and side and shows the floating damage
/// and heal numbers. A tap on a living rival while one of the player's fighters waits is that
/// fighter's attack on it: its skill when its anger is full (as the AI's rule has it), else a normal
/// attack. A drag of the waiting fighter onto a living teammate swaps their places; the fighters stand
/// in a row, SLOT_WIDTH screen units apart.
/// </summary>
public class BattleRoleObject : MonoBehaviour, IPointerClickHandler, IBeginDragHandler, IDragHandler, IEndDragHandler
{
    private const float FIGURE_TIME = 1f;
    public const float SLOT_WIDTH = 200f;
    private Vector2 dragged;
    private Faculty faculty;
    private int side;

    public int Side
    {
        get { return side; }
    }

    public void Setup(Faculty pFaculty, int pSide)
    {
        faculty = pFaculty;
        side = pSide;
    }

    public Faculty getFaculty()
    {
        return faculty;
    }

    public void OnPointerClick(PointerEventData eventData)
    {
        if (side != FightController.RIVAL_SIDE || faculty.CurrentHp <= 0 || FightStageDirector.waitingSide == null)
        {
            return;
        }
        Faculty actor = FightModel.getInstance().GetFaculty(FightStageDirector.waitingSide);
        FightEventCenter.AttackRivalContent content = new FightEventCenter.AttackRivalContent();
        content.f = FightStageDirector.waitingSide;
        content.t = FightController.GetKey(faculty);
        content.at = actor.Anger >= actor.MaxAnger && actor.SkillId != -1
            && !BuffMachine.getInstance().AbilityProhibitted(content.f, FightEventCenter.DISPLAY_INTERACTIVE_SKILL_DECISION) ? AttackType.SKILL : AttackType.NORMAL;
        FightStageDirector.waitingSide = null;
        FightEventCenter.DispatchFightTriggerEvent(content.at == AttackType.SKILL ? FightEventCenter.DISPLAY_INTERACTIVE_SKILL_DECISION : FightEventCenter.DISPLAY_INTERACTIVE_ATTACK_DECISION, content);
    }

    public void OnBeginDrag(PointerEventData eventData)
    {
        dragged = Vector2.zero;
    }

    public void OnDrag(PointerEventData eventData)
    {
        dragged += eventData.delta;
    }

    /// <summary>
    /// The waiting fighter dropped on the place of a living teammate swaps with it, unless a buff
    /// blocks its move.
    /// </summary>
    public void OnEndDrag(PointerEventData eventData)
    {
        string key = FightController.GetKey(faculty);
        if (key != FightStageDirector.waitingSide || BuffMachine.getInstance().AbilityProhibitted(key, FightEventCenter.DISPLAY_INTERACTIVE_EXCHANGE_POST))
        {
            return;
        }
        int place = faculty.CurrentPosition + Mathf.RoundToInt(dragged.x / SLOT_WIDTH);
        SelfFaculty mate = FightModel.getInstance().getSelfTeam().FirstOrDefault(a => a != faculty && a.CurrentHp > 0 && a.CurrentPosition == place);
        if (mate == null)
        {
            return;
        }
        FightEventCenter.ExchangePostion content = new FightEventCenter.ExchangePostion();
        content.op = faculty.CurrentPosition;
        content.oi = faculty.OriginalIndex;
        content.tp = mate.CurrentPosition;
        content.ti = mate.OriginalIndex;
        FightStageDirector.waitingSide = null;
        FightEventCenter.DispatchFightTriggerEvent(FightEventCenter.DISPLAY_INTERACTIVE_EXCHANGE_POST, content);
    }

    /// <summary>
    /// Shows the damage numbers; hitIndex delays later hits of one attack. Once the numbers are
    /// removed, callback gets the same figures.
    /// </summary>
    public void displayHurtFigure(int hitIndex, List<int> hurtFigure, List<string> facultyList, dHurtFigureDestoried callback, PassiveSufferMode sufferMode, bool bRecalculateActionPoint)
    {
        foreach (int figure in hurtFigure)
        {
            StartCoroutine(ShowFigure("-" + figure, FIGURE_TIME * 0.2f * hitIndex));
        }
        if (callback != null)
        {
            StartCoroutine(AfterFigures(() => callback(hurtFigure, facultyList, sufferMode, bRecalculateActionPoint)));
        }
    }

    public void displayHealFigure(int figure)
    {
        StartCoroutine(ShowFigure("+" + figure, 0f));
    }

    private IEnumerator ShowFigure(string text, float delay)
    {
        yield return new WaitForSeconds(delay);
        GameObject figure = new GameObject("Figure");
        figure.transform.SetParent(transform);
        figure.AddComponent<Text>().text = text;
        yield return new WaitForSeconds(FIGURE_TIME);
        Destroy(figure);
    }

    private IEnumerator AfterFigures(System.Action done)
    {
        yield return new WaitForSeconds(FIGURE_TIME);
        done();
    }
}
