/*
 * A pooled runner for one coroutine: Run takes a fresh ID from a counter shared by all runners and
 * starts targetCoroutine, and IsRunning stays true until that finishes or Disable clears the
 * runner for reuse.
 */
using System.Collections;
using UnityEngine;

namespace Talmenix.Uno
{
	/// <summary>
	/// EasyCoroutine池中的一个协程执行者
	/// </summary>
	public class EasyCoroutineScript : MonoBehaviour
	{
		private static uint _lastID;

		public IEnumerator targetCoroutine;
		public object thisObject;

		public uint ID { get; private set; }

		public bool IsRunning { get; private set; }

		public void Run()
		{
			ID = ++_lastID;
			IsRunning = true;
			StartCoroutine(RunTarget());
		}

		private IEnumerator RunTarget()
		{
			yield return targetCoroutine;
			IsRunning = false;
		}

		public void Enable()
		{
			gameObject.SetActive(true);
		}

		public void Disable()
		{
			IsRunning = false;
			targetCoroutine = null;
			thisObject = null;
			gameObject.SetActive(false);
		}
	}
}
