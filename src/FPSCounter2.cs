/*
 * Measures frame rate from real time. Each frame adds 1/delta, and about once a second the mean of
 * those rates becomes fps. That value is also folded into a static average, minimum and maximum
 * shared by all instances, which Awake resets.
 */
using UnityEngine;

public class FPSCounter2 : MonoBehaviour 
{
    const float updateInterval = 1.0f;
	public int qualityLevelDefault = 3;
	public bool showUI = true;
	public bool dynamicQuality = false;
    private float fps = 15.0f;
	void Awake()
	{
        averageFPS = 0.0f;
        // Starting this high and this low means the first finished window replaces both, for any
        // rate between 1 and 200.
        minimumFPS = 200.0f;
        maximumFPS = 1.0f;
        totalSamples = 0;
	}
    void Start()
    {
        timeleft   = updateInterval;
        lastSample = Time.realtimeSinceStartup;
    }

    public static float minimumFPS = 200.0f;
    public static float maximumFPS = 1.0f;
    public static float averageFPS = 0.0f;
    public static string examString = string.Empty;
    public static int totalSamples = 0;

    private float accum = 0.0f;
    private int frames = 0;
    private float timeleft = 0.0f;
    private float lastSample = 0.0f;

    public float GetFPS()
    {
        return fps;
    }

    float gotIntervals = 0.0f;
    public bool HasFPS()
    {
        // True from the third completed window on.
        return gotIntervals > 2;
    }

    void Update()
    {
        frames++;

        float current = Time.realtimeSinceStartup;
        float delta = current - lastSample;

        lastSample = current;

        timeleft -= delta;
        accum += 1.0f / delta;

        if (timeleft <= 0.0)
        {
            totalSamples++;

            float current_fps = accum / frames;

            // Running mean: with an average of 30 over one sample and a new 40 at sample two, it
            // becomes 30 + 10/2 = 35.
            averageFPS += (current_fps - averageFPS) / totalSamples;

            fps = current_fps;

            if (fps < minimumFPS) { minimumFPS = fps;  }
            if (fps > maximumFPS) { maximumFPS = fps; }
            timeleft = updateInterval;
            accum = 0.0f;
            frames = 0;
            gotIntervals++;
        }
    }
}
