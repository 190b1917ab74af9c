/*
 * Routes scene changes through an intermediate Loading scene. LoadScene records a target and a
 * delay, and Update counts that delay down each frame before opening the Loading scene. A
 * coroutine then waits one second, resets time scale, frees unused assets and loads the target.
 * isLoading is set by LoadScene and cleared only at the end of that coroutine, so requests made
 * while a change is in progress are dropped.
 */
using UnityEngine;
using System;
using System.Collections;
using UnityEngine.EventSystems;

// 接管unity原生自带的切换场景。用作场景切换的动画。
public class SceneManager : BakingCommon.Singleton<SceneManager> {

    private bool isLoading = false;
    private float loadingDelayCountdown = 0;
	public SceneType targetSceneAfterLoadingScene = SceneType.Welcome;
	public SceneType currentScene;

    public static new SceneManager Instance
    {
        get
        {
            if (_instance == null)
            {
                _instance = new GameObject("SceneManager").AddComponent<SceneManager>();
            }
            return _instance;
        }
    }

    protected override void Awake()
    {
        base.Awake();
        DontDestroyOnLoad(gameObject);
    }

	void Update() {
		if(isLoading) {
			if(loadingDelayCountdown <= 0) {
				// The large value stops Update from calling LoadLoadingScene again in later frames
				// while isLoading stays true until the coroutine finishes.
				loadingDelayCountdown = 1000;
				LoadLoadingScene();
			}
			loadingDelayCountdown -= Time.deltaTime;
		}
	}

	public void LoadScene(SceneType scene, float delay=0.3f) {
		if(!isLoading) {
			isLoading = true;
			targetSceneAfterLoadingScene = scene;
			loadingDelayCountdown = delay;
		}
	}

	public IEnumerator LoadTargetScene() {
        yield return new WaitForSeconds(1);

        if (Instance.targetSceneAfterLoadingScene == SceneType.None) {
            yield break;
        }
    
		// force timescale in case game is paused before returning to welcome
		// 强制设置timeScale 防止游戏中复活之后卡死
		Time.timeScale = 1;

        // 清理游戏使用资源
		Resources.UnloadUnusedAssets();

		// 垃圾回收机制回收内存
		GC.Collect ();

		DebugLogger.Log("Loading Scene: "+Instance.targetSceneAfterLoadingScene, null);

		UnityEngine.SceneManagement.SceneManager.LoadScene(targetSceneAfterLoadingScene.ToStringScene());

        isLoading = false;
        currentScene = targetSceneAfterLoadingScene;
    }

    private void LoadLoadingScene()
    {
        UnityEngine.SceneManagement.SceneManager.LoadScene(SceneType.Loading.ToString());
        StartCoroutine(LoadTargetScene());
    }
}
