using UnityEngine;
using DG.Tweening;

/// <summary>
/// Base panel controller.
/// </summary>
public class BasePanelController : MonoBehaviour {
    protected bool isOpen = false;

    /// <summary>
    /// Opens the panel.
    /// </summary>
    /// <returns>The duration.</returns>
    /// <param name="duration">Duration.</param>
    public virtual float OpenPanel(float duration = 0.5f)
    {
        if (!isOpen)
        {
            isOpen = true;
            transform.gameObject.SetActive(true);
            return duration;
        }
        else
        {
            return 0f;
        }
    }
    /// <summary>
    /// Closes the panel.
    /// </summary>
    /// <returns>The duration.</returns>
    /// <param name="duration">Duration.</param>
    public virtual float ClosePanel(float duration = 0.5f)
    {
        if (isOpen)
        {
            isOpen = false;
            transform.gameObject.SetActive(false);
            return duration;
        }
        else
        {
            return 0f;
        }
    }
}
