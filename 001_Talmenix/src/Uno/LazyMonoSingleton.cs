/*
 * A base for self-creating singletons: when none is set, Instance makes a GameObject named after T
 * and adds the component, and Awake records the instance before calling OnAwake.
 */
using UnityEngine;

namespace Talmenix.Uno
{
	/// <summary>
	/// 第一次使用时自动创建GameObject和组件的单例
	/// </summary>
	public class LazyMonoSingleton<T> : MonoBehaviour where T : LazyMonoSingleton<T>
	{
		private static T _instance;

		public static T Instance
		{
			get
			{
				if (_instance == null)
				{
					_instance = new GameObject(typeof(T).Name).AddComponent<T>();
				}
				return _instance;
			}
		}

		protected void Awake()
		{
			_instance = (T)this;
			OnAwake();
		}

		protected virtual void OnAwake()
		{
		}
	}
}
