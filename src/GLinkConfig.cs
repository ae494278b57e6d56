#if UNITY_IOS || UNITY_ANDROID
internal static class GLinkConfig
{
	public const string NaverLoginClientId = "YOUR_NAVER_LOGIN_CLIENT_ID"; // 네이버 발급 코드
    public const string NaverLoginClientSecret = "YOUR_NAVER_LOGIN_CLIENT_SECRET"; // 고유 값 - 개발사 마음대로 지정
	public const int CafeId = 0; // 네이버 카페 번호
	public const string NeoIdConsumerKey = "YOUR_NEOID_CONSUMER_KEY"; // 네이버 발급 코드
	public const int CommunityId = 0; // 게임 커뮤니티 ID
	public const string Language = ""; // 언어 설정.. 안하면 기본 한글
}
#endif
