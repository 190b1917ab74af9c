/*
 * A time of day as hour and minute; TotalMinutes counts from midnight, so 21:30 gives 21*60+30 =
 * 1290.
 */
using System;

namespace Talmenix.ParentCenter.Core{
	/// <summary>
	/// 一天中的时间（时、分）.
	/// </summary>
	[Serializable]
	public struct PCTime{
		public int Hour;
		public int Minute;

		public PCTime(int hour, int minute){
			Hour = hour;
			Minute = minute;
		}

		/// <summary>
		/// 从零点起的分钟数.
		/// </summary>
		public int TotalMinutes{
			get { return Hour * 60 + Minute; }
		}
	}
}
