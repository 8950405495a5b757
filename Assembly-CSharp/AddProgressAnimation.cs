/*
 * Animates a slider between two fractions by attaching a progressBarAnim component to the slider's
 * object. If either bound falls outside 0 to 1, no animation runs, but the finish callback is
 * still invoked.
 */
using UnityEngine;
using UnityEngine.UI;

public delegate void DelProgressAnimFinish();

/// <summary>
/// Game loading progress bar test.
/// </summary>
public class AddProgressAnimation
{

    public static void AddProgressAnim(Slider obj, float start, float end, float time, DelProgressAnimFinish finish)
    {
        if (start > 1 || start < 0 || end > 1 || end < 0)
        {
            Debug.Log("start and end must between 0 and 1");
            finish();
            return;
        }
        progressBarAnim progress = obj.gameObject.AddComponent<progressBarAnim>();
        progress.ProgressAnim(start, end, time, finish);
    }
}
