/*
 * Moves this object vertically to ride the effect waves it is listed in, one wave per frame.
 * Update calls CalculateWave for each entry in effectWaves in turn, each call adding that wave's
 * offset for the current position into biasVector. The frame after the last wave, ApplyMesh eases
 * the object toward its starting height plus that sum and clears it. With N waves a full cycle
 * therefore takes N+1 frames. GetBool reads the distance, moveDistance and wave fields that
 * CalculateWave has just set.
 */
using UnityEngine;
using System.Collections.Generic;

[System.Serializable]
public class uWaveFloater : MonoBehaviour{
	Vector3 vector;
	Vector3 pos;
	private float originalPosY;
	int i, j;
	Transform myTransform;
	float distance;
	uWave wave;
	float t, angle;
	Vector3 relative;
	float spreadValue;
	float dis, dis1, moveDistance;
	bool condition;
	Vector3 bias;
	Transform dummy;
	bool useLocalSpace;
	/// <summary>
	/// Position in effectWaves of the next wave to sample; when it reaches the list count, the next
	/// frame applies the result instead.
	/// </summary>
	int index;
	/// <summary>
	/// World-space offset summed over the waves sampled in the current cycle; ApplyMesh reads it
	/// and resets it to zero.
	/// </summary>
	Vector3 biasVector;
	public List<EffectWave> effectWaves  = new List<EffectWave>();
	
	Vector3 smoothVector;
	public float smoothSpeed = 8;
	
	public void Awake(){
		myTransform = transform;
	}
	public void Start () {
		originalPosY = myTransform.position.y;
	}
	public void Update () {
		if(index < effectWaves.Count){
			CalculateWave(index);
			index ++;
		}
		else{
			ApplyMesh();
			index = 0;
		}
	}
	public void ApplyMesh () {
		// Exponential easing: each application closes deltaTime*smoothSpeed of the remaining gap,
		// e.g. 0.016*8 ≈ 13% per cycle.
		smoothVector += (biasVector - smoothVector) * Time.deltaTime * smoothSpeed;
		// Height is rebuilt from originalPosY every time, so vertical offsets do not pile up from
		// one cycle to the next; x and z start from the current position.
		myTransform.position = new Vector3(myTransform.position.x, originalPosY, myTransform.position.z) + smoothVector;
		biasVector = Vector3.zero;
	}
	
	public void CalculateWave(int index){
		pos = myTransform.position;
		j = index;
		wave = effectWaves[j].wave;
		useLocalSpace = effectWaves[j].useLocalSpace;
		dummy = effectWaves[j].dummy;
		if(wave == null) return;
		if(dummy == null) dummy = effectWaves[j].wave.transform;
		// The dummy is reparented under this object on every call while useLocalSpace is set.
		if(useLocalSpace) dummy.transform.parent = myTransform;
		moveDistance = wave.moveDistance + wave.offset;
		
		if(wave.waveType == WaveType.Circle){ 
			vector = pos - dummy.position;
			vector = dummy.InverseTransformDirection(vector);
			vector.y = 0;
			distance = vector.magnitude;
			relative = dummy.InverseTransformPoint(pos);
			angle = Mathf.Atan2(relative.x, relative.z) * Mathf.Rad2Deg;
			// Angle is measured from the dummy's forward axis; with wave.angle 90, only points
			// within 45 degrees either side are affected.
			if(Mathf.Abs(angle) > wave.angle/2) return;
			spreadValue = (angle + wave.angle/2) / wave.spreadAngle;
			distance -= wave.spreadCurve.Evaluate(spreadValue - Mathf.FloorToInt(spreadValue));
			condition = GetBool(wave.loop, wave.prewarm);
			if(condition){
				// dis1 is the position inside one period of waveLength+spacing. For example, with
				// length 2, spacing 1, distance 6.5 and moveDistance 2, dis is 1.5, so dis1 is 1.5
				// and lies inside the crest. A distance of 7 gives dis1 = 2, which falls in the
				// gap and is skipped.
				dis = (distance - moveDistance) / (wave.waveLength + wave.spacing);
				dis1 = (dis - Mathf.FloorToInt(dis)) * (wave.waveLength + wave.spacing);
				if(dis1 <= 0 || dis1 >= wave.waveLength) return;
				bias = dummy.TransformDirection(new Vector3(0, wave.curve.Evaluate(dis1), 0));
				bias *= wave.curveAmplitude.Evaluate(distance / wave.distance);
				biasVector += bias;
			}
		}
		else if(wave.waveType == WaveType.Plane){
			wave.plane.SetNormalAndPosition(dummy.TransformDirection(Vector3.forward), dummy.position);
			distance = wave.plane.GetDistanceToPoint(pos);
			if(wave.dualSide) distance = Mathf.Abs(distance);
			distance -= wave.spreadCurve.Evaluate(dummy.InverseTransformPoint(pos).x / wave.spreadWidth + 0.5f);
			condition = GetBool(wave.loop, wave.prewarm);
			if(!condition) return;
			// Points behind the plane are skipped even when the active band would include them.
			if(distance <= 0) return;
			dis = (distance - moveDistance) / (wave.waveLength + wave.spacing);
			dis1 = (dis - Mathf.FloorToInt(dis)) * (wave.waveLength + wave.spacing);
			if(dis1 <= 0 || dis1 >= wave.waveLength) return;
			bias = dummy.TransformDirection(new Vector3(0, wave.curve.Evaluate(dis1), 0));
			bias *= wave.curveAmplitude.Evaluate(distance / wave.distance);
			biasVector += bias;
		}
	}
	
	/// <summary>
	/// Four cases: loop with prewarm is always active; prewarm alone limits the band to count+1
	/// periods ending at moveDistance+wave.distance; loop alone allows everything up to one period
	/// past moveDistance; neither allows from count-1 periods behind moveDistance to one period
	/// ahead of it.
	/// </summary>
	public bool GetBool(bool loop, bool prewarm){
		bool condition;
		if(loop && prewarm != false) condition = true;
		else if(!loop && prewarm != false) condition = distance <= moveDistance + wave.distance && 
												distance >= moveDistance + wave.distance - (wave.waveLength + wave.spacing) * (wave.count + 1);
		else if(loop && !prewarm) condition = distance <= moveDistance + wave.waveLength + wave.spacing;
		else condition = distance <= moveDistance + wave.waveLength + wave.spacing && 
						distance >= moveDistance - (wave.waveLength + wave.spacing) * (wave.count - 1);
		return condition;
	}
}
