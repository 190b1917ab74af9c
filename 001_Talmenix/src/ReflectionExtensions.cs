/*
 * Extension methods that reach members of an object or type through reflection, whether or not
 * they are public. Reflection() wraps any object in a ReflectionExtensionsObject. The Invoke,
 * field and property helpers then read its Target. When Target is itself a Type, they look up
 * members on that type and call methods with a null instance; otherwise they use the object's
 * runtime type. The generic overloads delegate to the object-returning ones and turn a null result
 * into default(T). InvokeConstructor builds instances through instance constructors of any access
 * level.
 */
using System;
using System.Reflection;
using System.Linq;
using System.Diagnostics;

namespace Talmenix
{
    public static class ReflectionExtensions
    {
        public static T InvokeConstructor<T>(this Type type, Type[] paramTypes = null, object[] paramValues = null)
        {
            return (T)type.InvokeConstructor(paramTypes, paramValues);
        }

        public static object InvokeConstructor(this Type type, Type[] paramTypes = null, object[] paramValues = null)
        {
            // If either array is null, both are replaced with empty arrays, so the parameterless
            // constructor is selected; an array passed without its partner is dropped.
            if (paramTypes == null || paramValues == null)
            {
                paramTypes = new Type[] { };
                paramValues = new object[] { };
            }

            // NonPublic together with Instance lets private and protected constructors match the
            // given parameter types.
            var ci = type.GetConstructor(
                                BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance,
                                null, paramTypes, null);

            return ci.Invoke(paramValues);
        }

        public static ReflectionExtensionsObject Reflection(this object o)
        {
            return new ReflectionExtensionsObject(o);
        }

        public class ReflectionExtensionsObject
        {
            public ReflectionExtensionsObject(object obj)
            {
                Target = obj;
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public object Target {get; private set;}
        }

        public static T Invoke<T>(this ReflectionExtensionsObject o, string methodName, params object[] args)
        {
            object result = o.Invoke(methodName, args);
            // A null result is returned as default(T) instead of being cast, because unboxing null
            // to a value-type T would throw.
            if (result != null)
            {
                return (T)result;
            }

            return default(T);
        }

        public static T Invoke<T>(this ReflectionExtensionsObject o, string methodName, Type[] types, params object[] args)
        {
            object result = o.Invoke(methodName, types, args);
            if (result != null)
            {
                return (T)result;
            }

            return default(T);
        }

        public static object Invoke(this ReflectionExtensionsObject o, string methodName, params object[] args)
        {
            // Parameter types come from the runtime types of the arguments, and a null argument
            // gives a null entry. For example, args (5, null) give types {Int32, null}, which
            // makes the typed overload fall back to lookup by name.
            Type[] types = new Type[args.Length];
            for (int i = 0; i < args.Length; i++)
            {
                types[i] = args[i] == null ? null : args[i].GetType();
            }

            return Invoke(Reflection(o.Target), methodName, types, args);
        }

        private static bool IsNullType(Type item)
        {
            return item == null;
        }

        public static object Invoke(this ReflectionExtensionsObject o, string methodName, Type[] types, params object[] args)
        {
            // A Type target means its own members are searched, not those of System.Type.
            Type targetType = o.Target is Type ? (Type)o.Target : o.Target.GetType();
            MethodInfo mi = null;

            Predicate<Type> test = IsNullType;
            // FindIndex returns -1 only when no entry is null, so the signature-based lookup is
            // tried only when every parameter type is known.
            if (Array.FindIndex(types, test) == -1)
            {
                mi = targetType.GetMethod(methodName, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static, null, CallingConventions.Any, types, null);
            }
            // The fallback matches by name alone; if the name is overloaded, GetMethod throws
            // AmbiguousMatchException.
            if (mi == null)
                mi = targetType.GetMethod(methodName, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static);
            // Static calls on a Type target pass null as the instance.
            if (o.Target is Type)
            {
                return mi.Invoke(null, args);
            }
            else
            {
                return mi.Invoke(o.Target, args);
            }
        }

        public static T GetFieldValue<T>(this ReflectionExtensionsObject o, string name)
        {
            object result = o.GetFieldValue(name);
            if (result != null)
            {
                return (T)result;
            }
            return default(T);
        }

        public static object GetFieldValue(this ReflectionExtensionsObject reo, string name)
        {
            object obj = reo.Target;
            Type targetType = obj is Type ? (Type)obj : obj.GetType();
            FieldInfo fi = targetType.GetField(name, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static);
            // A missing field also yields null, so callers cannot tell it apart from a field
            // holding null.
            return fi != null ? fi.GetValue(obj) : null;
        }

        public static void SetFieldValue(this ReflectionExtensionsObject reo, string name, object value)
        {
            object obj = reo.Target;
            Type targetType = obj is Type ? (Type)obj : obj.GetType();
            FieldInfo fi = targetType.GetField(name, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static);
            // Setting a field that does not exist is silently ignored.
            if (fi != null)
                fi.SetValue(obj, value);
        }

        public static T GetPropertyValue<T>(this ReflectionExtensionsObject o, string name)
        {
            object result = o.GetPropertyValue(name);
            if (result != null)
            {
                return (T)result;
            }
            return default(T);
        }

        public static object GetPropertyValue(this ReflectionExtensionsObject reo, string name)
        {
            object obj = reo.Target;
            Type targetType = obj is Type ? (Type)obj : obj.GetType();
            PropertyInfo pi = targetType.GetProperty(name, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static);
            // A missing property yields null, the same as a property whose value is null.
            return pi != null ? pi.GetValue(obj, null) : null;
        }

        public static void SetPropertyValue(this ReflectionExtensionsObject reo, string name, object value)
        {
            object obj = reo.Target;
            Type targetType = obj is Type ? (Type)obj : obj.GetType();
            PropertyInfo pi = targetType.GetProperty(name, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static);
            // Setting a property that does not exist is silently ignored.
            if (pi != null)
                pi.SetValue(obj, value, null);
        }
    }
}
