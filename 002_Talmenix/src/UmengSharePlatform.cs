/// <summary>
/// Platform codes are sparse, not sequential, so values must not be renumbered.
/// </summary>
public static class UmengSharePlatform{
	public const int SinaWeibo 		= 1;//新浪微博
	public const int TencentWeibo 	= 2;//腾讯微博
	public const int QZone 			= 6;//QZone
	public const int Facebook 		= 10;//Facebook
	public const int Twitter 		= 11;//Twitter
	public const int Mail 			= 18;//E-mail/SMS
	public const int WeixinFriend 	= 22;//微信好友
	public const int WeixinCircle 	= 23;//微信朋友圈
	public const int QQClient 		= 24;//QQ
	public const int Kakao 			= 25;//Kakao
}
