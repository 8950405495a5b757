using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// A wave whose front moves out from this object by speed units a second, up to distance, and starts
/// again from 0 where loop is set. uWaveFloater and uWaveReceiver read its fields to lift points the
/// front passes; the lift at a point is curve over one waveLength, then nothing for spacing, count
/// times, scaled by curveAmplitude over distance.
/// </summary>
[System.Serializable]
public class uWave : MonoBehaviour{
	// The enabled waves, read by uWaveReceiver.StaticWave.
	public static List<uWave> waves = new List<uWave>();
	[HideInInspector]
	public Transform myTransform;
	public WaveType waveType = WaveType.Circle;
	public float speed = 1;
	[HideInInspector]
	public float moveDistance;
	public float offset;
	// The sector of a circle wave in degrees, centred on its forward axis.
	public float angle = 360;
	// The span of angle that one run of spreadCurve covers.
	public float spreadAngle = 360;
	public float waveLength = 1;
	public float spacing = 1;
	public float distance = 10;
	// The width of a plane wave that one run of spreadCurve covers.
	public float spreadWidth = 10;
	public int count = 1;
	public bool loop;
	public bool prewarm;
	public bool dualSide;
	// The lift over one waveLength.
	public AnimationCurve curve = new AnimationCurve(new Keyframe(0, 0), new Keyframe(0.5f, 1), new Keyframe(1, 0));
	// How far the front lags behind, over the spread (0 everywhere: a straight front).
	public AnimationCurve spreadCurve = new AnimationCurve();
	// The lift's scale over distance / this.distance.
	public AnimationCurve curveAmplitude = AnimationCurve.Linear(0, 1, 1, 1);
	// Set from the dummy by the floater or receiver before each use.
	public Plane plane;

	public void Awake(){
		myTransform = transform;
	}
	public void OnEnable(){
		if(!waves.Contains(this)) waves.Add(this);
	}
	public void OnDisable(){
		waves.Remove(this);
	}
	public void Update(){
		moveDistance += speed * Time.deltaTime;
		if(moveDistance > distance) moveDistance = loop ? 0 : distance;
	}
}
