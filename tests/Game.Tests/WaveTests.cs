/*
 * Checks how a wave moves the things that list it in their effectWaves: uWaveFloater objects,
 * which are raised as a whole, and uWaveReceiver meshes, whose vertices are raised one by one.
 * Each test resets the shared Host, builds a wave at the origin, places a point at a chosen spot,
 * and then advances simulated time through Host. It then reads heights against the starting
 * height. The Host collection keeps xUnit from running these tests at the same time as others that
 * drive the same Host loop.
 */
using UnityEngine;
using Xunit;

[Collection("Host")]
public class WaveTests
{
    // A wave at the origin facing +z: fronts 1 unit long, 1 apart, going at most 10 out.
    static uWave MakeWave(WaveType type, float speed)
    {
        var wave = new GameObject("wave").AddComponent<uWave>();
        wave.waveType = type;
        wave.speed = speed;
        return wave;
    }

    static uWaveFloater MakeFloater(uWave wave, Vector3 at)
    {
        var boat = new GameObject("boat");
        boat.transform.position = at;
        var floater = boat.AddComponent<uWaveFloater>();
        // The floater reacts only to waves listed here, so a floater with an empty list would
        // never move.
        floater.effectWaves.Add(new EffectWave { wave = wave });
        return floater;
    }

    // A floater's lift after one calculate frame and one apply frame under a still wave.
    static float Lift(uWave wave, Vector3 at)
    {
        var floater = MakeFloater(wave, at);
        Host.Run(2, 0.02f);
        // The floater starts at height at.y, so subtracting it leaves only the wave's
        // contribution.
        return floater.transform.position.y - at.y;
    }

    [Fact]
    public void FloaterRisesAndFallsAsTheWavePassesThenSettles()
    {
        Host.Reset();
        var wave = MakeWave(WaveType.Circle, 2f);
        wave.distance = 6;
        var floater = MakeFloater(wave, new Vector3(0, 0, 3));

        Host.Run(45, 0.02f);   // 0.9 s: the front is 1.8 out, short of the floater
        Assert.Equal(0f, floater.transform.position.y);
        float peak = 0;
        // 255 more steps bring the total to 6 s. The peak is tracked over the whole run while the
        // last height is checked on its own, so the test covers both the rise and the settling
        // back.
        for (int i = 0; i < 255; i++)
        {
            Host.Step(0.02f);
            peak = Mathf.Max(peak, floater.transform.position.y);
        }
        Assert.True(peak > 0.3f, "peak " + peak);
        Assert.Equal(0f, floater.transform.position.y, 3);
    }

    [Fact]
    public void ReceiverMovesOnlyTheVerticesInsideTheWaveSector()
    {
        Host.Reset();
        var wave = MakeWave(WaveType.Circle, 2f);
        // With a 90 degree sector facing +z, vertex 0 at (0,0,3) lies straight ahead and vertex 1
        // at (3,0,0) lies a quarter turn to the side.
        wave.angle = 90;
        var sea = new GameObject("sea");
        var filter = sea.AddComponent<MeshFilter>();
        filter.sharedMesh = new Mesh { vertices = new[] { new Vector3(0, 0, 3), new Vector3(3, 0, 0) } };
        sea.AddComponent<uWaveReceiver>().effectWaves.Add(new EffectWave { wave = wave });

        float inside = 0, outside = 0;
        for (int i = 0; i < 150; i++)
        {
            Host.Step(0.02f);
            inside = Mathf.Max(inside, filter.mesh.vertices[0].y);
            // Abs counts a downward move too, so any change to vertex 1 breaks the exact zero
            // expected below.
            outside = Mathf.Max(outside, Mathf.Abs(filter.mesh.vertices[1].y));
        }
        Assert.True(inside > 0.3f, "inside " + inside);
        Assert.Equal(0f, outside);
    }

    [Fact]
    public void PointOutsideTheCircleWaveAngleIsNotMoved()
    {
        Host.Reset();
        var wave = MakeWave(WaveType.Circle, 0f);
        wave.angle = 90;
        // At speed 0 the front stays where moveDistance puts it. Both points are 3 from the
        // origin, so only their direction decides whether they are lifted.
        wave.moveDistance = 2.5f;
        Assert.True(Lift(wave, new Vector3(0, 0, 3)) > 0.1f);
        Assert.Equal(0f, Lift(wave, new Vector3(3, 0, 0)));
    }

    [Fact]
    public void PlaneWaveMeasuresDistanceFromItsPlane()
    {
        Host.Reset();
        var wave = MakeWave(WaveType.Plane, 0f);
        wave.moveDistance = 2.5f;
        // (0,0,3) and (3,0,3) are both 3 in front of the plane through the origin, but they lie at
        // different distances from the origin.
        float ahead = Lift(wave, new Vector3(0, 0, 3));
        Assert.True(ahead > 0.1f);
        Assert.Equal(ahead, Lift(wave, new Vector3(3, 0, 3)), 4);   // 4.24 from the wave: no lift for a circle
        Assert.Equal(0f, Lift(wave, new Vector3(0, 0, -3)));        // behind the plane
    }

    [Fact]
    public void PointBeyondWaveLengthWithinAPeriodIsNotMoved()
    {
        Host.Reset();
        var wave = MakeWave(WaveType.Circle, 0f);
        wave.loop = wave.prewarm = true;   // every period of waveLength + spacing is live
        // With fronts 1 long and 1 apart the period is 2. 1.5 falls past the 1 unit front in its
        // period, while 2.5 falls 0.5 into the next front.
        Assert.Equal(0f, Lift(wave, new Vector3(0, 0, 1.5f)));
        Assert.True(Lift(wave, new Vector3(0, 0, 2.5f)) > 0.1f);
    }
}
