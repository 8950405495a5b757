/// <summary>
/// The battle's only source of chance. It is seeded with the server's randomSeed when a fight
/// starts, so the same seed and teams replay the same battle (SplitMix64 sequence).
/// </summary>
public class RandomGenerator
{
    private static RandomGenerator instance;
    private ulong state;

    public static RandomGenerator getInstance()
    {
        if (instance == null)
        {
            instance = new RandomGenerator();
        }
        return instance;
    }

    public void SetSeed(ulong seed)
    {
        state = seed;
    }

    /// <summary>
    /// Next value in [0, 1), built from the top 24 bits of the next 64-bit number.
    /// </summary>
    public float nextFloat()
    {
        state += 0x9E3779B97F4A7C15UL;
        ulong z = state;
        z = (z ^ (z >> 30)) * 0xBF58476D1CE4E5B9UL;
        z = (z ^ (z >> 27)) * 0x94D049BB133111EBUL;
        z = z ^ (z >> 31);
        return (z >> 40) / 16777216f;
    }
}
