/*
 * Asks the host through OpenProtocol for a patch directory and, if it exists, runs each .lua file
 * there in one xLua environment at Start. The environment is ticked each frame and disposed on
 * destroy, and without a usable directory the component destroys its own GameObject.
 */
using System.IO;
using Talmenix.Product;
using UnityEngine;
using XLua;

public class LuaHotfix : MonoBehaviour
{
    private LuaEnv luaEnv;

    public static string PatchPath { get; private set; }

    void Start()
    {
        // 获取补丁目录
        if (OpenProtocol.Invoke("base/getGamePatchPath", null, out var result))
        {
            // A null or empty result leaves the static PatchPath unchanged, so a value set by an
            // earlier instance still applies.
            var patch = result?.AsString() ?? string.Empty;
            if (!string.IsNullOrEmpty(patch))
            {
                Debug.Log("获取到的补丁地址:" + patch);
                PatchPath = patch;
            }
            else
            {
                Debug.Log("获取到的补丁地址为空");
            }
        }
        else
        {
            Debug.Log("base/getGamePatchPath 接口调用错误");
        }

        // LuaHotfix
        if (!string.IsNullOrEmpty(PatchPath) && Directory.Exists(PatchPath))
        {
            luaEnv = new LuaEnv();
            // Only the top directory is searched.
            var luaFiles = Directory.GetFiles(PatchPath, "*.lua");
            foreach (var file in luaFiles)
            {
                var luaFileString = File.ReadAllText(file);
                luaEnv.DoString(luaFileString);
            }
        }
        else
        {
            Destroy(gameObject);
        }
    }

    void Update()
    {
        // luaEnv stays null when Start found no patch directory, so this check and the one in
        // OnDestroy are needed.
        if (luaEnv != null)
        {
            luaEnv.Tick();
        }
    }

    void OnDestroy()
    {
        if (luaEnv != null)
        {
            luaEnv.Dispose();
        }
    }
}
