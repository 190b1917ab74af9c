/*
 * Shows recent debug messages as blue text over the screen's lower half. Instance finds an
 * existing component or adds one to a "_DataCollection" object, creating it if absent; Awake and
 * OnDestroy keep the static reference in step.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class WindowDebug : MonoBehaviour
{
	//顯示調試窗口信息
	private string m_debug;
	//調試窗口顯示的行數
	private static int m_count;

	private List<string> m_debugList;

	private static WindowDebug instance = null;

	public static WindowDebug Instance
	{
		get
		{
			if (instance == null)
			{
				instance = (WindowDebug)FindObjectOfType(typeof(WindowDebug));
				if (instance == null)
				{
					GameObject dataCollection = GameObject.Find("_DataCollection");
					if (dataCollection == null)
					{
						dataCollection = new GameObject("_DataCollection");
					}
					instance = dataCollection.AddComponent<WindowDebug>();
				}
			}

			return instance;
		}
	}

	private void Awake()
	{
		instance = this;
	}
	/// <summary>
	/// 寫調試信息
	/// </summary>
	/// <param name="s">string</param>
	public void WinDebug(string s)
	{
		if (m_debugList == null)
		{
			m_debugList = new List<string>();
		}
		// The check runs before adding, so at most 11 lines are kept: with 11 stored, the oldest
		// is dropped and the new one restores 11.
		if (m_debugList.Count > 10)
		{
			m_debugList.RemoveAt(0);
		}
		m_debugList.Add(s);
		// Rebuilds the whole text each call, oldest line first.
		m_debug = string.Empty;
		for (int i = 0; i < m_debugList.Count; i++)
		{
			m_debug += m_debugList[i] + "\n";
		}
	}
	/// <summary>
	/// 窗口化調試
	/// </summary>
	void OnGUI()
	{
		GUI.skin.label.fontSize = 30;
		GUI.skin.label.normal.textColor = Color.blue;
		GUI.skin.label.alignment = TextAnchor.LowerCenter;
		// For a 1000-pixel-high screen the box spans y 480 to 1005, with text anchored at its
		// bottom centre.
		GUI.Label(new Rect(0, Screen.height * 0.5f - 20, Screen.width, Screen.height * 0.5f + 25), m_debug);
	}

	private void OnDestroy()
	{
		instance = null;
	}
}
