using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;

/// <summary>
/// Base U.I. canvas controller.
/// </summary>
public class BaseUICanvasController : MonoBehaviour
{
    /// <summary>
    /// The current canvas controller.
    /// </summary>
    protected static BaseUICanvasController _currentCanvasController = null;

    /// <summary>
    /// Gets the current canvas controller.
    /// </summary>
    /// <value>The current canvas controller.</value>
    public static BaseUICanvasController CurrentCanvasController
    {
        // Stays null until a subclass sets it and holds whichever controller set it last.
        get
        {
            return _currentCanvasController;
        }
        protected set
        {
            _currentCanvasController = value;
        }
    }

    /// <summary>
    /// Opens the panel.
    /// </summary>
    /// <param name="name">Name.</param>
    public void OpenPanel(string name)
    {
        // The name must resolve under this transform to an object with a BasePanelController, or
        // this throws.
        transform.Find(name).GetComponent<BasePanelController>().OpenPanel();
    }
    /// <summary>
    /// Closes the panel.
    /// </summary>
    /// <param name="name">Name.</param>
    public void ClosePanel(string name)
    {
        transform.Find(name).GetComponent<BasePanelController>().ClosePanel();
    }
    /// <summary>
    /// Closes the all panels.
    /// </summary>
    public void CloseAllPanels()
    {
        // Only direct children are checked. Children without a panel controller are skipped, and
        // panels already closed stay unchanged.
        for (int i = 0; i < transform.childCount; i++)
        {
            var _controller = transform.GetChild(i).GetComponent<BasePanelController>();
            if (_controller != null)
            {
                _controller.ClosePanel();
            }
        }
    }

    private GraphicRaycaster raycaster = null;

    /// <summary>
    /// Switchs the graphic raycaster.
    /// </summary>
    /// <param name="state">If set to <c>true</c> state.</param>
    public void SwitchGraphicRaycaster(bool state)
    {
        // Looked up on each call, so a raycaster added later is still found. Without one, nothing
        // changes.
        raycaster = GetComponent<GraphicRaycaster>();
        if (raycaster != null)
        {
            raycaster.enabled = state;
        }
    }
}
