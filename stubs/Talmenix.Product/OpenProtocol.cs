// Stand-in for the native app's protocol (Talmenix.Product.OpenProtocol). It answers
// "base/getGamePatchPath" with the folder named by the TALMENIX_PATCH_PATH environment variable
// (empty when unset) and knows no other protocol.
using System;

namespace Talmenix.Product
{
    public sealed class OpenProtocolResult
    {
        private readonly string value;

        public OpenProtocolResult(string value) { this.value = value; }

        public string AsString() { return value; }
    }

    public static class OpenProtocol
    {
        public static bool Invoke(string name, object args, out OpenProtocolResult result)
        {
            result = null;
            if (name != "base/getGamePatchPath") return false;
            result = new OpenProtocolResult(Environment.GetEnvironmentVariable("TALMENIX_PATCH_PATH") ?? string.Empty);
            return true;
        }
    }
}
