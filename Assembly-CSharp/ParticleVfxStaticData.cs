/// <summary>
/// Particle effect row: the start, middle and end particle names ("-1" for none), how it is
/// emitted (type, count, rate in milliseconds, flight time range) and the sound of each stage.
/// </summary>
public class ParticleVfxStaticData
{
	public int id;
	public int type;
	public string startParticleName;
	public string midParticleName;
	public string endParticleName;
	public string additionalEndParticle;
	public int emitCount;
	public int rate;
	public float TimeMin;
	public float TimeMax;
	public int SFX1;
	public int SFX2;
	public int SFX3;
}
