/*
 * A lazily created object kept across scene loads, holding two image widgets loaded from Resources
 * under ParentCenter/: a rest page, hidden at first, and an entry, shown at first. ShowRestPage
 * and HideRestPage toggle the rest page, and HideEntry goes through Instance, so it creates the
 * object when needed.
 */
using UnityEngine;
using UnityEngine.UI;

namespace Talmenix.ParentCenter{
	/// <summary>
	/// 家长中心: 休息页面和入口, 跨场景保留.
	/// </summary>
	public class ParentCenter : MonoBehaviour{
		private static ParentCenter instance;
		private GameObject restPage;
		private GameObject entry;

		public static ParentCenter Instance{
			get{
				if (instance == null){
					instance = new GameObject("ParentCenter").AddComponent<ParentCenter>();
					DontDestroyOnLoad(instance.gameObject);
				}
				return instance;
			}
		}

		/// <summary>
		/// Awake runs inside AddComponent, so both widgets exist by the time Instance returns.
		/// </summary>
		void Awake(){
			restPage = CreateWidget("RestPage", false);
			entry = CreateWidget("Entry", true);
		}

		private GameObject CreateWidget(string widgetName, bool active){
			var widget = new GameObject(widgetName);
			widget.transform.SetParent(transform, false);
			widget.AddComponent<Image>().sprite = Resources.Load<Sprite>("ParentCenter/" + widgetName);
			widget.SetActive(active);
			return widget;
		}

		public void ShowRestPage(){
			Debug.Log("ParentCenter: rest page shown");
			restPage.SetActive(true);
		}

		public void HideRestPage(){
			Debug.Log("ParentCenter: rest page hidden");
			restPage.SetActive(false);
		}

		public static void HideEntry(){
			Instance.entry.SetActive(false);
		}
	}
}
