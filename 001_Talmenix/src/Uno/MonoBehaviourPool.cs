/*
 * Pools components of type T, each on its own child GameObject of the parent. Get reuses a free
 * item or creates one, then runs onGet. Set runs onSet, then keeps the item unless maxSize items
 * are already free, in which case its GameObject is destroyed.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Talmenix.Uno
{
	/// <summary>
	/// 组件对象池，每个组件挂在parent下的一个子GameObject上
	/// </summary>
	public class MonoBehaviourPool<T> where T : MonoBehaviour
	{
		private readonly GameObject _parent;
		private readonly Action<T> _onSet;
		private readonly Action<T> _onGet;
		private readonly int _maxSize;
		private readonly Stack<T> _free = new Stack<T>();

		public MonoBehaviourPool(GameObject parent, Action<T> onSet, Action<T> onGet, int initSize, int maxSize)
		{
			_parent = parent;
			_onSet = onSet;
			_onGet = onGet;
			_maxSize = maxSize;
			// Prefilled items go through Set, so onSet runs on each of them and at most maxSize
			// are kept.
			for (int i = 0; i < initSize; i++)
			{
				Set(Create());
			}
		}

		public T Get()
		{
			var item = _free.Count > 0 ? _free.Pop() : Create();
			_onGet(item);
			return item;
		}

		/// <summary>
		/// 放回池中，超过最大数量时销毁
		/// </summary>
		public void Set(T item)
		{
			_onSet(item);
			if (_free.Count >= _maxSize)
			{
				UnityEngine.Object.Destroy(item.gameObject);
				return;
			}
			_free.Push(item);
		}

		private T Create()
		{
			var go = new GameObject(typeof(T).Name);
			go.transform.SetParent(_parent.transform, false);
			return go.AddComponent<T>();
		}
	}
}
