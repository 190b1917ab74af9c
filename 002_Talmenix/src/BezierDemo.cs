/*
 * Builds a seven-point Bezier curve at startup and marks it with 31 empty child GameObjects placed
 * at evenly spaced curve parameters.
 */
using ZALVENIA.Math;
using UnityEngine;

public class BezierDemo : MonoBehaviour
{
    private BezierCurve curve;
    public AnimationCurve curve2;

    // Start is called before the first frame update
    private void Start()
    {
        curve = new BezierCurve();

        curve.AddPoint(new Vector3(0, 0, 0));
        curve.AddPoint(new Vector3(1, 1, 1));
        curve.AddPoint(new Vector3(5, 1, 1));
        curve.AddPoint(new Vector3(3, 5, 1));
        curve.AddPoint(new Vector3(-1.8f, 5, 1));
        curve.AddPoint(new Vector3(-5.3f, 3.30f, 1));
        curve.AddPoint(new Vector3(-6.80f, 0.24f, 1));

        curve.GenerateCache(1);

        // Runs for i = 0 to 30 inclusive, so t = i / 30 steps through 0, 1/30, 2/30 and so on,
        // ending exactly at 1.
        for (float i = 0; i <= 30; i++)
        {
            var point = new GameObject();

            point.transform.SetParent(transform);

            point.transform.position = curve.Evaluate(i / 30.0f).Value;
            point.name = "temp" + i;
        }
    }
}
