/*
 * Adds Lua-callable helpers to Unity components: a RectTransform lookup, searches that skip the
 * caller's own GameObject and look only under its children, and a reflection copy of one
 * component's values onto another of the same type. Both searches walk the direct children in
 * order and hand each subtree to Unity's GetComponent(s)InChildren.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;
using XLua;

namespace Talmenix
{
    /// <summary>
    /// Component自动扩展类
    /// </summary>
    public static class ComponentExtension
    {
        /// <summary>
        /// 获取对象RectTransform组件
        /// </summary>
        /// <param name="monoBehaviour"></param>
        /// <returns></returns>
        [XLua.LuaCallCSharp]
        public static RectTransform GetRectTransform( this Component monoBehaviour )
        {
            // The as cast yields null when the transform is a plain Transform rather than a
            // RectTransform.
            return monoBehaviour.transform as RectTransform;
        }

        /// <summary>
        /// 查找组件迭代第一级子级
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="component"></param>
        /// <param name="includeInactive"></param>
        /// <returns></returns>
        [XLua.LuaCallCSharp]
        public static T GetComponentOnlyInChildren<T>( this Component component, bool includeInactive = false )
        {
            // Only direct children are enumerated, but each child's search also covers that child
            // and its descendants, so the first match in child order wins.
            foreach ( Transform child in component.transform ) {
                var t = child.GetComponentInChildren<T>( includeInactive );
                if ( t != null ) return t;
            }

            return default( T );
        }

        /// <summary>
        /// 查找符合条件的所有组件上包括子级
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="component"></param>
        /// <param name="includeInactive"></param>
        /// <returns></returns>
        [XLua.LuaCallCSharp]
        public static T[] GetComponentsOnlyInChildren<T>( this Component component, bool includeInactive = false )
        {
            List<T> ls = new List<T>();
            foreach ( Transform child in component.transform ) {
                var t = child.GetComponentsInChildren<T>( includeInactive );
                if ( t != null ) {
                    ls.AddRange( t );
                }
            }

            // An empty result gives null rather than an empty array, so callers must check for
            // null.
            if ( ls.Count == 0 )
                return null;
            return ls.ToArray();
        }

        /// <summary>
        /// 获取到GameObject The game object that this component is attached to的相同组件copy
        /// </summary>
        /// <param name="component"></param>
        /// <param name="other"></param>
        /// <returns></returns>
        [XLua.LuaCallCSharp]
        public static Component GetCopyOf( this Component component, Component other )
        {
            // With either argument null nothing is copied and the first argument comes back as is,
            // while a differing runtime type returns null.
            if ( component == null || other == null )
                return component;
            Type type = component.GetType();
            if ( type != other.GetType() ) return null; // type mis-match
            // DeclaredOnly restricts copying to public members declared on the exact runtime type,
            // so inherited members are left untouched.
            BindingFlags flags = BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly;
            var props = type.GetProperties( flags );
            foreach ( var prop in props ) {
                if ( prop.CanWrite ) {
                    try {
                        // A setter that throws is skipped and the loop continues, but the field
                        // copies below are not guarded.
                        prop.SetValue( component, prop.GetValue( other, null ), null );
                    }
                    //不进行关闭报错处理，因为有的类复制还是报错
                    catch {

                    }
                }
            }
            var fields = type.GetFields( flags );
            foreach ( var field in fields ) {
                field.SetValue( component, field.GetValue( other ) );
            }
            return component;
        }
    }

}
