/*
 * Each method calls one Lua function, held through luaReference, from C# and returns its result as
 * the declared C# type. Every method follows the same sequence while holding luaEnv.luaEnvLock.
 * First, pcall_prepare is called on the shared state rawL and returns the stack index errFunc.
 * Next, the arguments are pushed in parameter order, and PCall runs the function with the argument
 * and result counts. Any result is then read from errFunc + 1, and lua_settop(L, errFunc - 1)
 * discards everything the call placed on the stack. Reference values cross through PushAny and
 * GetObject, enums and structs through typed Push and Get overloads, and int and float through
 * direct LuaDLL calls.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;
using XLua;

namespace XLua
{
    public partial class DelegateBridge : DelegateBridgeBase
    {
        /// <summary>
        /// Takes one object and returns one TrainResCollections. p0 is typed as object, so PushAny
        /// sees only its runtime value, and the Lua form depends on what the caller actually
        /// passed.
        /// </summary>
        public Talmenix.Product.BusTrain.TrainResCollections __Gen_Delegate_Imp584(object p0)
        {
            // The lock spans every step up to lua_settop because rawL belongs to luaEnv, not to
            // this bridge. If another thread pushed onto the same state between these steps, the
            // slots computed from errFunc would point at the wrong values.
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                // errFunc is the slot returned by pcall_prepare, and everything this call pushes
                // sits above it. The result read and the final stack reset are both computed
                // relative to this index, so nothing here depends on the absolute stack height.
                int errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                
                // The counts are one argument and exactly one result, with errFunc given as the
                // slot of the error handler.
                PCall(L, 1, 1, errFunc);
                // Reading at errFunc + 1 picks up the single result. For example, if pcall_prepare
                // returned 5, the result is read from slot 6. The explicit cast passes null
                // through unchanged when GetObject yields null.
                Talmenix.Product.BusTrain.TrainResCollections __gen_ret = (Talmenix.Product.BusTrain.TrainResCollections)translator.GetObject(L, errFunc + 1, typeof(Talmenix.Product.BusTrain.TrainResCollections));
                // This read must stay before the reset, because lua_settop discards the result
                // slot. Going to errFunc - 1 also removes the handler slot itself: with errFunc 5,
                // the top becomes 4. Without this reset, every call would leave slots behind on
                // the shared state.
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Same single-argument, single-result sequence; the result is converted to
        /// HashSet&lt;string&gt;.
        /// </summary>
        public System.Collections.Generic.HashSet<string> __Gen_Delegate_Imp585(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                
                PCall(L, 1, 1, errFunc);
                // The typeof argument names the C# type that GetObject must produce from the Lua
                // value in the result slot.
                System.Collections.Generic.HashSet<string> __gen_ret = (System.Collections.Generic.HashSet<string>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.HashSet<string>));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// One object in, one TrainAudio out, using the same prepare, push, call, read and reset
        /// sequence.
        /// </summary>
        public Talmenix.Product.BusTrain.TrainAudio __Gen_Delegate_Imp586(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                
                PCall(L, 1, 1, errFunc);
                Talmenix.Product.BusTrain.TrainAudio __gen_ret = (Talmenix.Product.BusTrain.TrainAudio)translator.GetObject(L, errFunc + 1, typeof(Talmenix.Product.BusTrain.TrainAudio));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// One object in, one MiaoMiaoController out, using the same sequence.
        /// </summary>
        public Talmenix.Product.BusTrain.MiaoMiaoController __Gen_Delegate_Imp587(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                
                PCall(L, 1, 1, errFunc);
                Talmenix.Product.BusTrain.MiaoMiaoController __gen_ret = (Talmenix.Product.BusTrain.MiaoMiaoController)translator.GetObject(L, errFunc + 1, typeof(Talmenix.Product.BusTrain.MiaoMiaoController));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// One object in; the Lua result is converted to Dictionary&lt;string,float&gt;.
        /// </summary>
        public System.Collections.Generic.Dictionary<string,float> __Gen_Delegate_Imp588(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                
                PCall(L, 1, 1, errFunc);
                System.Collections.Generic.Dictionary<string,float> __gen_ret = (System.Collections.Generic.Dictionary<string,float>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.Dictionary<string,float>));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Two Vector3 values in, one float out.
        /// </summary>
        public float __Gen_Delegate_Imp589(UnityEngine.Vector3 p0, UnityEngine.Vector3 p1)
        {
			lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                // Vector3 arguments go through the dedicated PushUnityEngineVector3 calls, not
                // PushAny. p0 becomes the first Lua argument and p1 the second.
                translator.PushUnityEngineVector3(L, p0);
                translator.PushUnityEngineVector3(L, p1);
                
                // Two arguments and one result. The result count must match the single slot read
                // at errFunc + 1.
                PCall(L, 2, 1, errFunc);
                // lua_tonumber yields a double, which is narrowed to float here and may lose
                // precision. For example, a Lua result of 0.1 becomes the nearest float, 0.1f.
                // Under the standard Lua C API, a result that is not a number reads as 0.
                float __gen_ret = (float)LuaDLL.Lua.lua_tonumber(L, errFunc + 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Two floats in, one float out. No translator is fetched because both arguments are plain
        /// numbers.
        /// </summary>
        public float __Gen_Delegate_Imp590(float p0, float p1)
        {
			lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                // Each float is widened to a double Lua number, which is exact, so p0 and p1
                // arrive in Lua with their float values unchanged.
                LuaDLL.Lua.lua_pushnumber(L, p0);
                LuaDLL.Lua.lua_pushnumber(L, p1);
                
                // With errFunc at 5, the two arguments occupy slots above the function. After the
                // call, the one result sits at slot 6.
                PCall(L, 2, 1, errFunc);
                // The result is narrowed from double back to float, as in the other
                // float-returning methods.
                float __gen_ret = (float)LuaDLL.Lua.lua_tonumber(L, errFunc + 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// One object in, one TrainMovementData out, using the same sequence.
        /// </summary>
        public Talmenix.Product.BusTrain.TrainMovementData __Gen_Delegate_Imp591(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                
                PCall(L, 1, 1, errFunc);
                Talmenix.Product.BusTrain.TrainMovementData __gen_ret = (Talmenix.Product.BusTrain.TrainMovementData)translator.GetObject(L, errFunc + 1, typeof(Talmenix.Product.BusTrain.TrainMovementData));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// One object in; the result is converted to a list of Trunk.
        /// </summary>
        public System.Collections.Generic.List<Talmenix.Product.BusTrain.Trunk> __Gen_Delegate_Imp592(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                
                PCall(L, 1, 1, errFunc);
                System.Collections.Generic.List<Talmenix.Product.BusTrain.Trunk> __gen_ret = (System.Collections.Generic.List<Talmenix.Product.BusTrain.Trunk>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<Talmenix.Product.BusTrain.Trunk>));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Mixes argument kinds: p0 goes through PushAny and p1 through the Vector3 push. The
        /// result comes back as a number.
        /// </summary>
        public float __Gen_Delegate_Imp593(object p0, UnityEngine.Vector3 p1)
        {
			lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                translator.PushUnityEngineVector3(L, p1);
                
                // The count 2 must equal the number of pushes just made. A mismatch would make
                // PCall treat the wrong slot as the function.
                PCall(L, 2, 1, errFunc);
                // Narrowed to float the same way as in the other methods that return float.
                float __gen_ret = (float)LuaDLL.Lua.lua_tonumber(L, errFunc + 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Two objects in, one Texture out.
        /// </summary>
        public UnityEngine.Texture __Gen_Delegate_Imp594(object p0, object p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                
                PCall(L, 2, 1, errFunc);
                // The value in slot errFunc + 1 is converted to UnityEngine.Texture and then cast.
                UnityEngine.Texture __gen_ret = (UnityEngine.Texture)translator.GetObject(L, errFunc + 1, typeof(UnityEngine.Texture));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Returns an enum, so the result is read through a typed Get overload into an out variable
        /// rather than through GetObject and a cast.
        /// </summary>
        public Talmenix.Product.BusTrain.TrunkIconStat.State __Gen_Delegate_Imp595(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                
                PCall(L, 1, 1, errFunc);
                // The Get overload fills __gen_ret from the result slot; this must happen before
                // lua_settop drops that slot.
                Talmenix.Product.BusTrain.TrunkIconStat.State __gen_ret;translator.Get(L, errFunc + 1, out __gen_ret);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Returns nothing, and the enum argument p1 is pushed through a typed Push overload.
        /// </summary>
        public void __Gen_Delegate_Imp596(object p0, Talmenix.Product.BusTrain.TrunkIconStat.State p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                translator.Push(L, p1);
                
                // Zero results are requested, so nothing is read back after the call.
                PCall(L, 2, 0, errFunc);
                // Even with no result, this reset is still needed to remove the handler slot and
                // the function's leftovers.
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Four arguments, with p0 to p3 becoming Lua arguments 1 to 4 in that order. The
        /// VerifyType enum is the second argument.
        /// </summary>
        public void __Gen_Delegate_Imp597(object p0, Talmenix.Product.VerifyType p1, object p2, object p3)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                translator.Push(L, p1);
                translator.PushAny(L, p2);
                translator.PushAny(L, p3);
                
                // Four arguments and zero results. Reordering the push calls above would reorder
                // the parameters the Lua function receives.
                PCall(L, 4, 0, errFunc);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Same as the method above without the fourth argument, so PCall gets 3.
        /// </summary>
        public void __Gen_Delegate_Imp598(object p0, Talmenix.Product.VerifyType p1, object p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                translator.Push(L, p1);
                translator.PushAny(L, p2);
                
                PCall(L, 3, 0, errFunc);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Takes no parameters and returns one BabyEscapeModuleBase.
        /// </summary>
        public Talmenix.Product.BabyEscapeModuleBase __Gen_Delegate_Imp599()
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                // The translator is fetched here only to convert the result, since nothing is
                // pushed.
                ObjectTranslator translator = luaEnv.translator;
                
                // Zero arguments and one result. The function prepared by pcall_prepare is called
                // bare.
                PCall(L, 0, 1, errFunc);
                // The one result still lands at errFunc + 1, since there are no arguments above
                // the function to shift it.
                Talmenix.Product.BabyEscapeModuleBase __gen_ret = (Talmenix.Product.BabyEscapeModuleBase)translator.GetObject(L, errFunc + 1, typeof(Talmenix.Product.BabyEscapeModuleBase));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Two objects plus a TextGenerationSettings struct, with no result.
        /// </summary>
        public void __Gen_Delegate_Imp600(object p0, object p1, UnityEngine.TextGenerationSettings p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                // The struct is passed through a typed Push overload rather than boxed through
                // PushAny.
                translator.Push(L, p2);
                
                // Three arguments and no results.
                PCall(L, 3, 0, errFunc);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Three objects and a LogType, with no result. The enum is pushed last, as Lua argument 4.
        /// </summary>
        public void __Gen_Delegate_Imp601(object p0, object p1, object p2, UnityEngine.LogType p3)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                translator.PushAny(L, p2);
                translator.Push(L, p3);
                
                // Four arguments and no results.
                PCall(L, 4, 0, errFunc);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Two objects and an NLogType enum, with no result.
        /// </summary>
        public void __Gen_Delegate_Imp602(object p0, object p1, Talmenix.Uno.LogCat.NLogType p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                // The enum goes through a typed Push, like the other enum parameters in these
                // methods.
                translator.Push(L, p2);
                
                PCall(L, 3, 0, errFunc);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Converts a LogType into an NLogType in Lua: one enum in and one enum out, both through
        /// typed overloads.
        /// </summary>
        public Talmenix.Uno.LogCat.NLogType __Gen_Delegate_Imp603(UnityEngine.LogType p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.Push(L, p0);
                
                PCall(L, 1, 1, errFunc);
                // Get fills the NLogType result from slot errFunc + 1 before the reset.
                Talmenix.Uno.LogCat.NLogType __gen_ret;translator.Get(L, errFunc + 1, out __gen_ret);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Returns LogFuncListener.LogFunction, which GetObject must produce from the Lua result in
        /// the named type.
        /// </summary>
        public Talmenix.Uno.LogCat.LogFuncListener.LogFunction __Gen_Delegate_Imp604(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                
                PCall(L, 1, 1, errFunc);
                // The target type passed to GetObject is the delegate type, and the cast then
                // yields that delegate or null.
                Talmenix.Uno.LogCat.LogFuncListener.LogFunction __gen_ret = (Talmenix.Uno.LogCat.LogFuncListener.LogFunction)translator.GetObject(L, errFunc + 1, typeof(Talmenix.Uno.LogCat.LogFuncListener.LogFunction));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// One object in; the Lua result is read as an object array.
        /// </summary>
        public object[] __Gen_Delegate_Imp605(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                
                PCall(L, 1, 1, errFunc);
                // GetObject receives typeof(object[]) as its target, and the cast passes null
                // through if that is what comes back.
                object[] __gen_ret = (object[])translator.GetObject(L, errFunc + 1, typeof(object[]));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Takes no parameters and returns a list of attribute and MethodInfo pairs.
        /// </summary>
        public System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<Talmenix.Uno.LogCat.MethodEntryAttribute, System.Reflection.MethodInfo>> __Gen_Delegate_Imp606()
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                
                // Zero arguments and one result, as in the other parameterless method above.
                PCall(L, 0, 1, errFunc);
                // Converts the result into the nested generic list type named in the signature.
                System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<Talmenix.Uno.LogCat.MethodEntryAttribute, System.Reflection.MethodInfo>> __gen_ret = (System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<Talmenix.Uno.LogCat.MethodEntryAttribute, System.Reflection.MethodInfo>>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<Talmenix.Uno.LogCat.MethodEntryAttribute, System.Reflection.MethodInfo>>));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// One object in, one AutoScrollController out.
        /// </summary>
        public Talmenix.Uno.LogCat.AutoScrollController __Gen_Delegate_Imp607(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                
                PCall(L, 1, 1, errFunc);
                Talmenix.Uno.LogCat.AutoScrollController __gen_ret = (Talmenix.Uno.LogCat.AutoScrollController)translator.GetObject(L, errFunc + 1, typeof(Talmenix.Uno.LogCat.AutoScrollController));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// One object in, one ManualScrollController out.
        /// </summary>
        public Talmenix.Uno.LogCat.ManualScrollController __Gen_Delegate_Imp608(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                
                PCall(L, 1, 1, errFunc);
                // Same GetObject and cast step with ManualScrollController as the target.
                Talmenix.Uno.LogCat.ManualScrollController __gen_ret = (Talmenix.Uno.LogCat.ManualScrollController)translator.GetObject(L, errFunc + 1, typeof(Talmenix.Uno.LogCat.ManualScrollController));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Returns LogStyle through a typed Get, so LogStyle is read like the enum and struct
        /// returns rather than cast from an object.
        /// </summary>
        public Talmenix.Uno.LogCat.LogStyle __Gen_Delegate_Imp609(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                
                PCall(L, 1, 1, errFunc);
                // The value is read before lua_settop discards its slot.
                Talmenix.Uno.LogCat.LogStyle __gen_ret;translator.Get(L, errFunc + 1, out __gen_ret);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// An object and a LogStyle in, with no result. LogStyle is pushed through a typed Push.
        /// </summary>
        public void __Gen_Delegate_Imp610(object p0, Talmenix.Uno.LogCat.LogStyle p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                translator.Push(L, p1);
                
                // Two arguments and zero results, followed by the stack reset.
                PCall(L, 2, 0, errFunc);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// One object in; the result is converted to a list of AutoLog.
        /// </summary>
        public System.Collections.Generic.List<Talmenix.Uno.LogCat.AutoLog> __Gen_Delegate_Imp611(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                
                PCall(L, 1, 1, errFunc);
                System.Collections.Generic.List<Talmenix.Uno.LogCat.AutoLog> __gen_ret = (System.Collections.Generic.List<Talmenix.Uno.LogCat.AutoLog>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<Talmenix.Uno.LogCat.AutoLog>));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// An object and a LogType in, with a Color out.
        /// </summary>
        public UnityEngine.Color __Gen_Delegate_Imp612(object p0, UnityEngine.LogType p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                translator.Push(L, p1);
                
                PCall(L, 2, 1, errFunc);
                // Color is read through a typed Get overload into an out variable, not through
                // GetObject and a cast.
                UnityEngine.Color __gen_ret;translator.Get(L, errFunc + 1, out __gen_ret);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// An object and a LogStyle in, with a list of AutoLog out.
        /// </summary>
        public System.Collections.Generic.List<Talmenix.Uno.LogCat.AutoLog> __Gen_Delegate_Imp613(object p0, Talmenix.Uno.LogCat.LogStyle p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                translator.Push(L, p1);
                
                PCall(L, 2, 1, errFunc);
                // Same list conversion as the one-argument AutoLog method, read from errFunc + 1.
                System.Collections.Generic.List<Talmenix.Uno.LogCat.AutoLog> __gen_ret = (System.Collections.Generic.List<Talmenix.Uno.LogCat.AutoLog>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<Talmenix.Uno.LogCat.AutoLog>));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// One object in, one AutoAddLogMessage out.
        /// </summary>
        public Talmenix.Uno.LogCat.AutoAddLogMessage __Gen_Delegate_Imp614(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                
                PCall(L, 1, 1, errFunc);
                Talmenix.Uno.LogCat.AutoAddLogMessage __gen_ret = (Talmenix.Uno.LogCat.AutoAddLogMessage)translator.GetObject(L, errFunc + 1, typeof(Talmenix.Uno.LogCat.AutoAddLogMessage));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Four arguments with the int at position 2, returning a float.
        /// </summary>
        public float __Gen_Delegate_Imp615(object p0, int p1, object p2, object p3)
        {
			lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                // The int goes directly onto the stack as a Lua integer through xlua_pushinteger,
                // bypassing the translator.
                LuaDLL.Lua.xlua_pushinteger(L, p1);
                translator.PushAny(L, p2);
                translator.PushAny(L, p3);
                
                // Four arguments and one result. The result slot is still errFunc + 1 whatever the
                // argument count.
                PCall(L, 4, 1, errFunc);
                // Narrowed from double to float like the other numeric returns.
                float __gen_ret = (float)LuaDLL.Lua.lua_tonumber(L, errFunc + 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// An object and an int in, with a RectTransform out.
        /// </summary>
        public UnityEngine.RectTransform __Gen_Delegate_Imp616(object p0, int p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                // The int is pushed as a Lua integer, as in the method above.
                LuaDLL.Lua.xlua_pushinteger(L, p1);
                
                PCall(L, 2, 1, errFunc);
                // The single result is converted to RectTransform and cast.
                UnityEngine.RectTransform __gen_ret = (UnityEngine.RectTransform)translator.GetObject(L, errFunc + 1, typeof(UnityEngine.RectTransform));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Two objects in, one RectTransform out.
        /// </summary>
        public UnityEngine.RectTransform __Gen_Delegate_Imp617(object p0, object p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                
                PCall(L, 2, 1, errFunc);
                UnityEngine.RectTransform __gen_ret = (UnityEngine.RectTransform)translator.GetObject(L, errFunc + 1, typeof(UnityEngine.RectTransform));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// An object, a float and an ItemState enum in, with no result.
        /// </summary>
        public void __Gen_Delegate_Imp618(object p0, float p1, Talmenix.Uno.LogCat.ItemState p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                // The float is widened to a Lua number between the two translator pushes, keeping
                // the parameter order p0, p1, p2.
                LuaDLL.Lua.lua_pushnumber(L, p1);
                translator.Push(L, p2);
                
                // Three arguments and zero results.
                PCall(L, 3, 0, errFunc);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// An object and an ItemState in, with no result.
        /// </summary>
        public void __Gen_Delegate_Imp619(object p0, Talmenix.Uno.LogCat.ItemState p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                translator.Push(L, p1);
                
                // Two arguments and no results, followed by the same reset to errFunc - 1 that
                // every method here performs.
                PCall(L, 2, 0, errFunc);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
	}
}
