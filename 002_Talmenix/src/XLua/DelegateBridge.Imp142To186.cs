/*
 * Each method lets C# call one Lua function through a delegate with a matching signature. It takes
 * the shared Lua state under luaEnv.luaEnvLock and uses pcall_prepare to place the error handler
 * and the function held by luaReference on the stack. It then pushes the arguments in order, runs
 * PCall, reads the results from the slots just above the handler, and cuts the stack back to its
 * height before the call. Objects travel through translator.PushAny and translator.GetObject,
 * while numbers, booleans, strings, enums and Unity structs use dedicated push and read calls. Out
 * parameters are never pushed; they are filled from extra Lua return values that follow the main
 * result. All methods share the bridge's luaEnv, translator, errorFuncRef and luaReference, so the
 * whole sequence must run under the lock.
 */
using System;
using System.Collections.Generic;
using LuaAPI = XLua.LuaDLL.Lua;


namespace XLua
{
    public partial class DelegateBridge : DelegateBridgeBase
    {
        /// <summary>
        /// Calls the bound Lua function with three values of any type and converts its single
        /// result to a list of strings; the steps here are the pattern every other method in the
        /// file repeats with different argument and result types.
        /// </summary>
        public List<String> __Gen_Delegate_Imp142(Object p0, Object p1, Object p2)
        {
            // Holding the lock for the whole body keeps another thread from pushing onto the same
            // Lua stack between the argument pushes and the final lua_settop; the lock statement
            // also releases it if PCall or a conversion throws.
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                // pcall_prepare pushes the handler and then the function, and it returns the
                // handler's index. If the stack already held 4 values, errFunc is 5 and the
                // function sits at 6. p0 to p2 then land at 7, 8 and 9.
                var errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                // PushAny picks a Lua representation from each value's runtime type; the push
                // order alone decides which Lua parameter receives which value.
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                translator.PushAny(L, p2);

                // The 3 must match the number of values pushed after pcall_prepare, and the 1
                // makes Lua adjust the results to exactly one value, so a function that returns
                // nothing still leaves nil in the result slot.
                PCall(L, 3, 1, errFunc);
                
                
                    // The call replaces the function slot with its results, so the first result
                    // sits at errFunc + 1, which is 6 in the example above; the cast throws if the
                    // converted object is not a list of strings.
                    List<String> __gen_ret = (List<String>)translator.GetObject(L, errFunc + 1, typeof(List<String>));
                
                // Setting the top to errFunc - 1 removes the handler and the result together and
                // restores the caller's stack height, 4 in the example; without it every call
                // would leave two extra slots behind.
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Same three-argument call as the method above, but the single result comes back as a list
        /// of download items; any other object type makes the cast throw.
        /// </summary>
        public List<Talmenix.Uno.AssetBundleManager.AssetDownloadItem> __Gen_Delegate_Imp143(Object p0, Object p1, Object p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                translator.PushAny(L, p2);

                PCall(L, 3, 1, errFunc);
                
                
                    List<Talmenix.Uno.AssetBundleManager.AssetDownloadItem> __gen_ret = (List<Talmenix.Uno.AssetBundleManager.AssetDownloadItem>)translator.GetObject(L, errFunc + 1, typeof(List<Talmenix.Uno.AssetBundleManager.AssetDownloadItem>));
                
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes two objects, a 64-bit integer and a flag to Lua and asks for no result.
        /// </summary>
        public void __Gen_Delegate_Imp144(Object p0, Object p1, Int64 p2, Boolean p3)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                // lua_pushint64 is used for the Int64 so the value reaches Lua as a 64-bit integer
                // rather than through PushAny.
                LuaAPI.lua_pushint64(L, p2);
                LuaAPI.lua_pushboolean(L, p3);

                // With zero results requested, only the handler remains at errFunc after the call,
                // and the settop below removes it.
                PCall(L, 4, 0, errFunc);
                
                
                
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Passes one object to Lua and reads the result back as a Unity Vector3.
        /// </summary>
        public UnityEngine.Vector3 __Gen_Delegate_Imp145(Object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                translator.PushAny(L, p0);

                PCall(L, 1, 1, errFunc);
                
                    UnityEngine.Vector3 __gen_ret;
                    // The out overload of Get writes the value at errFunc + 1 straight into the
                    // struct, so no object result and no cast are involved.
                    translator.Get(L, errFunc + 1, out __gen_ret);
                
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Hands a Unity Vector3 to Lua and returns whatever Lua builds from it as the
        /// SceneConfigData Vector3 type, so the conversion between the two vector types happens
        /// inside the Lua function.
        /// </summary>
        public Talmenix.Uno.AssetBundleManager.SceneConfigData.Vector3 __Gen_Delegate_Imp146(UnityEngine.Vector3 p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                
                // The dedicated pusher takes the struct by value; passing it to PushAny would box
                // it as object first.
                translator.PushUnityEngineVector3(L, p0);

                PCall(L, 1, 1, errFunc);
                
                
                    Talmenix.Uno.AssetBundleManager.SceneConfigData.Vector3 __gen_ret = (Talmenix.Uno.AssetBundleManager.SceneConfigData.Vector3)translator.GetObject(L, errFunc + 1, typeof(Talmenix.Uno.AssetBundleManager.SceneConfigData.Vector3));
                
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Quaternion counterpart of the Vector3 reader above, also filled through the out overload
        /// of Get.
        /// </summary>
        public UnityEngine.Quaternion __Gen_Delegate_Imp147(Object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                translator.PushAny(L, p0);

                PCall(L, 1, 1, errFunc);
                
                    UnityEngine.Quaternion __gen_ret;
                    translator.Get(L, errFunc + 1, out __gen_ret);
                
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Quaternion counterpart of the Vector3 hand-off: the Unity value goes in through its own
        /// pusher and the result comes back through GetObject and a cast.
        /// </summary>
        public Talmenix.Uno.AssetBundleManager.SceneConfigData.Quaternion __Gen_Delegate_Imp148(UnityEngine.Quaternion p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                
                // As with the vector, this call avoids boxing the struct as object.
                translator.PushUnityEngineQuaternion(L, p0);

                PCall(L, 1, 1, errFunc);
                
                
                    Talmenix.Uno.AssetBundleManager.SceneConfigData.Quaternion __gen_ret = (Talmenix.Uno.AssetBundleManager.SceneConfigData.Quaternion)translator.GetObject(L, errFunc + 1, typeof(Talmenix.Uno.AssetBundleManager.SceneConfigData.Quaternion));
                
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes one object and reads back a 64-bit integer.
        /// </summary>
        public Int64 __Gen_Delegate_Imp149(Object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                translator.PushAny(L, p0);

                PCall(L, 1, 1, errFunc);
                
                
                    // lua_toint64 reads the result at errFunc + 1 as a 64-bit value, the read-side
                    // partner of lua_pushint64 used by the setters in this file.
                    Int64 __gen_ret = LuaAPI.lua_toint64(L, errFunc + 1);
                
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes an object and a 64-bit value; because zero results are requested, anything the
        /// Lua function returns is discarded.
        /// </summary>
        public void __Gen_Delegate_Imp150(Object p0, Int64 p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                translator.PushAny(L, p0);
                LuaAPI.lua_pushint64(L, p1);

                PCall(L, 2, 0, errFunc);
                
                
                
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// One-argument form of the string-list reader at the top of the file.
        /// </summary>
        public List<String> __Gen_Delegate_Imp151(Object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                translator.PushAny(L, p0);

                PCall(L, 1, 1, errFunc);
                
                
                    List<String> __gen_ret = (List<String>)translator.GetObject(L, errFunc + 1, typeof(List<String>));
                
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Five values in, one boolean out.
        /// </summary>
        public Boolean __Gen_Delegate_Imp152(Object p0, Object p1, Object p2, Object p3, Object p4)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                translator.PushAny(L, p2);
                translator.PushAny(L, p3);
                translator.PushAny(L, p4);

                PCall(L, 5, 1, errFunc);
                
                
                    // lua_toboolean follows Lua truth rules: nil and false give false, and every
                    // other value, including 0, gives true.
                    Boolean __gen_ret = LuaAPI.lua_toboolean(L, errFunc + 1);
                
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Four-argument form of the boolean call above, read with the same truth rules.
        /// </summary>
        public Boolean __Gen_Delegate_Imp153(Object p0, Object p1, Object p2, Object p3)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                translator.PushAny(L, p2);
                translator.PushAny(L, p3);

                PCall(L, 4, 1, errFunc);
                
                
                    Boolean __gen_ret = LuaAPI.lua_toboolean(L, errFunc + 1);
                
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Four values in and nothing back; after PCall only the handler sits above the caller's
        /// values.
        /// </summary>
        public void __Gen_Delegate_Imp154(Object p0, Object p1, Object p2, Object p3)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                translator.PushAny(L, p2);
                translator.PushAny(L, p3);

                PCall(L, 4, 0, errFunc);
                
                
                
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Reads the single Lua result as the HttpAsyDownload object type; the cast throws for any
        /// other object.
        /// </summary>
        public Talmenix.Uno.HttpAsyDownload __Gen_Delegate_Imp155(Object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                translator.PushAny(L, p0);

                PCall(L, 1, 1, errFunc);
                
                
                    Talmenix.Uno.HttpAsyDownload __gen_ret = (Talmenix.Uno.HttpAsyDownload)translator.GetObject(L, errFunc + 1, typeof(Talmenix.Uno.HttpAsyDownload));
                
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes two objects and a 64-bit integer with no result.
        /// </summary>
        public void __Gen_Delegate_Imp156(Object p0, Object p1, Int64 p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                LuaAPI.lua_pushint64(L, p2);

                PCall(L, 3, 0, errFunc);
                
                
                
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Lua sees only two arguments, p0 then p4, because out parameters carry nothing in. The
        /// function must return four values: the main string first, then the values for p1, p2 and
        /// p3.
        /// </summary>
        public System.String __Gen_Delegate_Imp157(Object p0, out System.String p1, out System.UInt64 p2, out System.String p3, Int32 p4)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                translator.PushAny(L, p0);
                // xlua_pushinteger pushes the Int32 as a Lua integer after p0, so p4 becomes the
                // second Lua argument.
                LuaAPI.xlua_pushinteger(L, p4);

                // Four results are requested. With errFunc at 5, the return value lands at 6 and
                // the values for p1, p2 and p3 at 7, 8 and 9. Missing returns are padded with nil.
                PCall(L, 2, 4, errFunc);
                
                // The out values are read before the return value, which is harmless because
                // nothing leaves the stack until lua_settop.
                p1 = LuaAPI.lua_tostring(L, errFunc + 2);
                p2 = LuaAPI.lua_touint64(L, errFunc + 3);
                p3 = LuaAPI.lua_tostring(L, errFunc + 4);
                    // The main string comes from the first result slot even though it is read
                    // last.
                    System.String __gen_ret = LuaAPI.lua_tostring(L, errFunc + 1);
                
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes an object and an Int32 and reads a string back with lua_tostring.
        /// </summary>
        public String __Gen_Delegate_Imp158(Object p0, Int32 p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                translator.PushAny(L, p0);
                LuaAPI.xlua_pushinteger(L, p1);

                PCall(L, 2, 1, errFunc);
                
                
                    String __gen_ret = LuaAPI.lua_tostring(L, errFunc + 1);
                
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Same two arguments as the method above, but the result is cast to a Unity WWW object.
        /// </summary>
        public UnityEngine.WWW __Gen_Delegate_Imp159(Object p0, Int32 p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                translator.PushAny(L, p0);
                LuaAPI.xlua_pushinteger(L, p1);

                PCall(L, 2, 1, errFunc);
                
                
                    UnityEngine.WWW __gen_ret = (UnityEngine.WWW)translator.GetObject(L, errFunc + 1, typeof(UnityEngine.WWW));
                
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Takes no arguments, so the function slot is the only thing above the handler when PCall
        /// runs with an argument count of 0.
        /// </summary>
        public UnityEngine.WWW __Gen_Delegate_Imp160()
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;

                PCall(L, 0, 1, errFunc);
                
                
                    UnityEngine.WWW __gen_ret = (UnityEngine.WWW)translator.GetObject(L, errFunc + 1, typeof(UnityEngine.WWW));
                
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes an object and an Int32 and returns a JSONNode, for example an element picked by
        /// that integer inside the Lua function.
        /// </summary>
        public Talmenix.Uno.AssetBundleManager.JSONNode __Gen_Delegate_Imp161(Object p0, Int32 p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                translator.PushAny(L, p0);
                LuaAPI.xlua_pushinteger(L, p1);

                PCall(L, 2, 1, errFunc);
                
                
                    Talmenix.Uno.AssetBundleManager.JSONNode __gen_ret = (Talmenix.Uno.AssetBundleManager.JSONNode)translator.GetObject(L, errFunc + 1, typeof(Talmenix.Uno.AssetBundleManager.JSONNode));
                
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes an object, an Int32 and a second object with no result; the integer is pushed
        /// between the two objects, so it is the second Lua argument.
        /// </summary>
        public void __Gen_Delegate_Imp162(Object p0, Int32 p1, Object p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                translator.PushAny(L, p0);
                LuaAPI.xlua_pushinteger(L, p1);
                translator.PushAny(L, p2);

                PCall(L, 3, 0, errFunc);
                
                
                
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Two objects in, one JSONNode out through GetObject and a cast.
        /// </summary>
        public Talmenix.Uno.AssetBundleManager.JSONNode __Gen_Delegate_Imp163(Object p0, Object p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);

                PCall(L, 2, 1, errFunc);
                
                
                    Talmenix.Uno.AssetBundleManager.JSONNode __gen_ret = (Talmenix.Uno.AssetBundleManager.JSONNode)translator.GetObject(L, errFunc + 1, typeof(Talmenix.Uno.AssetBundleManager.JSONNode));
                
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Returns the Lua result cast to an enumerable of JSONNode.
        /// </summary>
        public System.Collections.Generic.IEnumerable<Talmenix.Uno.AssetBundleManager.JSONNode> __Gen_Delegate_Imp164(Object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                translator.PushAny(L, p0);

                PCall(L, 1, 1, errFunc);
                
                
                    // Only the conversion happens under the lock; any enumeration the caller does
                    // later runs after the lock is released.
                    System.Collections.Generic.IEnumerable<Talmenix.Uno.AssetBundleManager.JSONNode> __gen_ret = (System.Collections.Generic.IEnumerable<Talmenix.Uno.AssetBundleManager.JSONNode>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.IEnumerable<Talmenix.Uno.AssetBundleManager.JSONNode>));
                
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Reads an enum result through the out overload of Get, the same route used for the Unity
        /// structs.
        /// </summary>
        public Talmenix.Uno.AssetBundleManager.JSONBinaryTag __Gen_Delegate_Imp165(Object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                translator.PushAny(L, p0);

                PCall(L, 1, 1, errFunc);
                
                    Talmenix.Uno.AssetBundleManager.JSONBinaryTag __gen_ret;
                    translator.Get(L, errFunc + 1, out __gen_ret);
                
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes an object and a JSONBinaryTag with no result.
        /// </summary>
        public void __Gen_Delegate_Imp166(Object p0, Talmenix.Uno.AssetBundleManager.JSONBinaryTag p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                translator.PushAny(L, p0);
                // Enum arguments in this file go through translator.Push, matched on the read side
                // by the out overload of Get in the method above.
                translator.Push(L, p1);

                PCall(L, 2, 0, errFunc);
                
                
                
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Reads one double back from Lua.
        /// </summary>
        public Double __Gen_Delegate_Imp167(Object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                translator.PushAny(L, p0);

                PCall(L, 1, 1, errFunc);
                
                
                    // lua_tonumber returns 0 when the value is neither a number nor a string that
                    // converts to one, so a nil result reads as 0.0.
                    Double __gen_ret = LuaAPI.lua_tonumber(L, errFunc + 1);
                
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes an object and a double; lua_pushnumber carries the double unchanged and no result
        /// is kept.
        /// </summary>
        public void __Gen_Delegate_Imp168(Object p0, Double p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                translator.PushAny(L, p0);
                LuaAPI.lua_pushnumber(L, p1);

                PCall(L, 2, 0, errFunc);
                
                
                
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Returns the result cast to JSONArray; the three readers that follow differ only in the
        /// target type of the cast.
        /// </summary>
        public Talmenix.Uno.AssetBundleManager.JSONArray __Gen_Delegate_Imp169(Object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                translator.PushAny(L, p0);

                PCall(L, 1, 1, errFunc);
                
                
                    Talmenix.Uno.AssetBundleManager.JSONArray __gen_ret = (Talmenix.Uno.AssetBundleManager.JSONArray)translator.GetObject(L, errFunc + 1, typeof(Talmenix.Uno.AssetBundleManager.JSONArray));
                
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Same pattern with JSONClass as the cast target.
        /// </summary>
        public Talmenix.Uno.AssetBundleManager.JSONClass __Gen_Delegate_Imp170(Object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                translator.PushAny(L, p0);

                PCall(L, 1, 1, errFunc);
                
                
                    Talmenix.Uno.AssetBundleManager.JSONClass __gen_ret = (Talmenix.Uno.AssetBundleManager.JSONClass)translator.GetObject(L, errFunc + 1, typeof(Talmenix.Uno.AssetBundleManager.JSONClass));
                
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Same pattern with the base JSONNode type.
        /// </summary>
        public Talmenix.Uno.AssetBundleManager.JSONNode __Gen_Delegate_Imp171(Object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                translator.PushAny(L, p0);

                PCall(L, 1, 1, errFunc);
                
                
                    Talmenix.Uno.AssetBundleManager.JSONNode __gen_ret = (Talmenix.Uno.AssetBundleManager.JSONNode)translator.GetObject(L, errFunc + 1, typeof(Talmenix.Uno.AssetBundleManager.JSONNode));
                
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Same pattern with JSONData.
        /// </summary>
        public Talmenix.Uno.AssetBundleManager.JSONData __Gen_Delegate_Imp172(Object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                translator.PushAny(L, p0);

                PCall(L, 1, 1, errFunc);
                
                
                    Talmenix.Uno.AssetBundleManager.JSONData __gen_ret = (Talmenix.Uno.AssetBundleManager.JSONData)translator.GetObject(L, errFunc + 1, typeof(Talmenix.Uno.AssetBundleManager.JSONData));
                
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Three objects and a flag in, nothing out; lua_pushboolean turns the flag into a Lua
        /// boolean.
        /// </summary>
        public void __Gen_Delegate_Imp173(Object p0, Object p1, Object p2, Boolean p3)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                translator.PushAny(L, p2);
                LuaAPI.lua_pushboolean(L, p3);

                PCall(L, 4, 0, errFunc);
                
                
                
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Reads the PackageDownloader state enum back through the out overload of Get.
        /// </summary>
        public Talmenix.Uno.AssetBundleManager.PackageDownloader.emState __Gen_Delegate_Imp174(Object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                translator.PushAny(L, p0);

                PCall(L, 1, 1, errFunc);
                
                    Talmenix.Uno.AssetBundleManager.PackageDownloader.emState __gen_ret;
                    translator.Get(L, errFunc + 1, out __gen_ret);
                
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Write-side partner of the state reader above: an object and an emState value go to Lua
        /// with no result.
        /// </summary>
        public void __Gen_Delegate_Imp175(Object p0, Talmenix.Uno.AssetBundleManager.PackageDownloader.emState p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                translator.PushAny(L, p0);
                translator.Push(L, p1);

                PCall(L, 2, 0, errFunc);
                
                
                
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Passes an object and two floats with no result.
        /// </summary>
        public void __Gen_Delegate_Imp176(Object p0, Single p1, Single p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                translator.PushAny(L, p0);
                // Each Single widens to double for lua_pushnumber, which is exact, so Lua receives
                // the same values.
                LuaAPI.lua_pushnumber(L, p1);
                LuaAPI.lua_pushnumber(L, p2);

                PCall(L, 3, 0, errFunc);
                
                
                
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Passes an object and a DownSoundType enum value with no result.
        /// </summary>
        public void __Gen_Delegate_Imp177(Object p0, Talmenix.Uno.AssetBundleManager.DownSoundType p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                translator.PushAny(L, p0);
                translator.Push(L, p1);

                PCall(L, 2, 0, errFunc);
                
                
                
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Reads an emLoadPattern enum result through the out overload of Get.
        /// </summary>
        public Talmenix.Uno.AssetBundleManager.emLoadPattern __Gen_Delegate_Imp178(Object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                translator.PushAny(L, p0);

                PCall(L, 1, 1, errFunc);
                
                    Talmenix.Uno.AssetBundleManager.emLoadPattern __gen_ret;
                    translator.Get(L, errFunc + 1, out __gen_ret);
                
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes two objects and a Unity LoadSceneMode and reads a boolean back, with Lua truth
        /// rules deciding the value.
        /// </summary>
        public Boolean __Gen_Delegate_Imp179(Object p0, Object p1, UnityEngine.SceneManagement.LoadSceneMode p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                // The scene mode enum is the third Lua argument, pushed after both objects.
                translator.Push(L, p2);

                PCall(L, 3, 1, errFunc);
                
                
                    Boolean __gen_ret = LuaAPI.lua_toboolean(L, errFunc + 1);
                
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes an object and a LoadSceneMode and returns the Unity AsyncOperation that Lua hands
        /// back.
        /// </summary>
        public UnityEngine.AsyncOperation __Gen_Delegate_Imp180(Object p0, UnityEngine.SceneManagement.LoadSceneMode p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                translator.PushAny(L, p0);
                translator.Push(L, p1);

                PCall(L, 2, 1, errFunc);
                
                
                    UnityEngine.AsyncOperation __gen_ret = (UnityEngine.AsyncOperation)translator.GetObject(L, errFunc + 1, typeof(UnityEngine.AsyncOperation));
                
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// The out AsyncOperation comes first in the C# signature but is not pushed. Lua receives
        /// p1, p2 and p3 and must return the boolean first and the operation second.
        /// </summary>
        public Boolean __Gen_Delegate_Imp181(out UnityEngine.AsyncOperation p0, Object p1, Object p2, UnityEngine.SceneManagement.LoadSceneMode p3)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                translator.PushAny(L, p1);
                translator.PushAny(L, p2);
                translator.Push(L, p3);

                // Three arguments and two results are requested, so after the call the boolean
                // sits at errFunc + 1 and the operation at errFunc + 2.
                PCall(L, 3, 2, errFunc);
                
                // The out parameter is taken from the second result slot and must be assigned
                // before returning, as C# requires for every out parameter.
                p0 = (UnityEngine.AsyncOperation)translator.GetObject(L, errFunc + 2, typeof(UnityEngine.AsyncOperation));
                    Boolean __gen_ret = LuaAPI.lua_toboolean(L, errFunc + 1);
                
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Reads an HttpAsyDownload error code enum from the single Lua result.
        /// </summary>
        public Talmenix.Uno.HttpAsyDownload.emErrorCode __Gen_Delegate_Imp182(Object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                translator.PushAny(L, p0);

                PCall(L, 1, 1, errFunc);
                
                    Talmenix.Uno.HttpAsyDownload.emErrorCode __gen_ret;
                    translator.Get(L, errFunc + 1, out __gen_ret);
                
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Write-side partner of the error-code reader above, with no result.
        /// </summary>
        public void __Gen_Delegate_Imp183(Object p0, Talmenix.Uno.HttpAsyDownload.emErrorCode p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                translator.PushAny(L, p0);
                translator.Push(L, p1);

                PCall(L, 2, 0, errFunc);
                
                
                
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Six objects in and nothing back; the argument count passed to PCall must stay equal to
        /// the six pushes.
        /// </summary>
        public void __Gen_Delegate_Imp184(Object p0, Object p1, Object p2, Object p3, Object p4, Object p5)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                translator.PushAny(L, p2);
                translator.PushAny(L, p3);
                translator.PushAny(L, p4);
                translator.PushAny(L, p5);

                PCall(L, 6, 0, errFunc);
                
                
                
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Passes two objects and an error code with no result; the enum goes through
        /// translator.Push as the third Lua argument.
        /// </summary>
        public void __Gen_Delegate_Imp185(Object p0, Object p1, Talmenix.Uno.HttpAsyDownload.emErrorCode p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                translator.Push(L, p2);

                PCall(L, 3, 0, errFunc);
                
                
                
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Two objects in, one IAsyncResult out through GetObject and a cast.
        /// </summary>
        public System.IAsyncResult __Gen_Delegate_Imp186(Object p0, Object p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);

                PCall(L, 2, 1, errFunc);
                
                
                    // The method only converts the returned object; it does not wait on it, and
                    // any completion handling happens in the caller.
                    System.IAsyncResult __gen_ret = (System.IAsyncResult)translator.GetObject(L, errFunc + 1, typeof(System.IAsyncResult));
                
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
    }
}
