/*
 * Keeps one controller alive across scenes and hooks it to ParentCenterTimer. When a rest or sleep
 * period begins, it pauses time, audio and the game, then shows the rest page; when the period
 * ends, it restores them and hides the ad view where needed.
 */
using UnityEngine;
using Talmenix.ParentCenter;
using Talmenix.Framework;
using Talmenix.Framework.Extension;
using Talmenix.BabyModule;
public class TalmenixFrameWorkController : MonoBehaviour {
	//static variable cache
  public static TalmenixFrameWorkController instance;
  private bool isParentCenterTimerInitialized = false;
  private bool isParentCenterEntryShowing = false;

  void Awake ()		// Awake 方法在脚本的生命周期中第一个被执行
	{ 
		// Any later copy destroys itself, so only the first instance initializes the timer.
		if (instance != null) {
			Destroy (gameObject);
		} else {
			instance = this;
			DontDestroyOnLoad (gameObject);	//保证 GameObject 在场景之间传递不会被销毁
			InitBabyPlayTimer ();
		}
	}
  private void InitBabyPlayTimer()
  {
    if (!isParentCenterTimerInitialized)
    {
      ParentCenterTimer.InitTimer(OnRestBegin, OnRestEnd, IsAbleRest);
      ParentCenterTimer.Begin();
      // If the timer already reports sleep or rest right after starting, the begin handler runs at
      // once so the rest page appears; sleep is checked first.
      if (ParentCenterTimer.IsSleeping())
        OnRestBegin(RestType.Sleep);
      else if (ParentCenterTimer.IsResting())
        OnRestBegin(RestType.Rest);
      isParentCenterTimerInitialized = true;
    }
  }

  private static void OnRestBegin(RestType type)
  {
    Time.timeScale = 0;
    AudioHelper.PauseAll(true, false);
    ParentCenter.Instance.ShowRestPage();
  }

  private static void OnRestEnd(RestType type)
  {
			DebugLogger.Log("OnRestEnd: ", null);
			Time.timeScale = 1;
			AudioHelper.UnPauseAll (true);
			ParentCenter.Instance.HideRestPage ();
			ParentCenter.HideEntry ();
			// The ad view is hidden on Welcome, and on Kitchen only when not cooking; other scenes
			// leave it as is.
			if (SceneManager.Instance.currentScene == SceneType.Welcome) {
				BabySystem.HideAdView ();
			} else if (SceneManager.Instance.currentScene == SceneType.Kitchen) {
				if (GlobalGameState.isCurrentlyCooking) {
					// 主游戏状态中 不销毁 heyzap
				} else {
					BabySystem.HideAdView ();
				}
			}
  }

  private static bool IsAbleRest(RestType type)
  {
    return true;
  }
}
