/// <summary>
/// Names four SDK login states as plain enum values: LOGIN, BUND, UNBUND and CHANGE.
/// </summary>
public enum SDKLoginState
{
    LOGIN,
    BUND,
    UNBUND,
    CHANGE
}
