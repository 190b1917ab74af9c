/*
 * Lets a Lua function be called through C# delegate signatures. Each public method is the body for
 * one delegate shape: it turns its C# arguments into Lua values, calls the Lua function held by
 * luaReference in a protected call, and converts at most one result back. Every method runs the
 * same steps while holding luaEnv.luaEnvLock. First pcall_prepare places the error handler and the
 * target function on the shared Lua stack and returns the handler's index. Then the arguments are
 * pushed left to right and PCall runs the function with an explicit argument and result count. Any
 * result is read from the slot just above the handler, and lua_settop drops the stack back to its
 * depth on entry. The index returned by pcall_prepare anchors both the result read and the
 * cleanup, so nothing may be pushed onto the stack before that call.
 */
using System.Collections.Generic;
using LuaAPI = XLua.LuaDLL.Lua;


namespace XLua
{
    public partial class DelegateBridge : DelegateBridgeBase
    {
        
        /// <summary>
        /// Pushes two objects and an int as three Lua arguments and asks PCall for no results, so
        /// any values the Lua function returns are dropped. For example, with a stack depth of 4 on
        /// entry, the handler lands at 5 and the function at 6, the arguments fill 7 to 9, and
        /// lua_settop(L, 4) afterwards restores the original depth.
        /// </summary>
        public void __Gen_Delegate_Imp54(object p0, object p1, int p2)
        {
            // The lock covers the whole sequence from prepare to cleanup. The stack indices
            // computed here are only valid while no other thread pushes onto or pops from the same
            // Lua state.
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                // __gen_error is the stack index of the error handler, and the function to call
                // sits directly above it. This is why single results are read at __gen_error + 1
                // and cleanup sets the top to __gen_error - 1.
                int __gen_error = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                
                // The translator turns C# values that have no plain Lua equivalent into Lua
                // values. Primitive arguments bypass it and use the LuaAPI push calls directly.
                ObjectTranslator __gen_translator = luaEnv.translator;
                // PushAny takes a value whose static type is object, so the translator must choose
                // the Lua representation from the value itself.
                __gen_translator.PushAny(L, p0);
                __gen_translator.PushAny(L, p1);
                // The int is pushed with xlua_pushinteger, so Lua receives an integer value rather
                // than a floating-point number.
                LuaAPI.xlua_pushinteger(L, p2);
                
                // The 3 must equal the number of values pushed after pcall_prepare, because PCall
                // treats that many values above the function as its arguments. A mismatch would
                // shift the function and argument slots.
                PCall(L, 3, 0, __gen_error);
                // Setting the top to one below the handler removes the handler together with
                // anything still above it. The stack therefore ends at its entry depth, and
                // repeated delegate calls do not make it grow.
                LuaAPI.lua_settop(L, __gen_error - 1);
            }
        }
        
        /// <summary>
        /// Same shape as the previous method with the middle argument changed: one object then two
        /// ints, three arguments, no result.
        /// </summary>
        public void __Gen_Delegate_Imp55(object p0, int p1, int p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int __gen_error = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                
                ObjectTranslator __gen_translator = luaEnv.translator;
                __gen_translator.PushAny(L, p0);
                LuaAPI.xlua_pushinteger(L, p1);
                LuaAPI.xlua_pushinteger(L, p2);
                
                PCall(L, 3, 0, __gen_error);
                LuaAPI.lua_settop(L, __gen_error - 1);
            }
        }
        
        /// <summary>
        /// Passes one object and asks for exactly one result, which is read back as a byte array.
        /// Because the result count is fixed at 1, the slot at __gen_error + 1 is where the
        /// function's first return value ends up.
        /// </summary>
        public byte[] __Gen_Delegate_Imp56(object p0)
        {
            byte[] __gen_ret;
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int __gen_error = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                
                ObjectTranslator __gen_translator = luaEnv.translator;
                __gen_translator.PushAny(L, p0);
                
                // One argument and one result. The result replaces the function in its slot above
                // the handler.
                PCall(L, 1, 1, __gen_error);
                
                // The result has to be read before lua_settop below, because resetting the top
                // discards the slot that holds it.
                __gen_ret = LuaAPI.lua_tobytes(L, __gen_error + 1);
                LuaAPI.lua_settop(L, __gen_error - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes one object and converts the single result to a RectTransform through the
        /// translator's type-directed GetObject.
        /// </summary>
        public UnityEngine.RectTransform __Gen_Delegate_Imp57(object p0)
        {
            UnityEngine.RectTransform __gen_ret;
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int __gen_error = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                
                ObjectTranslator __gen_translator = luaEnv.translator;
                __gen_translator.PushAny(L, p0);
                
                PCall(L, 1, 1, __gen_error);
                
                // The explicit cast passes null through unchanged. It throws InvalidCastException
                // if GetObject returns a non-null object that is not a RectTransform.
                __gen_ret = (UnityEngine.RectTransform)__gen_translator.GetObject(L, __gen_error + 1, typeof(UnityEngine.RectTransform));
                LuaAPI.lua_settop(L, __gen_error - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes two objects and converts the single result to a Component. The cast follows the
        /// same rule as the other typed results: null passes, and an incompatible non-null object
        /// throws.
        /// </summary>
        public UnityEngine.Component __Gen_Delegate_Imp58(object p0, object p1)
        {
            UnityEngine.Component __gen_ret;
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int __gen_error = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                
                ObjectTranslator __gen_translator = luaEnv.translator;
                __gen_translator.PushAny(L, p0);
                __gen_translator.PushAny(L, p1);
                
                // Two arguments and one result, read at the slot just above the handler.
                PCall(L, 2, 1, __gen_error);
                
                __gen_ret = (UnityEngine.Component)__gen_translator.GetObject(L, __gen_error + 1, typeof(UnityEngine.Component));
                LuaAPI.lua_settop(L, __gen_error - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Five arguments in declaration order: a Vector3, a Color, two floats and a bool, with no
        /// result.
        /// </summary>
        public void __Gen_Delegate_Imp59(UnityEngine.Vector3 p0, UnityEngine.Color p1, float p2, float p3, bool p4)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int __gen_error = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                
                ObjectTranslator __gen_translator = luaEnv.translator;
                // Vector3 and Color have dedicated push helpers on the translator rather than
                // going through PushAny.
                __gen_translator.PushUnityEngineVector3(L, p0);
                __gen_translator.PushUnityEngineColor(L, p1);
                // Floats are pushed as Lua numbers directly, without the translator.
                LuaAPI.lua_pushnumber(L, p2);
                LuaAPI.lua_pushnumber(L, p3);
                // The bool becomes a Lua boolean.
                LuaAPI.lua_pushboolean(L, p4);
                
                // Five pushes above, so five arguments.
                PCall(L, 5, 0, __gen_error);
                LuaAPI.lua_settop(L, __gen_error - 1);
            }
        }
        
        /// <summary>
        /// Vector3, two floats and a bool: four arguments, no result.
        /// </summary>
        public void __Gen_Delegate_Imp60(UnityEngine.Vector3 p0, float p1, float p2, bool p3)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int __gen_error = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                
                ObjectTranslator __gen_translator = luaEnv.translator;
                __gen_translator.PushUnityEngineVector3(L, p0);
                LuaAPI.lua_pushnumber(L, p1);
                LuaAPI.lua_pushnumber(L, p2);
                LuaAPI.lua_pushboolean(L, p3);
                
                // Four values pushed, four arguments.
                PCall(L, 4, 0, __gen_error);
                LuaAPI.lua_settop(L, __gen_error - 1);
            }
        }
        
        /// <summary>
        /// Bounds, Color, float and bool: four arguments, no result.
        /// </summary>
        public void __Gen_Delegate_Imp61(UnityEngine.Bounds p0, UnityEngine.Color p1, float p2, bool p3)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int __gen_error = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                
                ObjectTranslator __gen_translator = luaEnv.translator;
                // Bounds uses its own dedicated translator helper, like Vector3 and Color.
                __gen_translator.PushUnityEngineBounds(L, p0);
                __gen_translator.PushUnityEngineColor(L, p1);
                LuaAPI.lua_pushnumber(L, p2);
                LuaAPI.lua_pushboolean(L, p3);
                
                // Four values pushed, four arguments.
                PCall(L, 4, 0, __gen_error);
                LuaAPI.lua_settop(L, __gen_error - 1);
            }
        }
        
        /// <summary>
        /// Bounds, float and bool: three arguments, no result.
        /// </summary>
        public void __Gen_Delegate_Imp62(UnityEngine.Bounds p0, float p1, bool p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int __gen_error = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                
                ObjectTranslator __gen_translator = luaEnv.translator;
                __gen_translator.PushUnityEngineBounds(L, p0);
                LuaAPI.lua_pushnumber(L, p1);
                LuaAPI.lua_pushboolean(L, p2);
                
                // Three values pushed, three arguments.
                PCall(L, 3, 0, __gen_error);
                LuaAPI.lua_settop(L, __gen_error - 1);
            }
        }
        
        /// <summary>
        /// Six arguments: an object, a Vector3, a Color, a second Vector3, a float and a bool, with
        /// no result.
        /// </summary>
        public void __Gen_Delegate_Imp63(object p0, UnityEngine.Vector3 p1, UnityEngine.Color p2, UnityEngine.Vector3 p3, float p4, bool p5)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int __gen_error = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                
                ObjectTranslator __gen_translator = luaEnv.translator;
                // The object goes through PushAny while the value-type arguments after it use
                // their dedicated helpers. Each still takes its own stack slot in declaration
                // order.
                __gen_translator.PushAny(L, p0);
                __gen_translator.PushUnityEngineVector3(L, p1);
                __gen_translator.PushUnityEngineColor(L, p2);
                __gen_translator.PushUnityEngineVector3(L, p3);
                LuaAPI.lua_pushnumber(L, p4);
                LuaAPI.lua_pushboolean(L, p5);
                
                // Six values pushed, six arguments.
                PCall(L, 6, 0, __gen_error);
                LuaAPI.lua_settop(L, __gen_error - 1);
            }
        }
        
        /// <summary>
        /// Object, two Vector3 values, a float and a bool: five arguments, no result.
        /// </summary>
        public void __Gen_Delegate_Imp64(object p0, UnityEngine.Vector3 p1, UnityEngine.Vector3 p2, float p3, bool p4)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int __gen_error = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                
                ObjectTranslator __gen_translator = luaEnv.translator;
                __gen_translator.PushAny(L, p0);
                __gen_translator.PushUnityEngineVector3(L, p1);
                __gen_translator.PushUnityEngineVector3(L, p2);
                LuaAPI.lua_pushnumber(L, p3);
                LuaAPI.lua_pushboolean(L, p4);
                
                // Five values pushed, five arguments.
                PCall(L, 5, 0, __gen_error);
                LuaAPI.lua_settop(L, __gen_error - 1);
            }
        }
        
        /// <summary>
        /// Same order as the object-led six-argument variant above, but it starts with a Matrix4x4
        /// instead of an object: six arguments, no result.
        /// </summary>
        public void __Gen_Delegate_Imp65(UnityEngine.Matrix4x4 p0, UnityEngine.Vector3 p1, UnityEngine.Color p2, UnityEngine.Vector3 p3, float p4, bool p5)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int __gen_error = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                
                ObjectTranslator __gen_translator = luaEnv.translator;
                // Matrix4x4 has no dedicated helper in these methods, so it goes through the
                // translator's general Push overload.
                __gen_translator.Push(L, p0);
                __gen_translator.PushUnityEngineVector3(L, p1);
                __gen_translator.PushUnityEngineColor(L, p2);
                __gen_translator.PushUnityEngineVector3(L, p3);
                LuaAPI.lua_pushnumber(L, p4);
                LuaAPI.lua_pushboolean(L, p5);
                
                // Six values pushed, six arguments.
                PCall(L, 6, 0, __gen_error);
                LuaAPI.lua_settop(L, __gen_error - 1);
            }
        }
        
        /// <summary>
        /// Matrix4x4, two Vector3 values, a float and a bool: five arguments, no result.
        /// </summary>
        public void __Gen_Delegate_Imp66(UnityEngine.Matrix4x4 p0, UnityEngine.Vector3 p1, UnityEngine.Vector3 p2, float p3, bool p4)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int __gen_error = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                
                ObjectTranslator __gen_translator = luaEnv.translator;
                // The Matrix4x4 again goes through the general Push.
                __gen_translator.Push(L, p0);
                __gen_translator.PushUnityEngineVector3(L, p1);
                __gen_translator.PushUnityEngineVector3(L, p2);
                LuaAPI.lua_pushnumber(L, p3);
                LuaAPI.lua_pushboolean(L, p4);
                
                // Five values pushed, five arguments.
                PCall(L, 5, 0, __gen_error);
                LuaAPI.lua_settop(L, __gen_error - 1);
            }
        }
        
        /// <summary>
        /// Two Vector3 values, a Color, two floats and a bool: six arguments, no result.
        /// </summary>
        public void __Gen_Delegate_Imp67(UnityEngine.Vector3 p0, UnityEngine.Vector3 p1, UnityEngine.Color p2, float p3, float p4, bool p5)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int __gen_error = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                
                ObjectTranslator __gen_translator = luaEnv.translator;
                __gen_translator.PushUnityEngineVector3(L, p0);
                __gen_translator.PushUnityEngineVector3(L, p1);
                __gen_translator.PushUnityEngineColor(L, p2);
                LuaAPI.lua_pushnumber(L, p3);
                LuaAPI.lua_pushnumber(L, p4);
                LuaAPI.lua_pushboolean(L, p5);
                
                // Six values pushed, six arguments.
                PCall(L, 6, 0, __gen_error);
                LuaAPI.lua_settop(L, __gen_error - 1);
            }
        }
        
        /// <summary>
        /// Two Vector3 values, two floats and a bool: five arguments, no result.
        /// </summary>
        public void __Gen_Delegate_Imp68(UnityEngine.Vector3 p0, UnityEngine.Vector3 p1, float p2, float p3, bool p4)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int __gen_error = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                
                ObjectTranslator __gen_translator = luaEnv.translator;
                __gen_translator.PushUnityEngineVector3(L, p0);
                __gen_translator.PushUnityEngineVector3(L, p1);
                LuaAPI.lua_pushnumber(L, p2);
                LuaAPI.lua_pushnumber(L, p3);
                LuaAPI.lua_pushboolean(L, p4);
                
                // Five values pushed, five arguments.
                PCall(L, 5, 0, __gen_error);
                LuaAPI.lua_settop(L, __gen_error - 1);
            }
        }
        
        /// <summary>
        /// Two Vector3 values, a Color, a float and a bool: five arguments, no result.
        /// </summary>
        public void __Gen_Delegate_Imp69(UnityEngine.Vector3 p0, UnityEngine.Vector3 p1, UnityEngine.Color p2, float p3, bool p4)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int __gen_error = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                
                ObjectTranslator __gen_translator = luaEnv.translator;
                __gen_translator.PushUnityEngineVector3(L, p0);
                __gen_translator.PushUnityEngineVector3(L, p1);
                __gen_translator.PushUnityEngineColor(L, p2);
                LuaAPI.lua_pushnumber(L, p3);
                LuaAPI.lua_pushboolean(L, p4);
                
                // Five values pushed, five arguments.
                PCall(L, 5, 0, __gen_error);
                LuaAPI.lua_settop(L, __gen_error - 1);
            }
        }
        
        /// <summary>
        /// Two Vector3 values, a float and a bool: four arguments, no result.
        /// </summary>
        public void __Gen_Delegate_Imp70(UnityEngine.Vector3 p0, UnityEngine.Vector3 p1, float p2, bool p3)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int __gen_error = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                
                ObjectTranslator __gen_translator = luaEnv.translator;
                __gen_translator.PushUnityEngineVector3(L, p0);
                __gen_translator.PushUnityEngineVector3(L, p1);
                LuaAPI.lua_pushnumber(L, p2);
                LuaAPI.lua_pushboolean(L, p3);
                
                // Four values pushed, four arguments.
                PCall(L, 4, 0, __gen_error);
                LuaAPI.lua_settop(L, __gen_error - 1);
            }
        }
        
        /// <summary>
        /// Vector3, Color and float: three arguments, no result.
        /// </summary>
        public void __Gen_Delegate_Imp71(UnityEngine.Vector3 p0, UnityEngine.Color p1, float p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int __gen_error = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                
                ObjectTranslator __gen_translator = luaEnv.translator;
                __gen_translator.PushUnityEngineVector3(L, p0);
                __gen_translator.PushUnityEngineColor(L, p1);
                LuaAPI.lua_pushnumber(L, p2);
                
                // Three values pushed, three arguments.
                PCall(L, 3, 0, __gen_error);
                LuaAPI.lua_settop(L, __gen_error - 1);
            }
        }
        
        /// <summary>
        /// Vector3 and float: two arguments, no result.
        /// </summary>
        public void __Gen_Delegate_Imp72(UnityEngine.Vector3 p0, float p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int __gen_error = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                
                ObjectTranslator __gen_translator = luaEnv.translator;
                __gen_translator.PushUnityEngineVector3(L, p0);
                LuaAPI.lua_pushnumber(L, p1);
                
                // Two values pushed, two arguments.
                PCall(L, 2, 0, __gen_error);
                LuaAPI.lua_settop(L, __gen_error - 1);
            }
        }
        
        /// <summary>
        /// Bounds and Color: two arguments, no result.
        /// </summary>
        public void __Gen_Delegate_Imp73(UnityEngine.Bounds p0, UnityEngine.Color p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int __gen_error = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                
                ObjectTranslator __gen_translator = luaEnv.translator;
                __gen_translator.PushUnityEngineBounds(L, p0);
                __gen_translator.PushUnityEngineColor(L, p1);
                
                // Two values pushed, two arguments.
                PCall(L, 2, 0, __gen_error);
                LuaAPI.lua_settop(L, __gen_error - 1);
            }
        }
        
        /// <summary>
        /// A single Bounds argument, no result.
        /// </summary>
        public void __Gen_Delegate_Imp74(UnityEngine.Bounds p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int __gen_error = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                
                ObjectTranslator __gen_translator = luaEnv.translator;
                __gen_translator.PushUnityEngineBounds(L, p0);
                
                // One value pushed, one argument.
                PCall(L, 1, 0, __gen_error);
                LuaAPI.lua_settop(L, __gen_error - 1);
            }
        }
        
        /// <summary>
        /// Object, Vector3, Color and Vector3: four arguments, no result.
        /// </summary>
        public void __Gen_Delegate_Imp75(object p0, UnityEngine.Vector3 p1, UnityEngine.Color p2, UnityEngine.Vector3 p3)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int __gen_error = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                
                ObjectTranslator __gen_translator = luaEnv.translator;
                __gen_translator.PushAny(L, p0);
                __gen_translator.PushUnityEngineVector3(L, p1);
                __gen_translator.PushUnityEngineColor(L, p2);
                __gen_translator.PushUnityEngineVector3(L, p3);
                
                // Four values pushed, four arguments.
                PCall(L, 4, 0, __gen_error);
                LuaAPI.lua_settop(L, __gen_error - 1);
            }
        }
        
        /// <summary>
        /// Object and two Vector3 values: three arguments, no result.
        /// </summary>
        public void __Gen_Delegate_Imp76(object p0, UnityEngine.Vector3 p1, UnityEngine.Vector3 p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int __gen_error = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                
                ObjectTranslator __gen_translator = luaEnv.translator;
                __gen_translator.PushAny(L, p0);
                __gen_translator.PushUnityEngineVector3(L, p1);
                __gen_translator.PushUnityEngineVector3(L, p2);
                
                // Three values pushed, three arguments.
                PCall(L, 3, 0, __gen_error);
                LuaAPI.lua_settop(L, __gen_error - 1);
            }
        }
        
        /// <summary>
        /// Matrix4x4, Vector3, Color and Vector3: four arguments, no result. The matrix goes
        /// through the general Push as in the other Matrix4x4 variants.
        /// </summary>
        public void __Gen_Delegate_Imp77(UnityEngine.Matrix4x4 p0, UnityEngine.Vector3 p1, UnityEngine.Color p2, UnityEngine.Vector3 p3)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int __gen_error = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                
                ObjectTranslator __gen_translator = luaEnv.translator;
                __gen_translator.Push(L, p0);
                __gen_translator.PushUnityEngineVector3(L, p1);
                __gen_translator.PushUnityEngineColor(L, p2);
                __gen_translator.PushUnityEngineVector3(L, p3);
                
                // Four values pushed, four arguments.
                PCall(L, 4, 0, __gen_error);
                LuaAPI.lua_settop(L, __gen_error - 1);
            }
        }
        
        /// <summary>
        /// Matrix4x4 and two Vector3 values: three arguments, no result.
        /// </summary>
        public void __Gen_Delegate_Imp78(UnityEngine.Matrix4x4 p0, UnityEngine.Vector3 p1, UnityEngine.Vector3 p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int __gen_error = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                
                ObjectTranslator __gen_translator = luaEnv.translator;
                __gen_translator.Push(L, p0);
                __gen_translator.PushUnityEngineVector3(L, p1);
                __gen_translator.PushUnityEngineVector3(L, p2);
                
                // Three values pushed, three arguments.
                PCall(L, 3, 0, __gen_error);
                LuaAPI.lua_settop(L, __gen_error - 1);
            }
        }
        
        /// <summary>
        /// Two Vector3 values, a Color and two floats: five arguments, no result.
        /// </summary>
        public void __Gen_Delegate_Imp79(UnityEngine.Vector3 p0, UnityEngine.Vector3 p1, UnityEngine.Color p2, float p3, float p4)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int __gen_error = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                
                ObjectTranslator __gen_translator = luaEnv.translator;
                __gen_translator.PushUnityEngineVector3(L, p0);
                __gen_translator.PushUnityEngineVector3(L, p1);
                __gen_translator.PushUnityEngineColor(L, p2);
                LuaAPI.lua_pushnumber(L, p3);
                LuaAPI.lua_pushnumber(L, p4);
                
                // Five values pushed, five arguments.
                PCall(L, 5, 0, __gen_error);
                LuaAPI.lua_settop(L, __gen_error - 1);
            }
        }
        
        /// <summary>
        /// Two Vector3 values and a float: three arguments, no result.
        /// </summary>
        public void __Gen_Delegate_Imp80(UnityEngine.Vector3 p0, UnityEngine.Vector3 p1, float p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int __gen_error = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                
                ObjectTranslator __gen_translator = luaEnv.translator;
                __gen_translator.PushUnityEngineVector3(L, p0);
                __gen_translator.PushUnityEngineVector3(L, p1);
                LuaAPI.lua_pushnumber(L, p2);
                
                // Three values pushed, three arguments.
                PCall(L, 3, 0, __gen_error);
                LuaAPI.lua_settop(L, __gen_error - 1);
            }
        }
        
        /// <summary>
        /// Two Vector3 values, a Color and a float: four arguments, no result.
        /// </summary>
        public void __Gen_Delegate_Imp81(UnityEngine.Vector3 p0, UnityEngine.Vector3 p1, UnityEngine.Color p2, float p3)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int __gen_error = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                
                ObjectTranslator __gen_translator = luaEnv.translator;
                __gen_translator.PushUnityEngineVector3(L, p0);
                __gen_translator.PushUnityEngineVector3(L, p1);
                __gen_translator.PushUnityEngineColor(L, p2);
                LuaAPI.lua_pushnumber(L, p3);
                
                // Four values pushed, four arguments.
                PCall(L, 4, 0, __gen_error);
                LuaAPI.lua_settop(L, __gen_error - 1);
            }
        }
        
        /// <summary>
        /// Two Vector3 values and a Color: three arguments, no result.
        /// </summary>
        public void __Gen_Delegate_Imp82(UnityEngine.Vector3 p0, UnityEngine.Vector3 p1, UnityEngine.Color p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int __gen_error = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                
                ObjectTranslator __gen_translator = luaEnv.translator;
                __gen_translator.PushUnityEngineVector3(L, p0);
                __gen_translator.PushUnityEngineVector3(L, p1);
                __gen_translator.PushUnityEngineColor(L, p2);
                
                // Three values pushed, three arguments.
                PCall(L, 3, 0, __gen_error);
                LuaAPI.lua_settop(L, __gen_error - 1);
            }
        }
        
        /// <summary>
        /// Two Vector3 values: two arguments, no result.
        /// </summary>
        public void __Gen_Delegate_Imp83(UnityEngine.Vector3 p0, UnityEngine.Vector3 p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int __gen_error = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                
                ObjectTranslator __gen_translator = luaEnv.translator;
                __gen_translator.PushUnityEngineVector3(L, p0);
                __gen_translator.PushUnityEngineVector3(L, p1);
                
                // Two values pushed, two arguments.
                PCall(L, 2, 0, __gen_error);
                LuaAPI.lua_settop(L, __gen_error - 1);
            }
        }
        
        /// <summary>
        /// Passes an object and a bool and reads the single result as a string through lua_tostring
        /// rather than the translator.
        /// </summary>
        public string __Gen_Delegate_Imp84(object p0, bool p1)
        {
            string __gen_ret;
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int __gen_error = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                
                ObjectTranslator __gen_translator = luaEnv.translator;
                __gen_translator.PushAny(L, p0);
                LuaAPI.lua_pushboolean(L, p1);
                
                PCall(L, 2, 1, __gen_error);
                
                // The string is taken from the result slot before cleanup pops it.
                __gen_ret = LuaAPI.lua_tostring(L, __gen_error + 1);
                LuaAPI.lua_settop(L, __gen_error - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes one object and reads the single result as an int through xlua_tointeger.
        /// </summary>
        public int __Gen_Delegate_Imp85(object p0)
        {
            int __gen_ret;
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int __gen_error = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                
                ObjectTranslator __gen_translator = luaEnv.translator;
                __gen_translator.PushAny(L, p0);
                
                PCall(L, 1, 1, __gen_error);
                
                // The integer is read from the result slot before lua_settop discards it.
                __gen_ret = LuaAPI.xlua_tointeger(L, __gen_error + 1);
                LuaAPI.lua_settop(L, __gen_error - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// An object followed by four floats: five arguments, no result.
        /// </summary>
        public void __Gen_Delegate_Imp86(object p0, float p1, float p2, float p3, float p4)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int __gen_error = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                
                ObjectTranslator __gen_translator = luaEnv.translator;
                __gen_translator.PushAny(L, p0);
                LuaAPI.lua_pushnumber(L, p1);
                LuaAPI.lua_pushnumber(L, p2);
                LuaAPI.lua_pushnumber(L, p3);
                LuaAPI.lua_pushnumber(L, p4);
                
                // Five values pushed, five arguments.
                PCall(L, 5, 0, __gen_error);
                LuaAPI.lua_settop(L, __gen_error - 1);
            }
        }
        
        /// <summary>
        /// Three objects, a Vector3 and two bools as six arguments, with the single result
        /// converted to a GameObject.
        /// </summary>
        public UnityEngine.GameObject __Gen_Delegate_Imp87(object p0, object p1, object p2, UnityEngine.Vector3 p3, bool p4, bool p5)
        {
            UnityEngine.GameObject __gen_ret;
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int __gen_error = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                
                ObjectTranslator __gen_translator = luaEnv.translator;
                __gen_translator.PushAny(L, p0);
                __gen_translator.PushAny(L, p1);
                __gen_translator.PushAny(L, p2);
                __gen_translator.PushUnityEngineVector3(L, p3);
                LuaAPI.lua_pushboolean(L, p4);
                LuaAPI.lua_pushboolean(L, p5);
                
                // Six arguments and one result. The result replaces the function at __gen_error +
                // 1.
                PCall(L, 6, 1, __gen_error);
                
                // The cast passes null through and throws if GetObject returns an object that is
                // not a GameObject.
                __gen_ret = (UnityEngine.GameObject)__gen_translator.GetObject(L, __gen_error + 1, typeof(UnityEngine.GameObject));
                LuaAPI.lua_settop(L, __gen_error - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Two objects and a float, with the single result converted to a Coroutine.
        /// </summary>
        public UnityEngine.Coroutine __Gen_Delegate_Imp88(object p0, object p1, float p2)
        {
            UnityEngine.Coroutine __gen_ret;
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int __gen_error = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                
                ObjectTranslator __gen_translator = luaEnv.translator;
                __gen_translator.PushAny(L, p0);
                __gen_translator.PushAny(L, p1);
                LuaAPI.lua_pushnumber(L, p2);
                
                // Three arguments, one result.
                PCall(L, 3, 1, __gen_error);
                
                __gen_ret = (UnityEngine.Coroutine)__gen_translator.GetObject(L, __gen_error + 1, typeof(UnityEngine.Coroutine));
                LuaAPI.lua_settop(L, __gen_error - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Same as the previous method plus a trailing int pushed as a Lua integer: four arguments
        /// and a Coroutine result.
        /// </summary>
        public UnityEngine.Coroutine __Gen_Delegate_Imp89(object p0, object p1, float p2, int p3)
        {
            UnityEngine.Coroutine __gen_ret;
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int __gen_error = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                
                ObjectTranslator __gen_translator = luaEnv.translator;
                __gen_translator.PushAny(L, p0);
                __gen_translator.PushAny(L, p1);
                LuaAPI.lua_pushnumber(L, p2);
                LuaAPI.xlua_pushinteger(L, p3);
                
                // Four values pushed, four arguments.
                PCall(L, 4, 1, __gen_error);
                
                __gen_ret = (UnityEngine.Coroutine)__gen_translator.GetObject(L, __gen_error + 1, typeof(UnityEngine.Coroutine));
                LuaAPI.lua_settop(L, __gen_error - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Three objects as three arguments, no result.
        /// </summary>
        public void __Gen_Delegate_Imp90(object p0, object p1, object p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int __gen_error = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                
                ObjectTranslator __gen_translator = luaEnv.translator;
                __gen_translator.PushAny(L, p0);
                __gen_translator.PushAny(L, p1);
                __gen_translator.PushAny(L, p2);
                
                // Three values pushed, three arguments.
                PCall(L, 3, 0, __gen_error);
                LuaAPI.lua_settop(L, __gen_error - 1);
            }
        }
        
        /// <summary>
        /// Two objects, with the single result converted to a System.Collections.IEnumerator.
        /// </summary>
        public System.Collections.IEnumerator __Gen_Delegate_Imp91(object p0, object p1)
        {
            System.Collections.IEnumerator __gen_ret;
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int __gen_error = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                
                ObjectTranslator __gen_translator = luaEnv.translator;
                __gen_translator.PushAny(L, p0);
                __gen_translator.PushAny(L, p1);
                
                PCall(L, 2, 1, __gen_error);
                
                // The cast to IEnumerator follows the same rule as the other typed results: null
                // passes, and an incompatible non-null object throws.
                __gen_ret = (System.Collections.IEnumerator)__gen_translator.GetObject(L, __gen_error + 1, typeof(System.Collections.IEnumerator));
                LuaAPI.lua_settop(L, __gen_error - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Two objects and an int, with an IEnumerator result.
        /// </summary>
        public System.Collections.IEnumerator __Gen_Delegate_Imp92(object p0, object p1, int p2)
        {
            System.Collections.IEnumerator __gen_ret;
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int __gen_error = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                
                ObjectTranslator __gen_translator = luaEnv.translator;
                __gen_translator.PushAny(L, p0);
                __gen_translator.PushAny(L, p1);
                LuaAPI.xlua_pushinteger(L, p2);
                
                // Three arguments, one result.
                PCall(L, 3, 1, __gen_error);
                
                __gen_ret = (System.Collections.IEnumerator)__gen_translator.GetObject(L, __gen_error + 1, typeof(System.Collections.IEnumerator));
                LuaAPI.lua_settop(L, __gen_error - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Three objects, with the result returned as a plain object.
        /// </summary>
        public object __Gen_Delegate_Imp93(object p0, object p1, object p2)
        {
            object __gen_ret;
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int __gen_error = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                
                ObjectTranslator __gen_translator = luaEnv.translator;
                __gen_translator.PushAny(L, p0);
                __gen_translator.PushAny(L, p1);
                __gen_translator.PushAny(L, p2);
                
                PCall(L, 3, 1, __gen_error);
                
                // Asking GetObject for typeof(object) needs no cast, so whatever C# value the
                // translator produces is returned as it is.
                __gen_ret = __gen_translator.GetObject(L, __gen_error + 1, typeof(object));
                LuaAPI.lua_settop(L, __gen_error - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// One object, with the single result converted to ReflectionExtensionsObject through the
        /// translator.
        /// </summary>
        public Talmenix.ReflectionExtensions.ReflectionExtensionsObject __Gen_Delegate_Imp94(object p0)
        {
            Talmenix.ReflectionExtensions.ReflectionExtensionsObject __gen_ret;
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int __gen_error = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                
                ObjectTranslator __gen_translator = luaEnv.translator;
                __gen_translator.PushAny(L, p0);
                
                PCall(L, 1, 1, __gen_error);
                
                // The cast passes null through and throws for a non-null result of any other type.
                __gen_ret = (Talmenix.ReflectionExtensions.ReflectionExtensionsObject)__gen_translator.GetObject(L, __gen_error + 1, typeof(Talmenix.ReflectionExtensions.ReflectionExtensionsObject));
                LuaAPI.lua_settop(L, __gen_error - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Two fixed objects followed by a variable-length array, with each array element passed as
        /// its own Lua argument and the result returned as object.
        /// </summary>
        public object __Gen_Delegate_Imp95(object p0, object p1, object[] p2)
        {
            object __gen_ret;
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int __gen_error = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                
                ObjectTranslator __gen_translator = luaEnv.translator;
                __gen_translator.PushAny(L, p0);
                __gen_translator.PushAny(L, p1);
                // A null array adds no arguments at all. It is not passed as a single nil
                // argument.
                if (p2 != null)
                {
                    for(int __gen_i = 0; __gen_i < p2.Length; __gen_i++)
                    {
                        // Elements are pushed one by one in array order, so the Lua function sees
                        // them as separate trailing arguments rather than as a table.
                        __gen_translator.PushAny(L, p2[__gen_i]);
                    }
                }
                
                
                // The argument count is the two fixed values plus the array length, matching
                // exactly what was pushed. With p2 holding three elements it is 5, and with p2
                // null it is 2.
                PCall(L, 2 + (p2 == null ? 0 : p2.Length), 1, __gen_error);
                
                __gen_ret = __gen_translator.GetObject(L, __gen_error + 1, typeof(object));
                LuaAPI.lua_settop(L, __gen_error - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Three fixed objects followed by a variable-length array whose elements become separate
        /// Lua arguments, with the result returned as object.
        /// </summary>
        public object __Gen_Delegate_Imp96(object p0, object p1, object p2, object[] p3)
        {
            object __gen_ret;
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int __gen_error = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                
                ObjectTranslator __gen_translator = luaEnv.translator;
                __gen_translator.PushAny(L, p0);
                __gen_translator.PushAny(L, p1);
                __gen_translator.PushAny(L, p2);
                // A null array contributes no arguments, just like an empty one.
                if (p3 != null)
                {
                    for(int __gen_i = 0; __gen_i < p3.Length; __gen_i++)
                    {
                        // Each element takes its own stack slot after the three fixed arguments.
                        __gen_translator.PushAny(L, p3[__gen_i]);
                    }
                }
                
                
                // The argument count is 3 plus the array length. An empty or null array gives 3,
                // and a two-element array gives 5.
                PCall(L, 3 + (p3 == null ? 0 : p3.Length), 1, __gen_error);
                
                // The untyped result is read before cleanup, since lua_settop discards its slot.
                __gen_ret = __gen_translator.GetObject(L, __gen_error + 1, typeof(object));
                LuaAPI.lua_settop(L, __gen_error - 1);
                return __gen_ret;
            }
        }
    }
}
