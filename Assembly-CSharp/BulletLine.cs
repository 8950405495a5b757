/*
 * Flashes a short line from fromPT to toPT several times and spawns an end effect at toPT on each
 * flash when a name is set. It then reports completion once to Battle_Particle.FilterCallback and
 * deactivates itself. fromPT, toPT and the other public fields must be set before the object is
 * enabled, because OnEnable reads them.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class BulletLine : MonoBehaviour 
{
    public ParticleHit Del;
    public ArrayList paramers;
    public string particleEndName;

    LineRenderer lineRender;
    private Transform startPT;
    private Transform endPT;
    public Vector3 fromPT;
    public Vector3 toPT;
    int currentCount;
    public float rate = 0.2f;
    public int totalCount = 3;
    /// <summary>
    /// How long each flash stays visible, in seconds.
    /// </summary>
    private readonly float visitableTime = 0.05f;

    void OnEnable()
    {
        transform.LookAt(toPT);
        currentCount = 0;
        if (lineRender == null)
            lineRender = gameObject.GetComponent<LineRenderer>();
        if (startPT == null)
            startPT = transform.Find("lineStart");
        if (endPT == null)
            endPT = transform.Find("lineEnd");
        // The child markers are placed at the world points first, and the line endpoints are then
        // read from their local positions.
        startPT.position = fromPT;
        endPT.position = toPT;
        lineRender.enabled = false;
        lineRender.SetPosition(0, startPT.localPosition);
        lineRender.SetPosition(1, endPT.localPosition);
        StartCoroutine(Emit());

    }

    /// <summary>
    /// Runs one flash per call: visible for 0.05 seconds, hidden, then a wait of rate. With the
    /// defaults, 3 flashes take about 0.75 seconds before the callback.
    /// </summary>
    IEnumerator Emit()
    {
        
        lineRender.enabled = true;


        if (particleEndName != null && particleEndName != string.Empty)
        {
            GameObject endObj = BattleObjectPool.getInstance().getParticleObjectByParticleId(particleEndName);
            if (endObj.GetComponent<ParticleEnd>() == null)
                endObj.AddComponent<ParticleEnd>();
            endObj.transform.position = toPT;
            endObj.SetActive(true);
        }
        yield return new WaitForSeconds(visitableTime);
        lineRender.enabled = false;
        currentCount++;
        yield return new WaitForSeconds(rate);
        if (totalCount == currentCount)
        {
            Battle_Particle.getInstance.FilterCallback(Del, paramers);
            gameObject.SetActive(false);
        }
        else
        {
            StartCoroutine(Emit());
        }
    }
}
