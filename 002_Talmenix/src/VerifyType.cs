/// <summary>
/// Values start at 1; the KidVerfity spelling is the member name in use.
/// </summary>
public enum VerifyType {
	ParentVerify		= 1,
	ParentCenterVerify	= 2,
	WifiVerify			= 3,
	KidVerfity			= 4
}
