/*
 * Runs the play, rest and sleep states from a coroutine that Begin starts under a private owner
 * key, so calling Begin again stops the previous loop. InitTimer must run first, because Begin and
 * the loop call the stored predicate and callbacks. On each frame the loop checks sleep first: bed
 * time, when the predicate allows sleep, overrides play and rest, and leaving bed time ends sleep
 * and resets play time. Outside sleep, play time and then rest time count up, and each switch
 * calls the begin or end callback.
 */
using System;
using System.Collections;
using Talmenix.ParentCenter.Core;
using Talmenix.Uno;
using UnityEngine;

namespace Talmenix.ParentCenter{
	/// <summary>
	/// 家长中心的防沉迷计时器: 玩够PlayTime秒后休息RestTime秒; 在睡觉时间段内为睡觉.
	/// 计的是真实时间(休息时Time.timeScale为0), 由EasyCoroutine驱动.
	/// </summary>
	public static class ParentCenterTimer{
		/// <summary>
		/// 每次可以玩的时间(秒).
		/// </summary>
		public static float PlayTime = 20 * 60;

		/// <summary>
		/// 每次休息的时间(秒).
		/// </summary>
		public static float RestTime = 5 * 60;

		/// <summary>
		/// 睡觉时间段的开始与结束(可跨过零点).
		/// </summary>
		public static PCTime SleepBegin = new PCTime(21, 0);
		public static PCTime SleepEnd = new PCTime(7, 0);

		private static readonly object owner = new object();
		private static Action<RestType> onRestBegin;
		private static Action<RestType> onRestEnd;
		private static IsAbleRestAction isAbleRest;
		private static float playedTime;
		private static float restedTime;
		private static bool resting;
		private static bool sleeping;

		public static void InitTimer(Action<RestType> restBegin, Action<RestType> restEnd, IsAbleRestAction ableRest){
			onRestBegin = restBegin;
			onRestEnd = restEnd;
			isAbleRest = ableRest;
		}

		/// <summary>
		/// 从零开始计时; 若此刻在睡觉时间段内则直接为睡觉(不回调, 由调用者查询IsSleeping).
		/// </summary>
		public static void Begin(){
			EasyCoroutine.Instance.StopCoroutine(owner);
			playedTime = 0;
			restedTime = 0;
			resting = false;
			sleeping = IsBedTime() && isAbleRest(RestType.Sleep);
			EasyCoroutine.Instance.StartCoroutine(owner, Count());
			Debug.Log("ParentCenterTimer begin: play " + PlayTime + "s, rest " + RestTime + "s");
		}

		public static bool IsResting(){
			return resting;
		}

		public static bool IsSleeping(){
			return sleeping;
		}

		private static bool IsBedTime(){
			var clock = DateTime.Now;
			var now = clock.Hour * 60 + clock.Minute;
			// A range within one day, such as 13:00 to 15:00, needs begin <= now < end; a range
			// across midnight, such as the default 21:00 to 7:00, needs now >= 1260 or now < 420.
			if (SleepBegin.TotalMinutes <= SleepEnd.TotalMinutes){
				return now >= SleepBegin.TotalMinutes && now < SleepEnd.TotalMinutes;
			}
			return now >= SleepBegin.TotalMinutes || now < SleepEnd.TotalMinutes;
		}

		private static IEnumerator Count(){
			while (true){
				yield return null;
				bool bedTime = IsBedTime();
				if (sleeping){
					if (!bedTime){
						sleeping = false;
						playedTime = 0;
						onRestEnd(RestType.Sleep);
					}
				} else if (bedTime && isAbleRest(RestType.Sleep)){
					sleeping = true;
					resting = false;
					onRestBegin(RestType.Sleep);
				} else if (resting){
					restedTime += Time.unscaledDeltaTime;
					if (restedTime >= RestTime){
						resting = false;
						playedTime = 0;
						onRestEnd(RestType.Rest);
					}
				} else{
					playedTime += Time.unscaledDeltaTime;
					// When the predicate refuses rest, play time keeps growing and the predicate
					// is asked again on every frame.
					if (playedTime >= PlayTime && isAbleRest(RestType.Rest)){
						resting = true;
						restedTime = 0;
						onRestBegin(RestType.Rest);
					}
				}
			}
		}
	}
}
