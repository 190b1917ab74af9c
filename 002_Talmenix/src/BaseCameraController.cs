using System.Collections;
using UnityEngine;

/// <summary>
/// Base camera controller: the scene's main camera, moved between preset view cameras.
/// </summary>
public class BaseCameraController : MonoBehaviour
{
    /// <summary>
    /// The controller that woke last.
    /// </summary>
    public static BaseCameraController currentCameraController;

    /// <summary>
    /// The Camera on this object.
    /// </summary>
    public Camera camera { get; private set; }

    protected virtual void Awake()
    {
        currentCameraController = this;
        camera = GetComponent<Camera>();
    }

    /// <summary>
    /// Moves this camera to the target camera's position, rotation and field of view over the
    /// duration, stopping any move still running.
    /// </summary>
    /// <returns>The duration.</returns>
    protected float TweenCamera(Camera target, float duration)
    {
        StopAllCoroutines();
        StartCoroutine(MoveCamera(target.transform.position, target.transform.rotation, target.fieldOfView, duration));
        return duration;
    }

    private IEnumerator MoveCamera(Vector3 position, Quaternion rotation, float fieldOfView, float duration)
    {
        var startPosition = transform.position;
        var startRotation = transform.rotation;
        var startFieldOfView = camera.fieldOfView;
        for (float time = 0; time < duration; time += Time.deltaTime)
        {
            float t = time / duration;
            transform.position = Vector3.Lerp(startPosition, position, t);
            transform.rotation = Quaternion.Slerp(startRotation, rotation, t);
            camera.fieldOfView = Mathf.Lerp(startFieldOfView, fieldOfView, t);
            yield return null;
        }
        transform.position = position;
        transform.rotation = rotation;
        camera.fieldOfView = fieldOfView;
    }
}
