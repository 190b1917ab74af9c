/*
 * Handles the base class's escape hook by matching the scene name; the three listed scenes, like
 * any other, return without action.
 */
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// 逃生点不带右滑进入第三方功能
/// </summary>
public class GoogleEscapeSimple : Talmenix.BabyModule.BabyEscapeInternationalBase
{
    static Dictionary<string,int> ne;

    protected override void OnEscape(string sceneName)
	{
		switch(sceneName)
		{
            case "花园场景" :
            case "甜品屋" :
            case "Loading" :
                break;
		}
	}
}
