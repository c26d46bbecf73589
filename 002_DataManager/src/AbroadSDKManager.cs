public class AbroadSDKManager
{
}
