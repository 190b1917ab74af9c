    /*
     * Forwards typed C# calls to a single Lua function held by this DelegateBridge, each method
     * with its own argument list and return type. Every method follows the same order. It locks
     * luaEnv.luaEnvLock, calls pcall_prepare to push the error handler (errorFuncRef) and the
     * function (luaReference), then pushes its parameters in declaration order. It then runs PCall
     * with a fixed argument and result count, converts any results found from errFunc + 1 upward
     * into C# values, and finally calls lua_settop to put the stack back where it was. All methods
     * share luaEnv.rawL, one Lua state, and luaEnv.translator, which converts objects, enums and
     * structs. Plain int, float and bool values bypass the translator and use direct LuaAPI calls.
     * Results must be read before the settop call, because settop pops them.
     */
    using System;
    using System.Collections.Generic;
    using XLua;
    using LuaAPI = XLua.LuaDLL.Lua;


namespace XLua {
    public partial class DelegateBridge : DelegateBridgeBase {
        /// <summary>
        /// Calls the Lua function with five arguments and discards its results. The int goes in as
        /// a Lua integer, the three objects through PushAny, and the bool as a Lua boolean, in that
        /// order.
        /// </summary>
        public void __Gen_Delegate_Imp539(int p0, object p1, object p2, object p3, bool p4) {
            // The lock keeps other threads off the single Lua state while its stack is being
            // changed. A C# lock is reentrant, so a Lua callback that reaches another method of
            // this class on the same thread does not block itself.
            lock (luaEnv.luaEnvLock) {
                System.IntPtr L = luaEnv.rawL;
                // pcall_prepare pushes the error handler and then the target function, and returns
                // the handler's stack index. The function therefore sits at errFunc + 1, and after
                // the call the first result takes that slot. Every argument push has to follow
                // this call so the arguments land above the function.
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                
                // The translator is needed here only for the three object arguments.
                ObjectTranslator translator_p = luaEnv.translator;
                LuaAPI.xlua_pushinteger(L, p0);
                // PushAny picks the Lua representation from the runtime type of the object, so p1
                // to p3 may hold values of any type, including null.
                translator_p.PushAny(L, p1);
                translator_p.PushAny(L, p2);
                translator_p.PushAny(L, p3);
                LuaAPI.lua_pushboolean(L, p4);
                
                // The 5 must match the number of values pushed after pcall_prepare. A result count
                // of 0 drops whatever the Lua function returns.
                PCall(L, 5, 0, errFunc);
                
                
                
                // Trace: with k values on the stack beforehand, the handler is at k + 1 (errFunc)
                // and the function is at k + 2. The five arguments fill k + 3 to k + 7. The call
                // consumes the function and its arguments, and settop to errFunc - 1 = k removes
                // the handler. If PCall leaves by an exception, this line is skipped, although the
                // lock is still released.
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Passes a LogSeverity and an object and returns nothing. The enum goes through the
        /// translator's typed Push overload instead of PushAny, because its static type is known.
        /// </summary>
        public void __Gen_Delegate_Imp540(LogSeverity p0, object p1) {
            lock (luaEnv.luaEnvLock) {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                
                ObjectTranslator translator_p = luaEnv.translator;
                translator_p.Push(L, p0);
                translator_p.PushAny(L, p1);
                
                // Two values were pushed, so the argument count is 2, and no results are kept.
                PCall(L, 2, 0, errFunc);
                
                
                
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Passes two objects and a Unity LogType. Lua receives them positionally, so the LogType
        /// is the function's third parameter.
        /// </summary>
        public void __Gen_Delegate_Imp541(object p0, object p1, UnityEngine.LogType p2) {
            lock (luaEnv.luaEnvLock) {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                
                ObjectTranslator translator_p = luaEnv.translator;
                translator_p.PushAny(L, p0);
                translator_p.PushAny(L, p1);
                translator_p.Push(L, p2);
                
                PCall(L, 3, 0, errFunc);
                
                
                
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Passes a bool followed by three objects, with no result. The bool is pushed directly as
        /// a Lua boolean before the translator pushes the objects.
        /// </summary>
        public void __Gen_Delegate_Imp542(bool p0, object p1, object p2, object p3) {
            lock (luaEnv.luaEnvLock) {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                
                ObjectTranslator translator_p = luaEnv.translator;
                LuaAPI.lua_pushboolean(L, p0);
                translator_p.PushAny(L, p1);
                translator_p.PushAny(L, p2);
                translator_p.PushAny(L, p3);
                
                PCall(L, 4, 0, errFunc);
                
                
                
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Same five-argument shape as __Gen_Delegate_Imp539, except that the first value is a
        /// LogSeverity pushed by the translator rather than a Lua integer.
        /// </summary>
        public void __Gen_Delegate_Imp543(LogSeverity p0, object p1, object p2, object p3, bool p4) {
            lock (luaEnv.luaEnvLock) {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                
                ObjectTranslator translator_p = luaEnv.translator;
                translator_p.Push(L, p0);
                translator_p.PushAny(L, p1);
                translator_p.PushAny(L, p2);
                translator_p.PushAny(L, p3);
                LuaAPI.lua_pushboolean(L, p4);
                
                PCall(L, 5, 0, errFunc);
                
                
                
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Passes one object and returns an array of BabyAdvertismentData converted from the Lua
        /// function's single result.
        /// </summary>
        public Talmenix.Product.BabyAdvertismentData[] __Gen_Delegate_Imp544(object p0) {
            lock (luaEnv.luaEnvLock) {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                
                ObjectTranslator translator_p = luaEnv.translator;
                translator_p.PushAny(L, p0);
                
                // Asking for exactly one result makes Lua pad a missing return value with nil and
                // drop any extras. Either way, errFunc + 1 holds exactly one value to convert.
                PCall(L, 1, 1, errFunc);
                
                
                // GetObject converts the value at errFunc + 1 toward the requested array type and
                // the cast applies the result. This read comes before settop, since settop pops
                // that slot.
                Talmenix.Product.BabyAdvertismentData[] __gen_ret = (Talmenix.Product.BabyAdvertismentData[])translator_p.GetObject(L, errFunc + 1, typeof(Talmenix.Product.BabyAdvertismentData[]));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes one object and returns a List of BabyAdvertismentData, read from the single
        /// result with the same GetObject-and-cast step.
        /// </summary>
        public System.Collections.Generic.List<Talmenix.Product.BabyAdvertismentData> __Gen_Delegate_Imp545(object p0) {
            lock (luaEnv.luaEnvLock) {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                
                ObjectTranslator translator_p = luaEnv.translator;
                translator_p.PushAny(L, p0);
                
                PCall(L, 1, 1, errFunc);
                
                
                System.Collections.Generic.List<Talmenix.Product.BabyAdvertismentData> __gen_ret = (System.Collections.Generic.List<Talmenix.Product.BabyAdvertismentData>)translator_p.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<Talmenix.Product.BabyAdvertismentData>));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes one object and returns a ResFactor. The result is filled through the translator's
        /// out-parameter Get overload rather than GetObject plus a cast.
        /// </summary>
        public SnakeUnity.BBSpecial.BezierCurveSpecial.ResFactor __Gen_Delegate_Imp546(object p0) {
            lock (luaEnv.luaEnvLock) {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                
                ObjectTranslator translator_p = luaEnv.translator;
                translator_p.PushAny(L, p0);
                
                PCall(L, 1, 1, errFunc);
                // Get writes the converted Lua value straight into __gen_ret. It sits between
                // PCall and settop because the result exists on the stack only during that window.
                SnakeUnity.BBSpecial.BezierCurveSpecial.ResFactor __gen_ret;translator_p.Get(L, errFunc + 1, out __gen_ret);
                
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes an object and a ResFactor and returns nothing. The ResFactor goes through the
        /// typed Push overload, which matches the Get overload used for ResFactor results.
        /// </summary>
        public void __Gen_Delegate_Imp547(object p0, SnakeUnity.BBSpecial.BezierCurveSpecial.ResFactor p1) {
            lock (luaEnv.luaEnvLock) {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                
                ObjectTranslator translator_p = luaEnv.translator;
                translator_p.PushAny(L, p0);
                translator_p.Push(L, p1);
                
                PCall(L, 2, 0, errFunc);
                
                
                
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Passes an object and an int and returns a BezierCurveNode converted from the single
        /// result.
        /// </summary>
        public SnakeUnity.BBSpecial.BezierCurveSpecial.BezierCurveNode __Gen_Delegate_Imp548(object p0, int p1) {
            lock (luaEnv.luaEnvLock) {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                
                ObjectTranslator translator_p = luaEnv.translator;
                translator_p.PushAny(L, p0);
                LuaAPI.xlua_pushinteger(L, p1);
                
                // Two arguments, one result expected at errFunc + 1.
                PCall(L, 2, 1, errFunc);
                
                
                SnakeUnity.BBSpecial.BezierCurveSpecial.BezierCurveNode __gen_ret = (SnakeUnity.BBSpecial.BezierCurveSpecial.BezierCurveNode)translator_p.GetObject(L, errFunc + 1, typeof(SnakeUnity.BBSpecial.BezierCurveSpecial.BezierCurveNode));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes an object and a ResFactor and returns the Lua result as a float.
        /// </summary>
        public float __Gen_Delegate_Imp549(object p0, SnakeUnity.BBSpecial.BezierCurveSpecial.ResFactor p1) {
            lock (luaEnv.luaEnvLock) {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                
                ObjectTranslator translator_p = luaEnv.translator;
                translator_p.PushAny(L, p0);
                translator_p.Push(L, p1);
                
                PCall(L, 2, 1, errFunc);
                
                
                // lua_tonumber yields a double, and Lua returns 0 for a value that is neither a
                // number nor a numeric string. The cast to float then rounds. For example, a Lua
                // 0.1 comes back as the nearest float, 0.100000001.
                float __gen_ret = (float)LuaAPI.lua_tonumber(L, errFunc + 1);
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes an object and a float and returns a Vector3 filled through the translator's Get
        /// overload.
        /// </summary>
        public UnityEngine.Vector3 __Gen_Delegate_Imp550(object p0, float p1) {
            lock (luaEnv.luaEnvLock) {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                
                ObjectTranslator translator_p = luaEnv.translator;
                translator_p.PushAny(L, p0);
                // lua_pushnumber takes a double, so the float widens exactly and Lua receives the
                // same value.
                LuaAPI.lua_pushnumber(L, p1);
                
                PCall(L, 2, 1, errFunc);
                UnityEngine.Vector3 __gen_ret;translator_p.Get(L, errFunc + 1, out __gen_ret);
                
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes two objects and returns a BezierCurveNode converted from the single result.
        /// </summary>
        public SnakeUnity.BBSpecial.BezierCurveSpecial.BezierCurveNode __Gen_Delegate_Imp551(object p0, object p1) {
            lock (luaEnv.luaEnvLock) {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                
                ObjectTranslator translator_p = luaEnv.translator;
                translator_p.PushAny(L, p0);
                translator_p.PushAny(L, p1);
                
                PCall(L, 2, 1, errFunc);
                
                
                SnakeUnity.BBSpecial.BezierCurveSpecial.BezierCurveNode __gen_ret = (SnakeUnity.BBSpecial.BezierCurveSpecial.BezierCurveNode)translator_p.GetObject(L, errFunc + 1, typeof(SnakeUnity.BBSpecial.BezierCurveSpecial.BezierCurveNode));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes one object and returns a Matrix4x4, read through the out-parameter Get overload
        /// before the stack is reset.
        /// </summary>
        public UnityEngine.Matrix4x4 __Gen_Delegate_Imp552(object p0) {
            lock (luaEnv.luaEnvLock) {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                
                ObjectTranslator translator_p = luaEnv.translator;
                translator_p.PushAny(L, p0);
                
                PCall(L, 1, 1, errFunc);
                UnityEngine.Matrix4x4 __gen_ret;translator_p.Get(L, errFunc + 1, out __gen_ret);
                
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes an object and a Vector3 and returns a Vector3, so the struct crosses the boundary
        /// both ways.
        /// </summary>
        public UnityEngine.Vector3 __Gen_Delegate_Imp553(object p0, UnityEngine.Vector3 p1) {
            lock (luaEnv.luaEnvLock) {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                
                ObjectTranslator translator_p = luaEnv.translator;
                translator_p.PushAny(L, p0);
                // The Vector3 argument uses the translator's dedicated Vector3 push, while the
                // result below comes back through the matching Get overload.
                translator_p.PushUnityEngineVector3(L, p1);
                
                PCall(L, 2, 1, errFunc);
                UnityEngine.Vector3 __gen_ret;translator_p.Get(L, errFunc + 1, out __gen_ret);
                
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Numbers only, so no translator is fetched. p0 and p3 go in as Lua numbers and p1 and p2
        /// as Lua integers, and the single result is read back as a float.
        /// </summary>
        public float __Gen_Delegate_Imp554(float p0, int p1, int p2, float p3) {
            lock (luaEnv.luaEnvLock) {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                
                
                LuaAPI.lua_pushnumber(L, p0);
                LuaAPI.xlua_pushinteger(L, p1);
                LuaAPI.xlua_pushinteger(L, p2);
                LuaAPI.lua_pushnumber(L, p3);
                
                PCall(L, 4, 1, errFunc);
                
                
                // As with any float result, a non-numeric Lua value becomes 0 and a double is
                // rounded to float precision.
                float __gen_ret = (float)LuaAPI.lua_tonumber(L, errFunc + 1);
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes two objects and a ResFactor and returns a float. The argument count of 3 matches
        /// the two PushAny calls plus one typed Push.
        /// </summary>
        public float __Gen_Delegate_Imp555(object p0, object p1, SnakeUnity.BBSpecial.BezierCurveSpecial.ResFactor p2) {
            lock (luaEnv.luaEnvLock) {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                
                ObjectTranslator translator_p = luaEnv.translator;
                translator_p.PushAny(L, p0);
                translator_p.PushAny(L, p1);
                translator_p.Push(L, p2);
                
                PCall(L, 3, 1, errFunc);
                
                
                float __gen_ret = (float)LuaAPI.lua_tonumber(L, errFunc + 1);
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes an object and two ints and returns the Lua result as an int.
        /// </summary>
        public int __Gen_Delegate_Imp556(object p0, int p1, int p2) {
            lock (luaEnv.luaEnvLock) {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                
                
                ObjectTranslator translator_p = luaEnv.translator;
                translator_p.PushAny(L, p0);
                LuaAPI.xlua_pushinteger(L, p1);
                LuaAPI.xlua_pushinteger(L, p2);
                
                PCall(L, 3, 1, errFunc);
                
                
                // xlua_tointeger reads the result slot as an int. It runs before settop, which
                // would otherwise pop the value.
                int __gen_ret = LuaAPI.xlua_tointeger(L, errFunc + 1);
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        public UnityEngine.Vector3 __Gen_Delegate_Imp557(object p0, int p1, float p2) {
            lock (luaEnv.luaEnvLock) {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                
                ObjectTranslator translator_p = luaEnv.translator;
                translator_p.PushAny(L, p0);
                LuaAPI.xlua_pushinteger(L, p1);
                LuaAPI.lua_pushnumber(L, p2);
                
                PCall(L, 3, 1, errFunc);
                UnityEngine.Vector3 __gen_ret;translator_p.Get(L, errFunc + 1, out __gen_ret);
                
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Two ints in and one int out, all through direct LuaAPI calls, so the translator is never
        /// needed.
        /// </summary>
        public int __Gen_Delegate_Imp558(int p0, int p1) {
            lock (luaEnv.luaEnvLock) {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                
                
                LuaAPI.xlua_pushinteger(L, p0);
                LuaAPI.xlua_pushinteger(L, p1);
                
                PCall(L, 2, 1, errFunc);
                
                
                int __gen_ret = LuaAPI.xlua_tointeger(L, errFunc + 1);
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes two objects and a bool and returns a List of Notifier.Item converted from the
        /// single result.
        /// </summary>
        public System.Collections.Generic.List<SnakeUnity.Event.Notifier.Item> __Gen_Delegate_Imp559(object p0, object p1, bool p2) {
            lock (luaEnv.luaEnvLock) {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                
                ObjectTranslator translator_p = luaEnv.translator;
                translator_p.PushAny(L, p0);
                translator_p.PushAny(L, p1);
                LuaAPI.lua_pushboolean(L, p2);
                
                PCall(L, 3, 1, errFunc);
                
                
                System.Collections.Generic.List<SnakeUnity.Event.Notifier.Item> __gen_ret = (System.Collections.Generic.List<SnakeUnity.Event.Notifier.Item>)translator_p.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<SnakeUnity.Event.Notifier.Item>));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes one object and returns a List of Notifier.Item, using the same one-result
        /// conversion.
        /// </summary>
        public System.Collections.Generic.List<SnakeUnity.Event.Notifier.Item> __Gen_Delegate_Imp560(object p0) {
            lock (luaEnv.luaEnvLock) {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                
                ObjectTranslator translator_p = luaEnv.translator;
                translator_p.PushAny(L, p0);
                
                PCall(L, 1, 1, errFunc);
                
                
                System.Collections.Generic.List<SnakeUnity.Event.Notifier.Item> __gen_ret = (System.Collections.Generic.List<SnakeUnity.Event.Notifier.Item>)translator_p.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<SnakeUnity.Event.Notifier.Item>));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes two objects and a bool and returns the Lua result as a C# string.
        /// </summary>
        public string __Gen_Delegate_Imp561(object p0, object p1, bool p2) {
            lock (luaEnv.luaEnvLock) {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                
                ObjectTranslator translator_p = luaEnv.translator;
                translator_p.PushAny(L, p0);
                translator_p.PushAny(L, p1);
                LuaAPI.lua_pushboolean(L, p2);
                
                PCall(L, 3, 1, errFunc);
                
                
                // lua_tostring reads the result slot. Under Lua's rules, a number result is
                // converted to its text form. The string is taken before settop discards the slot.
                string __gen_ret = LuaAPI.lua_tostring(L, errFunc + 1);
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes two objects. The Lua function's first return value becomes the bool result and
        /// its second becomes the out BBJsonObject.
        /// </summary>
        public bool __Gen_Delegate_Imp562(object p0, object p1, out Talmenix.Uno.BBJsonObject p2) {
            lock (luaEnv.luaEnvLock) {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                
                ObjectTranslator translator_p = luaEnv.translator;
                translator_p.PushAny(L, p0);
                translator_p.PushAny(L, p1);
                
                // With two results requested, the first return value lands at errFunc + 1 and the
                // second at errFunc + 2. If the Lua function returns fewer, the gaps are filled
                // with nil.
                PCall(L, 2, 2, errFunc);
                
                
                // p2 is assigned from the second result on every path that returns normally, which
                // C# requires for an out parameter.
                p2 = (Talmenix.Uno.BBJsonObject)translator_p.GetObject(L, errFunc + 2, typeof(Talmenix.Uno.BBJsonObject));
                // lua_toboolean counts only nil and false as false. A Lua return of 0 or an empty
                // string therefore gives true, and a function that returns nothing gives false.
                bool __gen_ret = LuaAPI.lua_toboolean(L, errFunc + 1);
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Six arguments with mixed kinds: an object, a bool, three objects and an int, pushed in
        /// exactly that order. No result is kept.
        /// </summary>
        public void __Gen_Delegate_Imp563(object p0, bool p1, object p2, object p3, object p4, int p5) {
            lock (luaEnv.luaEnvLock) {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                
                ObjectTranslator translator_p = luaEnv.translator;
                translator_p.PushAny(L, p0);
                LuaAPI.lua_pushboolean(L, p1);
                translator_p.PushAny(L, p2);
                translator_p.PushAny(L, p3);
                translator_p.PushAny(L, p4);
                LuaAPI.xlua_pushinteger(L, p5);
                
                // The count 6 matches the six pushes above. A mismatch would shift which stack
                // values Lua treats as the function and its arguments.
                PCall(L, 6, 0, errFunc);
                
                
                
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Four ints are passed as Lua integers with no result, so no translator is fetched.
        /// </summary>
        public void __Gen_Delegate_Imp564(int p0, int p1, int p2, int p3) {
            lock (luaEnv.luaEnvLock) {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                
                
                LuaAPI.xlua_pushinteger(L, p0);
                LuaAPI.xlua_pushinteger(L, p1);
                LuaAPI.xlua_pushinteger(L, p2);
                LuaAPI.xlua_pushinteger(L, p3);
                
                PCall(L, 4, 0, errFunc);
                
                
                
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Passes an ADType enum through the translator and returns the Lua result as a string.
        /// </summary>
        public string __Gen_Delegate_Imp565(Talmenix.Product.ADType p0) {
            lock (luaEnv.luaEnvLock) {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                
                ObjectTranslator translator_p = luaEnv.translator;
                translator_p.Push(L, p0);
                
                PCall(L, 1, 1, errFunc);
                
                
                string __gen_ret = LuaAPI.lua_tostring(L, errFunc + 1);
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes an ADType enum and returns a bool. Only a nil or false result maps to false.
        /// </summary>
        public bool __Gen_Delegate_Imp566(Talmenix.Product.ADType p0) {
            lock (luaEnv.luaEnvLock) {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                
                ObjectTranslator translator_p = luaEnv.translator;
                translator_p.Push(L, p0);
                
                PCall(L, 1, 1, errFunc);
                
                
                bool __gen_ret = LuaAPI.lua_toboolean(L, errFunc + 1);
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes an int followed by four objects and returns nothing.
        /// </summary>
        public void __Gen_Delegate_Imp567(int p0, object p1, object p2, object p3, object p4) {
            lock (luaEnv.luaEnvLock) {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                
                ObjectTranslator translator_p = luaEnv.translator;
                LuaAPI.xlua_pushinteger(L, p0);
                translator_p.PushAny(L, p1);
                translator_p.PushAny(L, p2);
                translator_p.PushAny(L, p3);
                translator_p.PushAny(L, p4);
                
                PCall(L, 5, 0, errFunc);
                
                
                
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Passes six arguments with the int in fifth position. It is pushed directly as a Lua
        /// integer between the PushAny calls, keeping the declared order.
        /// </summary>
        public void __Gen_Delegate_Imp568(object p0, object p1, object p2, object p3, int p4, object p5) {
            lock (luaEnv.luaEnvLock) {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                
                ObjectTranslator translator_p = luaEnv.translator;
                translator_p.PushAny(L, p0);
                translator_p.PushAny(L, p1);
                translator_p.PushAny(L, p2);
                translator_p.PushAny(L, p3);
                LuaAPI.xlua_pushinteger(L, p4);
                translator_p.PushAny(L, p5);
                
                PCall(L, 6, 0, errFunc);
                
                
                
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Passes a VerifyType enum and an object and returns nothing.
        /// </summary>
        public void __Gen_Delegate_Imp569(Talmenix.Product.VerifyType p0, object p1) {
            lock (luaEnv.luaEnvLock) {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                
                ObjectTranslator translator_p = luaEnv.translator;
                translator_p.Push(L, p0);
                translator_p.PushAny(L, p1);
                
                PCall(L, 2, 0, errFunc);
                
                
                
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Takes no arguments. After pcall_prepare's two pushes, the function is called with zero
        /// arguments and its single result is read as an int.
        /// </summary>
        public int __Gen_Delegate_Imp570() {
            lock (luaEnv.luaEnvLock) {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                
                
                
                
                // Zero arguments. The function sits directly at errFunc + 1, and its first return
                // value replaces it there.
                PCall(L, 0, 1, errFunc);
                
                
                int __gen_ret = LuaAPI.xlua_tointeger(L, errFunc + 1);
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes two objects and returns a List of object converted from the single result.
        /// </summary>
        public System.Collections.Generic.List<object> __Gen_Delegate_Imp571(object p0, object p1) {
            lock (luaEnv.luaEnvLock) {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                
                ObjectTranslator translator_p = luaEnv.translator;
                translator_p.PushAny(L, p0);
                translator_p.PushAny(L, p1);
                
                PCall(L, 2, 1, errFunc);
                
                
                System.Collections.Generic.List<object> __gen_ret = (System.Collections.Generic.List<object>)translator_p.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<object>));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Takes no arguments and returns a ShowNativeAD built from the single Lua result.
        /// </summary>
        public Talmenix.Product.ShowNativeAD __Gen_Delegate_Imp572() {
            lock (luaEnv.luaEnvLock) {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                
                // The translator is fetched even though nothing is pushed, because GetObject needs
                // it to convert the result.
                ObjectTranslator translator_p = luaEnv.translator;
                
                PCall(L, 0, 1, errFunc);
                
                
                Talmenix.Product.ShowNativeAD __gen_ret = (Talmenix.Product.ShowNativeAD)translator_p.GetObject(L, errFunc + 1, typeof(Talmenix.Product.ShowNativeAD));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Takes no arguments and returns an array of GoodData converted from the single Lua
        /// result.
        /// </summary>
        public Talmenix.Product.GoodData[] __Gen_Delegate_Imp573() {
            lock (luaEnv.luaEnvLock) {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                
                ObjectTranslator translator_p = luaEnv.translator;
                
                PCall(L, 0, 1, errFunc);
                
                
                Talmenix.Product.GoodData[] __gen_ret = (Talmenix.Product.GoodData[])translator_p.GetObject(L, errFunc + 1, typeof(Talmenix.Product.GoodData[]));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes two objects, a float and an object, with no result. The float is pushed directly
        /// as a Lua number in third position.
        /// </summary>
        public void __Gen_Delegate_Imp574(object p0, object p1, float p2, object p3) {
            lock (luaEnv.luaEnvLock) {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                
                ObjectTranslator translator_p = luaEnv.translator;
                translator_p.PushAny(L, p0);
                translator_p.PushAny(L, p1);
                LuaAPI.lua_pushnumber(L, p2);
                translator_p.PushAny(L, p3);
                
                PCall(L, 4, 0, errFunc);
                
                
                
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Passes a Platform enum and an object and returns nothing.
        /// </summary>
        public void __Gen_Delegate_Imp575(Talmenix.Product.Social.Platform p0, object p1) {
            lock (luaEnv.luaEnvLock) {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                
                ObjectTranslator translator_p = luaEnv.translator;
                translator_p.Push(L, p0);
                translator_p.PushAny(L, p1);
                
                PCall(L, 2, 0, errFunc);
                
                
                
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Passes a Platform enum, an int and an object, with no result. The int is pushed directly
        /// as a Lua integer between the two translator pushes.
        /// </summary>
        public void __Gen_Delegate_Imp576(Talmenix.Product.Social.Platform p0, int p1, object p2) {
            lock (luaEnv.luaEnvLock) {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                
                ObjectTranslator translator_p = luaEnv.translator;
                translator_p.Push(L, p0);
                LuaAPI.xlua_pushinteger(L, p1);
                translator_p.PushAny(L, p2);
                
                PCall(L, 3, 0, errFunc);
                
                
                
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Passes a Platform enum followed by five objects, six arguments in all, and returns
        /// nothing.
        /// </summary>
        public void __Gen_Delegate_Imp577(Talmenix.Product.Social.Platform p0, object p1, object p2, object p3, object p4, object p5) {
            lock (luaEnv.luaEnvLock) {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                
                ObjectTranslator translator_p = luaEnv.translator;
                translator_p.Push(L, p0);
                translator_p.PushAny(L, p1);
                translator_p.PushAny(L, p2);
                translator_p.PushAny(L, p3);
                translator_p.PushAny(L, p4);
                translator_p.PushAny(L, p5);
                
                PCall(L, 6, 0, errFunc);
                
                
                
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Passes a Platform enum and returns a bool, where any Lua value other than nil or false
        /// counts as true.
        /// </summary>
        public bool __Gen_Delegate_Imp578(Talmenix.Product.Social.Platform p0) {
            lock (luaEnv.luaEnvLock) {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                
                ObjectTranslator translator_p = luaEnv.translator;
                translator_p.Push(L, p0);
                
                PCall(L, 1, 1, errFunc);
                
                
                bool __gen_ret = LuaAPI.lua_toboolean(L, errFunc + 1);
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes a Platform enum, an int and two objects, with no result.
        /// </summary>
        public void __Gen_Delegate_Imp579(Talmenix.Product.Social.Platform p0, int p1, object p2, object p3) {
            lock (luaEnv.luaEnvLock) {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                
                ObjectTranslator translator_p = luaEnv.translator;
                translator_p.Push(L, p0);
                LuaAPI.xlua_pushinteger(L, p1);
                translator_p.PushAny(L, p2);
                translator_p.PushAny(L, p3);
                
                PCall(L, 4, 0, errFunc);
                
                
                
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Passes a Unity Scene struct through the translator's typed Push and returns the Lua
        /// result as a string.
        /// </summary>
        public string __Gen_Delegate_Imp580(UnityEngine.SceneManagement.Scene p0) {
            lock (luaEnv.luaEnvLock) {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                
                ObjectTranslator translator_p = luaEnv.translator;
                translator_p.Push(L, p0);
                
                PCall(L, 1, 1, errFunc);
                
                
                string __gen_ret = LuaAPI.lua_tostring(L, errFunc + 1);
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes one object and returns a BusTrain Data value converted from the single result.
        /// </summary>
        public Talmenix.Product.BusTrain.Data __Gen_Delegate_Imp581(object p0) {
            lock (luaEnv.luaEnvLock) {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                
                ObjectTranslator translator_p = luaEnv.translator;
                translator_p.PushAny(L, p0);
                
                PCall(L, 1, 1, errFunc);
                
                
                Talmenix.Product.BusTrain.Data __gen_ret = (Talmenix.Product.BusTrain.Data)translator_p.GetObject(L, errFunc + 1, typeof(Talmenix.Product.BusTrain.Data));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes two objects and an AudioPlayMode enum and returns an AudioData converted from the
        /// single result.
        /// </summary>
        public Talmenix.Uno.AudioData __Gen_Delegate_Imp582(object p0, object p1, Talmenix.Uno.AudioPlayMode p2) {
            lock (luaEnv.luaEnvLock) {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                
                ObjectTranslator translator_p = luaEnv.translator;
                translator_p.PushAny(L, p0);
                translator_p.PushAny(L, p1);
                translator_p.Push(L, p2);
                
                PCall(L, 3, 1, errFunc);
                
                
                Talmenix.Uno.AudioData __gen_ret = (Talmenix.Uno.AudioData)translator_p.GetObject(L, errFunc + 1, typeof(Talmenix.Uno.AudioData));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes one object and returns a Notifier converted from the single result. As in every
        /// method here, the read happens before the stack is reset to errFunc - 1.
        /// </summary>
        public SnakeUnity.Event.Notifier __Gen_Delegate_Imp583(object p0) {
            lock (luaEnv.luaEnvLock) {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                
                ObjectTranslator translator_p = luaEnv.translator;
                translator_p.PushAny(L, p0);
                
                PCall(L, 1, 1, errFunc);
                
                
                SnakeUnity.Event.Notifier __gen_ret = (SnakeUnity.Event.Notifier)translator_p.GetObject(L, errFunc + 1, typeof(SnakeUnity.Event.Notifier));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
    }
}
