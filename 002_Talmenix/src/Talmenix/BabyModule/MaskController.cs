/*
 * Shows a full-screen parental gate that persists across scenes, keeping a single static instance.
 * Show creates that instance from the "MaskCanvas" resource on first use. It then arms the
 * long-press handler and fills the prompt for the current language. When there is no network, the
 * mask shows a connect prompt and a no-network lock sprite. Otherwise it shows a hold-to-enter
 * prompt and the normal lock.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;
using DG.Tweening;
using UnityEngine.Events;

namespace Talmenix.BabyModule
{
    public class MaskController : MonoBehaviour
    {
        public static MaskController instance;
        public Transform maskTransform;
        public Text maskText;
        public LongPressHandler longPressHandler;
        /// <summary>
        /// Static hook raised through ShowMaskCallBack when the long-press handler calls back.
        /// Callers assign it before Show.
        /// </summary>
        public static UnityAction ShowMaskBack;

        /// <summary>
        /// Both tables are keyed by the code BabySystem.GetLanguage returns. The bus table has no
        /// "ar" entry, while the network table does.
        /// </summary>
        Dictionary<string, string> busPromptInternationDic;//校车的提示语
        Dictionary<string, string> wifiPromptInternationDic;



        void Awake()
        {
            instance = this;

            busPromptInternationDic = new Dictionary<string, string>();
            busPromptInternationDic.Add("zh", "为了确保您是家长，\n请 <b>长按三秒</b> 进入");
            busPromptInternationDic.Add("zht", "為了確保您是家長，\n請 <b>長按三秒</b> 進入");
            busPromptInternationDic.Add("ja", "ご保護者であることを確認するために、   <color=#ff0000ff>３秒</color> 長押し続けてください。");
            busPromptInternationDic.Add("en", "To ensure your parental guidance, please hold the icon for <b>3 seconds</b> to enter!");
            busPromptInternationDic.Add("fr", "Pour accéder au mode parental, maintenez appuyé <b>3 secondes</b>");
            busPromptInternationDic.Add("ko", "부모님 확인 패턴,<b>3초</b> 동안 길게 눌러주세요.");
            busPromptInternationDic.Add("ru", "Для входа в режим родительского управления, нажмите и удерживайте кнопку <b>3</b> секунды!");
            busPromptInternationDic.Add("pt", "Para aceder ao modo parental, mantenha primido por <b>3</b> segundos");
            busPromptInternationDic.Add("es", "Para acceder al modo de control parental por favor mantenga pulsado durante <b>tres</b> segundos.");

            wifiPromptInternationDic = new Dictionary<string, string>();
            wifiPromptInternationDic.Add("zh", "请连接您的网络");
            wifiPromptInternationDic.Add("zht", "請連接您的網絡");
            wifiPromptInternationDic.Add("ja", "インターネットに接続してください。");
            wifiPromptInternationDic.Add("en", "Please\u00A0connect\u00A0your\u00A0network");
            wifiPromptInternationDic.Add("fr", "Merci de vous connecter à Internet");
            wifiPromptInternationDic.Add("ko", "네트워크에 연결해주세요");
            wifiPromptInternationDic.Add("ru", "Подключите вашу сеть");
            wifiPromptInternationDic.Add("pt", "Não\u00A0está\u00A0conectado\u00A0à\u00A0Internet");
            wifiPromptInternationDic.Add("ar", "الرجاء الإتصال بالشبكه");
            wifiPromptInternationDic.Add("es", "Por favor conéctese a la red");

            

            // Keeps the mask across scene loads, so the static instance stays valid and Show
            // reuses it instead of instantiating again.
            DontDestroyOnLoad(this.gameObject);
        }

        public static void Show()
        {
            if (instance == null)
            {
                GameObject _prefab = Resources.Load<GameObject>("MaskCanvas");
                // Show relies on the copy's Awake assigning instance during Instantiate. The next
                // line dereferences it without another check.
                Instantiate(_prefab);
            }
            instance.gameObject.SetActive(true);
            // The handler receives the instance callback, which forwards to whatever ShowMaskBack
            // holds at call time.
            instance.longPressHandler.Show(instance.ShowMaskCallBack);
            instance.ShowMask();
        }
        private void ShowMaskCallBack()
        {
            // ShowMaskBack may have no subscriber, so it is checked before being called.
            if (ShowMaskBack != null)
            {
                ShowMaskBack();
            }
        }

        private void ShowMask()
        {
            maskTransform.gameObject.SetActive(true);
            string _lang = BabySystem.GetLanguage();
            // If the language is missing from the table, TryGetValue fails and maskText keeps
            // whatever text it last showed.
            string _promptText = string.Empty;
            if (BabySystem.internetReachability == NetworkReachability.NotReachable)
            {
                if (wifiPromptInternationDic.TryGetValue(_lang, out _promptText))
                {
                    maskText.text = _promptText;
                }
                // Only zh, zht and en are centred. Alignment is set only in this branch, so the
                // reachable branch keeps whatever alignment was last applied.
                maskText.alignment = _lang == "zh" || _lang == "zht" || _lang == "en" ? TextAnchor.MiddleCenter : TextAnchor.MiddleLeft;
                // For Arabic the text is hidden and the prebuilt "网络" child is shown in its place.
                // Every other language uses maskText, with both children hidden.
                if (BabySystem.GetLanguage() == "ar")
                {
                    maskText.gameObject.SetActive(false);
                    maskTransform.FindChild("3秒").gameObject.SetActive(false);
                    maskTransform.FindChild("网络").gameObject.SetActive(true);
                }
                else
                {
                    maskText.gameObject.SetActive(true);
                    maskTransform.FindChild("3秒").gameObject.SetActive(false);
                    maskTransform.FindChild("网络").gameObject.SetActive(false);
                }
                // The lock sprite sits under this object's "Mask/Lock" path and is swapped on
                // every call, so it always matches the current reachability.
                transform.FindChild("Mask/Lock").GetComponent<Image>().sprite = Resources.Load<Sprite>("Bus/talmenix_web_no_network");
            }
            else
            {
                if (busPromptInternationDic.TryGetValue(_lang, out _promptText))
                {
                    maskText.text = _promptText;
                }
                // Arabic has no bus prompt entry, so the text stays stale but hidden, and the "3秒"
                // child is shown instead.
                if (BabySystem.GetLanguage() == "ar")
                {
                    maskText.gameObject.SetActive(false);
                    maskTransform.FindChild("网络").gameObject.SetActive(false);
                    maskTransform.FindChild("3秒").gameObject.SetActive(true);
                }
                else
                {
                    maskText.gameObject.SetActive(true);
                    maskTransform.FindChild("网络").gameObject.SetActive(false);
                    maskTransform.FindChild("3秒").gameObject.SetActive(false);
                }
                transform.FindChild("Mask/Lock").GetComponent<Image>().sprite = Resources.Load<Sprite>("Bus/icon_lock");
            }
        }

        /// <summary>
        /// Calling Hide before any Show does nothing, because there is no instance yet.
        /// </summary>
        public static void Hide()
        {
            if (instance != null)
            {
                instance.gameObject.SetActive(false);
            }
        }
    }
}
