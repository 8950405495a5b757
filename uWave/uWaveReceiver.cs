/*
 * Bends the vertices of this object's mesh to follow the effect waves, sampling one wave per frame
 * for every vertex. Each CalculateWave call adds that wave's offset for each vertex into
 * vertexBias, using the same circle and plane rules as the floater. The frame after the last wave,
 * ApplyMesh eases each vertex toward its original position plus the summed bias and clears the
 * sums. StaticWave is a separate path that writes vertices directly from every registered uWave's
 * curve, with no easing.
 */
using UnityEngine;
using System.Collections.Generic;

[System.Serializable]
public class uWaveReceiver : MonoBehaviour{
	Mesh mesh;
	Vector3[] vertices;
	Color[] colors;
	Vector3 vector;
	Vector3 pos;
	Vector3[] originalVertices;
	Vector3[] smoothedVertices;
	
	public float smoothSpeed = 15;

	Vector3 vec1Direction, vec2Direction;
	
	int i, j;
	Transform myTransform;
	float distance, yBias;
	uWave wave;
	float t, angle;
	Vector3 relative;
	float spreadValue;
	float dis, dis1, moveDistance;
	bool condition;
	Vector3 bias, allBias;
	Transform dummy;
	bool useLocalSpace;
	int index;
	/// <summary>
	/// Summed world-space offset per vertex for the current cycle, indexed like vertices.
	/// </summary>
	Vector3[] vertexBias;
	public List<EffectWave> effectWaves = new List<EffectWave>();
	
	public void Awake(){
		myTransform = transform;
	}
	public void Start () {
		mesh = ((MeshFilter)GetComponent(typeof(MeshFilter))).mesh;
		vertices = mesh.vertices;
		colors = mesh.colors;
		// The original and smoothed copies are sized from the mesh at Start, so the vertex count
		// must not change afterwards.
		originalVertices = new Vector3[vertices.Length];
		smoothedVertices = new Vector3[vertices.Length];
		vertexBias = new Vector3[vertices.Length];
		for(i = 0; i < originalVertices.Length; i++){ 
			originalVertices[i] = vertices[i];
			smoothedVertices[i] = vertices[i];
		}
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
		for(i = 0; i < vertices.Length; i ++){
			// The bias is stored in world directions and converted to local space here, because
			// mesh vertices are local.
			vertices[i] = originalVertices[i] + myTransform.InverseTransformDirection(vertexBias[i]);
			vec1Direction = vertices[i] - smoothedVertices[i];
			smoothedVertices[i] += (vertices[i] - smoothedVertices[i]) * Time.deltaTime * smoothSpeed;
			vec2Direction = vertices[i] - smoothedVertices[i];
			// A negative dot means the step passed the target, and the vertex is snapped onto it.
			// For example, smoothSpeed 15 with deltaTime 0.1 gives a factor of 1.5, so a gap of 1
			// becomes -0.5 and triggers the snap.
			if(Vector3.Dot(vec1Direction, vec2Direction) < 0) smoothedVertices[i] = vertices[i];
		}
		mesh.vertices = smoothedVertices;
		// Colors are written back unchanged.
		mesh.colors = colors;
		
		// Clearing here means the next cycle's sums start from zero.
		for(i = 0; i < vertexBias.Length; i ++) vertexBias[i] = Vector3.zero;
	}
	
	public void CalculateWave(int index){
		for(i = 0; i < vertices.Length; i ++){
			allBias = Vector3.zero;
			// After the first ApplyMesh, vertices holds the last target positions rather than the
			// originals, so waves are sampled at those positions.
			pos = myTransform.TransformPoint(vertices[i]);
			j = index;
			wave = effectWaves[j].wave;
			useLocalSpace = effectWaves[j].useLocalSpace;
			dummy = effectWaves[j].dummy;
			// A missing wave skips only the current vertex; the same null check runs again for
			// every vertex.
			if(wave == null){ continue; }
			if(dummy == null) dummy = effectWaves[j].wave.transform;
			if(useLocalSpace) dummy.transform.parent = myTransform;
			moveDistance = wave.moveDistance + wave.offset;
			if(wave.waveType == WaveType.Circle){ 
				vector = pos - dummy.position;
				vector = dummy.InverseTransformDirection(vector);
				vector.y = 0;
				distance = vector.magnitude;
				relative = dummy.InverseTransformPoint(pos);
				angle = Mathf.Atan2(relative.x, relative.z) * Mathf.Rad2Deg;
				if(Mathf.Abs(angle) > wave.angle/2) continue;
				spreadValue = (angle + wave.angle/2) / wave.spreadAngle;
				distance -= wave.spreadCurve.Evaluate(spreadValue - Mathf.FloorToInt(spreadValue));
				condition = GetBool(wave.loop, wave.prewarm);
				if(condition){
					dis = (distance - moveDistance) / (wave.waveLength + wave.spacing);
					dis1 = (dis - Mathf.FloorToInt(dis)) * (wave.waveLength + wave.spacing);
					if(dis1 <= 0 || dis1 >= wave.waveLength) continue;
					bias = dummy.TransformDirection(new Vector3(0, wave.curve.Evaluate(dis1), 0));
					bias *= wave.curveAmplitude.Evaluate(distance / wave.distance);
					vertexBias[i] += bias;
				}
			}
			else if(wave.waveType == WaveType.Plane){ 
				wave.plane.SetNormalAndPosition(dummy.TransformDirection(Vector3.forward), dummy.position);
				distance = wave.plane.GetDistanceToPoint(pos);
				if(wave.dualSide) distance = Mathf.Abs(distance);
				// Dividing by spreadWidth and adding 0.5 maps local x from -width/2..width/2 onto
				// 0..1 of spreadCurve.
				distance -= wave.spreadCurve.Evaluate(dummy.InverseTransformPoint(pos).x / wave.spreadWidth + 0.5f);
				condition = GetBool(wave.loop, wave.prewarm);
				if(!condition) continue;
				if(distance <= 0) continue;
				dis = (distance - moveDistance) / (wave.waveLength + wave.spacing);
				dis1 = (dis - Mathf.FloorToInt(dis)) * (wave.waveLength + wave.spacing);
				if(dis1 <= 0 || dis1 >= wave.waveLength) continue;
				bias = dummy.TransformDirection(new Vector3(0, wave.curve.Evaluate(dis1), 0));
				bias *= wave.curveAmplitude.Evaluate(distance / wave.distance);
				vertexBias[i] += bias;
			}
		}
	}
	
	/// <summary>
	/// Same four loop/prewarm bands as the floater; it reads distance, moveDistance and wave, so it
	/// must be called after they are set for the current vertex.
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
	
	/// <summary>
	/// Sums every registered wave's curve at each vertex's horizontal distance from that wave, then
	/// writes the result straight to the mesh.
	/// </summary>
	public void StaticWave () {
		for(i = 0; i < vertices.Length; i ++){
			yBias = 0;
			pos = myTransform.TransformPoint(vertices[i]);
			for(j = 0; j < uWave.waves.Count; j ++){
				vector = pos - uWave.waves[j].myTransform.position;
				vector.y = 0;
				distance = vector.magnitude;
				yBias += uWave.waves[j].curve.Evaluate(distance);
			}
			vertices[i] = originalVertices[i] + myTransform.InverseTransformDirection(new Vector3(0, yBias, 0));
		}
		mesh.vertices = vertices;
	}
}
