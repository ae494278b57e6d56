#if UNITY_IOS || UNITY_ANDROID
public interface IGLinkRecord
{
    void startRecord();
    void stopRecord();
}
#endif
