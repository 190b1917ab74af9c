// Stand-in for XLua's LuaCallCSharp attribute: marks members that Lua code may call.
using System;

namespace XLua
{
    [AttributeUsage(AttributeTargets.All, AllowMultiple = false)]
    public sealed class LuaCallCSharpAttribute : Attribute { }
}
