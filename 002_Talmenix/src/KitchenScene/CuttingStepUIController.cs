/*
 * Drives the touch panels for the kitchen cutting steps. Each setup method shows one panel from
 * uiList, connects its BaseInputDetector to this class's pointer handlers and stores the callbacks
 * to fire. The guided cut lays a rotated hit strip along a line and reports success when a swipe
 * runs the same way. The drag, free cut and shred modes instead pass pointer positions or offsets
 * on, and each mode keeps its own pressed flag so that only a matched down, move and up sequence
 * is acted on.
 */
using System;
using System.Collections.Generic;
using BakingCommon;
using DG.Tweening;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

namespace KitchenScene
{
	public class CuttingStepUIController : Singleton<CuttingStepUIController> 
	{
		private Camera uiCamera;
		public List<RectTransform> uiList;
		public Transform cutLineEffect;
		private bool isCutlinePointerDown;
		private Vector2 cutlinePointerDownPosition;
		private float targetSlideAngle;
		private float cutlineWidth = 50;
		private Action cutlineSuccessCallBack;

		private bool isDraggingPointerDown;
		private Action<Vector2> DragAction;
		private Action<Vector2> DropAction;

		private bool isFreeCutDragging;
		private Action<Vector2, Vector2> cutAction;
		private Vector2 startPosition;
		private float freeCutDraggingFrameCount;

		private bool isDraggingShredder;
		private Vector2 pointerDownPosition;
		private ShredIngredientController shredController;

		protected override void Awake()
		{
			base.Awake();

			// Raises the strip width to a tenth of the screen width when that is larger, so a
			// 1080-pixel-wide screen gives 108 instead of 50; the following call with -1 then
			// hides every panel.
			cutlineWidth = Mathf.Max(cutlineWidth, Screen.width * 0.1f);
			SwitchUIList(-1);
			uiCamera = KitchenSceneUICameraController.Instance.uiCamera;
			cutLineEffect.gameObject.SetActive(false);
		}

		/// <summary>
		/// Activates only the panel at targetIndex and deactivates the rest; an index outside the
		/// list, such as -1, hides them all.
		/// </summary>
		public void SwitchUIList(int targetIndex)
		{
			for (var i = 0; i < this.uiList.Count; i++)
			{
				if (i == targetIndex)
				{
					this.uiList[i].gameObject.SetActive(true);
				}
				else
				{
					this.uiList[i].gameObject.SetActive(false);
				}
			}
		}

		/// <summary>
		/// Sets up the guided cut by showing panel 0 and converting both viewport points (0..1) to
		/// canvas units centred on the canvas middle; with a 1000x800 canvas, viewport (0.75, 0.5)
		/// becomes (250, 0).
		/// </summary>
		public void UpdateCutline(Vector2 tipViewportPositionOnScreen, Vector2 endViewportPositionOnScreen, Vector3 cutImageScale, Action successCallback)
		{
			this.SwitchUIList(0);
			cutlineSuccessCallBack = successCallback;
			var canvasSize = (BaseUICanvasController.CurrentCanvasController as KitchenSceneUICanvasController).canvasSize;
			var tipPosition = new Vector2((tipViewportPositionOnScreen.x - 0.5f) * canvasSize.x,
				(tipViewportPositionOnScreen.y - 0.5f) * canvasSize.y);
			var endPosition = new Vector2((endViewportPositionOnScreen.x - 0.5f) * canvasSize.x,
				(endViewportPositionOnScreen.y - 0.5f) * canvasSize.y);

			// The angle is the direction from end to tip, which OnCutlinePointerExit later
			// compares with the swipe.
			targetSlideAngle = CalculateAngleBasedOnTwoPoints(tipPosition, endPosition);
			var inputDetector = transform.Find("CutUI/InputDetector");
			// Rotating by angle minus 90 lines the strip's height axis up with the line, and the
			// height is set to the line's length, so the strip spans from tip to end.
			inputDetector.localEulerAngles = new Vector3(0, 0, targetSlideAngle - 90);
			(inputDetector as RectTransform).anchoredPosition = (tipPosition + endPosition) / 2;
			inputDetector.localScale = Vector3.one;
			(inputDetector as RectTransform).sizeDelta = new Vector2(cutlineWidth, (tipPosition - endPosition).magnitude);
			inputDetector.Find("Img").localScale = cutImageScale;
			// Dividing by the image scale keeps the arrow's overall scale at 0.5 whatever scale
			// the image is given.
			inputDetector.Find("Img/Arrow").localScale = new Vector3(0.5f / cutImageScale.x, 0.5f / cutImageScale.y,
				0.5f / cutImageScale.z);

			// Pointer enter and pointer down both start a swipe, and exit and up both finish one,
			// so a swipe ends on release or on leaving the strip.
			inputDetector.GetComponent<BaseInputDetector>().InitActions(OnCutlinePointerEnter, OnCutlinePointerExit,
				OnCutlinePointerEnter, OnCutlinePointerExit, OnCutlineDrag, null);
			isCutlinePointerDown = false;
		}

		public void RestartCutlineAnimation()
		{
			transform.Find("CutUI").GetChild(0).GetChild(0).GetComponent<CutlineController>().RestartCutlineAnimation();
		}

		public void OnCutlinePointerEnter(PointerEventData eventData)
		{
			if (!isCutlinePointerDown)
			{
				isCutlinePointerDown = true;
				cutlinePointerDownPosition = eventData.position;
				this.cutLineEffect.gameObject.SetActive(true);
			}
		}

		public void OnCutlinePointerExit(PointerEventData eventData)
		{
			if (isCutlinePointerDown)
			{
				isCutlinePointerDown = false;
				// The helper measures from the second point back to the first, so this angle
				// matches the end-to-tip target when the finger actually moved from tip towards
				// end.
				var upAngle = CalculateAngleBasedOnTwoPoints(cutlinePointerDownPosition, eventData.position);
				var angleGap = Mathf.Abs(targetSlideAngle - upAngle);
				// A swipe counts as a cut when its direction is within 30 degrees of the guide,
				// either way round the 0/360 seam (359 is 2 degrees from 1).
				if (angleGap < 30 || angleGap > 330)
				{
					// Hiding every panel before the callback stops the strip from taking more
					// input.
					SwitchUIList(-1);
					if (cutlineSuccessCallBack != null)
					{
						cutlineSuccessCallBack();
					}
				}

				this.cutLineEffect.gameObject.SetActive(false);
			}
		}

		public void OnCutlineDrag(PointerEventData eventData)
		{
		}

		/// <summary>
		/// Places the ChopCutUI strip like UpdateCutline, but scales screen pixels to canvas units
		/// from the bottom-left corner without centring, and neither switches panels nor connects
		/// input.
		/// </summary>
		public void UpdateChopCutline(Vector2 tipScreenPositionOnScreen, Vector2 endScreenPositionOnScreen,
			Vector3 cutImageScale)
		{
			var canvasSize = (BaseUICanvasController.CurrentCanvasController as KitchenSceneUICanvasController).canvasSize;
			var tipPosition = new Vector2(tipScreenPositionOnScreen.x / Screen.width * canvasSize.x,
				tipScreenPositionOnScreen.y / Screen.height * canvasSize.y);
			var endPosition = new Vector2(endScreenPositionOnScreen.x / Screen.width * canvasSize.x,
				endScreenPositionOnScreen.y / Screen.height * canvasSize.y);

			var angle = CalculateAngleBasedOnTwoPoints(tipPosition, endPosition);
			var inputDetector = transform.Find("ChopCutUI/InputDetector");
			inputDetector.localEulerAngles = new Vector3(0, 0, angle - 90);
			(inputDetector as RectTransform).anchoredPosition = (tipPosition + endPosition) / 2;
			inputDetector.localScale = Vector3.one;
			(inputDetector as RectTransform).sizeDelta = new Vector2(cutlineWidth, (tipPosition - endPosition).magnitude);
			inputDetector.Find("Img").localScale = cutImageScale;
			inputDetector.Find("Img/Arrow").localScale = new Vector3(0.5f / cutImageScale.x, 0.5f / cutImageScale.y,
				0.5f / cutImageScale.z);
		}

		/// <summary>
		/// Shows panel 2; while pressed, each move goes to drag, and release goes to drop, both
		/// called without null checks.
		/// </summary>
		public void TurnOnDragUI(Action<Vector2> drag, Action<Vector2> drop)
		{
			this.SwitchUIList(2);
			this.uiList[2].GetComponent<BaseInputDetector>().InitActions(null, null, OnDragPointerDown, OnDragPointerUp,
				OnDragSlide, null);
			isDraggingPointerDown = false;
			DragAction = drag;
			DropAction = drop;
		}

		public void OnDragPointerDown(PointerEventData eventData)
		{
			if (!isDraggingPointerDown)
			{
				isDraggingPointerDown = true;
			}
		}

		public void OnDragPointerUp(PointerEventData eventData)
		{
			if (isDraggingPointerDown)
			{
				isDraggingPointerDown = false;
				DropAction(eventData.position);
			}
		}

		public void OnDragSlide(PointerEventData eventData)
		{
			if (isDraggingPointerDown)
			{
				DragAction(eventData.position);
			}
		}

		/// <summary>
		/// Shows panel 3; on release, action receives the press and release positions in screen
		/// pixels.
		/// </summary>
		public void InitFreeCutUI(Action<Vector2, Vector2> action)
		{
			this.SwitchUIList(3);
			this.uiList[3].GetComponent<BaseInputDetector>().InitActions(null, null, OnFreeCutPointerDown,
				OnFreeCutPointerUp, OnFreeCutDrag, null);
			this.cutAction = action;
		}

		public void OnFreeCutPointerDown(PointerEventData eventData)
		{
			if (!isFreeCutDragging)
			{
				isFreeCutDragging = true;
				this.freeCutDraggingFrameCount = 0;
				this.startPosition = eventData.position;
				UpdateCuttingEffect(eventData.position);
				this.cutLineEffect.gameObject.SetActive(true);
			}
		}

		public void OnFreeCutPointerUp(PointerEventData eventData)
		{
			if (isFreeCutDragging)
			{
				isFreeCutDragging = false;
				if (cutAction != null)
				{
					DebugLogger.Log("OnFreeCutPointUp");
					cutAction(startPosition, eventData.position);
				}
				this.cutLineEffect.gameObject.SetActive(false);
			}
		}

		public void OnFreeCutDrag(PointerEventData eventData)
		{
			if (isFreeCutDragging)
			{
				freeCutDraggingFrameCount += 1;
				UpdateCuttingEffect(eventData.position);
			}
		}

		private void UpdateCuttingEffect(Vector3 screenPosition)
		{
			// Maps the screen position through the UI camera so the effect sits under the finger;
			// the event's Vector2 arrives with z set to 0.
			cutLineEffect.transform.position = uiCamera.ScreenToWorldPoint(screenPosition);
		}

		/// <summary>
		/// Shows panel 4; script must be set before any slide event arrives.
		/// </summary>
		public void ShredInit(ShredIngredientController script)
		{
			shredController = script;
			this.SwitchUIList(4);
			this.uiList[4].GetComponent<BaseInputDetector>().InitActions(null, null, OnShredPointerDownInputReceived,
				OnShredPointerUpInputReceived, OnShredSlideInputReceived, null);
		}

		public void OnShredPointerDownInputReceived(PointerEventData eventData)
		{
			if (!isDraggingShredder)
			{
				isDraggingShredder = true;
				pointerDownPosition = eventData.position;
			}
		}

		public void OnShredPointerUpInputReceived(PointerEventData eventData)
		{
			if (isDraggingShredder)
			{
				isDraggingShredder = false;
			}
		}

		public void OnShredSlideInputReceived(PointerEventData eventData)
		{
			if (isDraggingShredder)
			{
				// Sends the vertical offset from the press point as a fraction of screen height:
				// moving up 480 pixels on a 1920-pixel screen sends 0.25, and moving down sends a
				// negative value.
				shredController.UpdateShredderPosition((eventData.position.y - pointerDownPosition.y) / Screen.height);
			}
		}

		/// <summary>
		/// Returns the direction of the vector from end to start in degrees, with 0 pointing right
		/// and values increasing anticlockwise below 360. For start (0, 0) and end (10, 10) the
		/// vector is (-10, -10), giving 225. Equal points return 270.
		/// </summary>
		public float CalculateAngleBasedOnTwoPoints(Vector2 start, Vector2 end)
		{
			if (start.x == end.x)
			{
				if (start.y > end.y)
				{
					return 90;
				}
				else
				{
					return 270;
				}
				
			}

			if (start.y == end.y)
			{
				if (start.x > end.x)
				{
					return 0;
				}
				else
				{
					return 180;
				}
			}

			var radianAngle = Mathf.Atan((start.y - end.y) / (start.x - end.x));
			float angle = Mathf.Rad2Deg * radianAngle;
			// Atan only covers -90..90, so when start is left of end, 180 is added to reach the
			// opposite half; with start right of and below end, 360 is added.
			if ((start.y - end.y) > 0 && (start.x - end.x) < 0 || (start.y - end.y) < 0 && (start.x - end.x) < 0)
			{
				angle += 180;
			}
			else if (angle < 0)
			{
				angle += 360;
			}

			return angle;
		}
	}
}
