using UnityEngine;

public class GiftBoxController : MonoBehaviour {

	public GameObject GiftBoxObj;
	private Animator animator;

	//单击礼物盒的次数
	private int clickTimes = 0;
	//animator中的参数名
	private readonly string clickTimesName = "click_times";

	// Use this for initialization
	void Start () {
		animator = GetComponent<Animator> ();
		EventTriggerListener.Get (GiftBoxObj).onClick = OnClickGift;
	}
	
	// Update is called once per frame
	void Update () {
		
	}

	public void OnClickGift(UnityEngine.EventSystems.PointerEventData eventData){
		DebugLogger.Log ("click gift box");
		clickTimes++;
		// The count is never reset here, so the Animator always receives the running total of
		// taps.
		animator.SetInteger(clickTimesName, clickTimes);
	}
}
