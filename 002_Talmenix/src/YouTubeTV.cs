/*
 * Drives an entry button that drifts back and forth and, on tap, pulses before opening a YouTube
 * web view or a video list. Start destroys the object when the language is zh; otherwise it
 * records the origin scale, picks the content and starts an endless relative Yoyo move.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using DG.Tweening;
using Talmenix.BabyModule;

// 视频入口按钮：循环移动动画，点击后打开视频
public class YouTubeTV : MonoBehaviour, IPointerClickHandler {

	public Vector3 MoveSpace;
	private Vector3 _originScale;
	private Vector3 _originPos;
	private Tweener _animLoop;
	private AnimationCurve _cursorClick;
	private bool _isAbleToPlayYouTube;
	private bool _isClicking;
	public float MoveSpeed = 1f;

	void Start() {
		if (isHide()) {
			Destroy(gameObject);
			return;
		}
		InitPlayButton();
		InitAnimData();
	}

	/// <summary>
	/// The loop tween is paused for the click pulse and resumed only after the scale returns to its
	/// origin; taps until then are ignored.
	/// </summary>
	public void OnPointerClick(PointerEventData eventData) {
		if (_isClicking) {
			return;
		}
		_isClicking = true;
		_animLoop.Pause();
		// The curve goes from 0 to 1 at mid-time and back to 0, so the scale peaks at 1.2 times
		// origin after 0.25 s and returns to origin by 0.5 s.
		transform.DOScale(_originScale * 1.2f, 0.5f).SetEase(_cursorClick).OnComplete(() => {
			if (_isAbleToPlayYouTube) {
				if (BabySystem.internetReachability != NetworkReachability.NotReachable) {
					Debug.Log("播放youtube视频");
					BabySystem.OpenYouTubeWebView();
				} else {
					Debug.Log("没网络,不打开youtube");
					MaskController.ShowMaskBack = MaskController.Hide;
					MaskController.Show();
				}
			} else {
				Debug.Log("播放视频列表");
				BabySystem.PlayVideoList(string.Empty);
			}
			transform.DOScale(_originScale, 0.5f).OnComplete(() => {
				_isClicking = false;
				_animLoop.Play();
			});
		});
	}

	private void InitPlayButton() {
		IsAbleToPlayYoutube();
		_originPos = transform.position;
		_originScale = transform.localScale;
	}

	private void InitAnimData() {
		// MoveSpeed is passed as the tween duration in seconds, so a larger value makes each leg
		// slower.
		_animLoop = transform.DOMove(MoveSpace, MoveSpeed, false).SetRelative().SetLoops(-1, LoopType.Yoyo).SetEase(Ease.Linear);
		_cursorClick = new AnimationCurve();
		_cursorClick.AddKey(0f, 0f);
		_cursorClick.AddKey(0.5f, 1f);
		_cursorClick.AddKey(1f, 0f);
	}

	private void IsAbleToPlayYoutube() {
		if (BabySystem.BABY_IS_AND) {
			// Android enables YouTube only on channel A005, iOS for any language but zh, and other
			// platforms fall back to the video list.
			_isAbleToPlayYouTube = BabySystem.GetUmengChanel() == "A005";
		} else if (BabySystem.BABY_IS_IOS) {
			_isAbleToPlayYouTube = BabySystem.GetLanguage() != "zh";
		} else {
			_isAbleToPlayYouTube = false;
		}
	}

	private bool isHide() {
		return BabySystem.GetLanguage() == "zh";
	}
}
