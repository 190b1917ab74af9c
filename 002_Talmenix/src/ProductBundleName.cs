/// <summary>
/// Collects nineteen string constants, each equal to its own identifier, so callers refer to a
/// bundle by a compile-time name rather than a typed literal; the static class holds no other state
/// or behavior.
/// </summary>
public static class ProductBundleName{
	public const string talk2kiki		= "talk2kiki";

	public const string talk2kikiall	= "talk2kikiall";

	public const string homeland		= "homeland";

	public const string homelandall 	= "homelandall";

	public const string speaking 		= "speaking";

	public const string candy 			= "candy";

	public const string downbound 		= "downbound";

	public const string sing 			= "sing";

	public const string shadow 			= "shadow";

	public const string cube 			= "cube";

	public const string flowers 		= "flowers";

	public const string town 			= "town";

	public const string solar 			= "solar";

	public const string solar2 			= "solar2";

	public const string olympic 		= "olympic";

	public const string talkingkiki 	= "talkingkiki";

	public const string parkour 		= "parkour";

	public const string icecream 		= "icecream";

	public const string restaurant 		= "restaurant";
}
