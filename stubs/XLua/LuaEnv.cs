// Stand-in for XLua's LuaEnv: a Lua state that hands the scripts on to the MoonSharp interpreter
// (pure managed Lua); print goes to Debug.Log.
using System;
using System.IO;
using System.Runtime.CompilerServices;
using MoonSharp.Interpreter;

namespace XLua
{
    public class LuaEnv : IDisposable
    {
        private Script script = new Script();

        static LuaEnv()
        {
            // MoonSharp takes the UnityEngine stand-in for the real engine, fails to reach its assets
            // for script files and says so on the console; scripts come here as strings, so that
            // attempt is kept quiet.
            var console = Console.Out;
            Console.SetOut(TextWriter.Null);
            try
            {
                RuntimeHelpers.RunClassConstructor(typeof(Script).TypeHandle);
            }
            finally
            {
                Console.SetOut(console);
            }
        }

        public LuaEnv()
        {
            script.Options.DebugPrint = text => UnityEngine.Debug.Log(text);
        }

        public void DoString(string chunk)
        {
            script.DoString(chunk);
        }

        /// <summary>XLua frees released references here; the managed interpreter has nothing to free.</summary>
        public void Tick()
        {
        }

        public void Dispose()
        {
            script = null;
        }
    }
}
