/*
 * Pauses or stops every AudioSource that is playing, optionally remembering them in a shared list,
 * and later unpauses the remembered ones. The list is cleared only when UnPauseAll is asked to
 * clear it.
 */
using System.Collections.Generic;
using UnityEngine;

namespace Talmenix.Framework {
	/// <summary>
	/// 全部音源的暂停与恢复
	/// </summary>
	public static class AudioHelper {
		private static readonly List<AudioSource> pausedSources = new List<AudioSource>();

		/// <summary>
		/// 暂停所有正在播放的音源.
		/// </summary>
		/// <param name="record">记住这些音源，供UnPauseAll恢复.</param>
		/// <param name="stop">停止而不是暂停.</param>
		public static void PauseAll(bool record, bool stop) {
			foreach (var source in Object.FindObjectsOfType<AudioSource>()) {
				if (!source.isPlaying) {
					continue;
				}
				if (stop) {
					source.Stop();
				} else {
					source.Pause();
				}
				if (record) {
					pausedSources.Add(source);
				}
			}
		}

		/// <summary>
		/// 恢复PauseAll记住的音源.
		/// </summary>
		/// <param name="clear">恢复后忘掉这些音源.</param>
		public static void UnPauseAll(bool clear) {
			foreach (var source in pausedSources) {
				// A remembered source destroyed since then compares equal to null under Unity's
				// rules and is skipped.
				if (source != null) {
					source.UnPause();
				}
			}
			if (clear) {
				pausedSources.Clear();
			}
		}
	}
}
