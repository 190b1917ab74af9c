/*
 * Runs coroutines for objects that are not MonoBehaviours through a persistent singleton that
 * hands out pooled EasyCoroutineScript components. StartCoroutine takes a script from the pool,
 * gives it the coroutine and its owner, runs it and tracks it in _items. The two StopCoroutine
 * overloads and Update return scripts to the pool when they are stopped by owner or ID, have
 * finished, or their owner is gone.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

namespace Talmenix.Uno
{
	/// <summary>
	/// 一个非常简单的协程类
	/// 这个类的目的就是，当某些类是MonoBehaviour的子类时，
	/// 可以通过MonoBehaviour.StartCoroutine()方法调用协程，
	/// 而在另外一些非MonoBehaviour子类中，无法直接调用协程，
	/// 此时使用EasyCoroutine类来调用协程
	/// </summary>
	public class EasyCoroutine : LazyMonoSingleton<EasyCoroutine>
	{
		#region Methods
		protected override void OnAwake()
		{
			_pool = new MonoBehaviourPool<EasyCoroutineScript>(gameObject, s => { s.Disable(); }, s => { s.Enable(); }, 10, 20);
			gameObject.name = "[EasyCoroutine]";
			// Keeps the tracked coroutines alive across scene loads.
			DontDestroyOnLoad(gameObject);
		}

		public uint StartCoroutine(object thisObj, IEnumerator coroutine)
		{
			if (thisObj == null)
			{
				Debug.LogError("thisObj不能为空");
				// Returns 0 instead of an ID when no owner is given.
				return 0;
			}

			var script = _pool.Get();
			script.targetCoroutine = coroutine;
			script.thisObject = thisObj;
			script.Run();
			_items.Add(script);
			return script.ID;
		}

		/// <summary>
		/// 停止协程
		/// </summary>
		public void StopCoroutine(object thisObject)
		{
			var index = _items.Count;
			// Walks backwards so RemoveAt does not shift unvisited entries, which lets every match
			// be removed in one pass.
			while (index-- > 0)
			{
				if (_items[index].thisObject == thisObject)
				{
					var script = _items[index];

					_items.RemoveAt(index);
					_pool.Set(script);
				}
			}
		}

		/// <summary>
		/// 停止协程
		/// </summary>
		public void StopCoroutine(uint id)
		{
			var index = _items.Count;
			while (index-- > 0)
			{
				if (_items[index].ID == id)
				{
					var script = _items[index];
					_items.RemoveAt(index);
					_pool.Set(script);
				}
			}
		}


		public void Update()
		{
			var index = _items.Count;
			while (index-- > 0)
			{
				//移除引用已经丢失的协程，针对那些拥有EasyCoroutine对象的类已经被销毁的情况
				if (_items[index].thisObject == null || (_items[index].thisObject is UnityEngine.Object && (_items[index].thisObject as UnityEngine.Object) == null))
				{
					// The cast check catches destroyed Unity owners, which compare equal to null
					// without being C# null.
					var script = _items[index];
					_items.RemoveAt(index);
					_pool.Set(script);
					continue;
				}

				// Recycles scripts whose coroutine has finished.
				if (!_items[index].IsRunning)
				{
					var script = _items[index];
					_items.RemoveAt(index);
					_pool.Set(script);
				}
			}
		}
		#endregion

		#region Constructors
		public EasyCoroutine()
		{
			_items = new List<EasyCoroutineScript>();
		}
		#endregion

		#region Fields
		private List<EasyCoroutineScript> _items;
		private MonoBehaviourPool<EasyCoroutineScript> _pool;
		#endregion
	}
}
