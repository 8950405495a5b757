using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

/// <summary>
/// A fighter's object on the stage: it knows its fighter and side and shows the floating damage
/// and heal numbers. A tap on a living rival while one of the player's fighters waits is that
/// fighter's attack on it.
/// </summary>
public class BattleRoleObject : MonoBehaviour, IPointerClickHandler
{
    private const float FIGURE_TIME = 1f;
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
        FightEventCenter.AttackRivalContent content = new FightEventCenter.AttackRivalContent();
        content.f = FightStageDirector.waitingSide;
        content.t = FightController.GetKey(faculty);
        content.at = AttackType.NORMAL;
        FightStageDirector.waitingSide = null;
        FightEventCenter.DispatchFightTriggerEvent(FightEventCenter.DISPLAY_INTERACTIVE_ATTACK_DECISION, content);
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
