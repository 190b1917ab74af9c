using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Side scrollview controller.
/// </summary>
[RequireComponent(typeof(ScrollRect))]
public class SideScrollviewController : MonoBehaviour
{
    /// <summary>
    /// The target scroll rect.
    /// </summary>
    ScrollRect _targetScrollRect = null;
    
    void Awake()
    {
        _targetScrollRect = GetComponent<ScrollRect>();
        // Registered once. RequireComponent guarantees the ScrollRect exists.
        _targetScrollRect.onValueChanged.AddListener(OnTargetScrollRectValueChanged);
    }

    /// <summary>
    /// Empty hook for subclasses, called with the normalized position on every scroll change.
    /// </summary>
    virtual public void OnTargetScrollRectValueChanged(Vector2 changeValue)
    {

    }
}
