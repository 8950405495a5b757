/// <summary>
/// The shape of a wave front: a ring growing from the wave's position, or a line moving along its
/// forward axis.
/// </summary>
public enum WaveType {
	Circle,
	Plane
}
