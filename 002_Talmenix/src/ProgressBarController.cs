using UnityEngine;

/// <summary>
/// Progress bar controller.
/// </summary>
public class ProgressBarController : MonoBehaviour
{
}
