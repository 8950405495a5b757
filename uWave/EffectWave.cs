using UnityEngine;

/// <summary>
/// One entry of a floater's or receiver's effectWaves: the wave, and the transform it is measured
/// from (the wave's own transform when dummy is null).
/// </summary>
[System.Serializable]
public class EffectWave {
	public uWave wave;
	// Reparents the dummy under the receiving object, so the wave follows it.
	public bool useLocalSpace;
	public Transform dummy;
}
