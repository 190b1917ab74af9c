/*
 * Holds a progress bar controller reference on a Singleton<UIController> subclass.
 */
using UnityEngine;
using UnityEngine.UI;
using BakingCommon;

/// <summary>
/// UI controller.
/// </summary>
public class UIController : Singleton<UIController> 
{
    public ProgressBarController progressBarController;
}
