/*
 * Drives the overseas login and payment calls. Each login entry point first records a LoginType.
 * It then does one of three things: asks AbroadSDK to sign in with GetToken as the callback, calls
 * GetToken at once for tourists, or hands name and password straight to NetConnection. GetToken
 * reads the account fields that match the recorded type and passes them to
 * NetConnection.SDKLoginSucHandler. Payment is two server requests built from the public
 * properties: an order request from PayID, then a validation request carrying order id, pay id and
 * receipt, so those properties must be filled in between the two calls.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Text;
using Network;
using onlineproto;
using SDKCall;
using UnityEngine;
using UnityEngine.UI;
using Utils;

/// <summary>
/// 海外版登录与支付。Google、Facebook 登录走 AbroadSDK，游客用设备号，Garvobex 用账号密码；
/// 拿到账号和 token 后交给 NetConnection 登录游戏服，CurrLoginType 作为渠道号一起上报。
/// 支付向游戏服取订单号（sc_get_order_id）、提交收据验证（sc_iap_validate），结果都由服务器下发。
/// </summary>
public class AbroadSDKManager : Singleton<AbroadSDKManager>
{
    /// <summary>
    /// GetToken and Link branch on these values; Garvobex and None match no case in GetToken's
    /// switch, so no account fields are filled for them there.
    /// </summary>
    public enum LoginType
    {
        None = 0,
        Google = 1,
        FaceBook = 2,
        Tourist = 3,
        Garvobex = 4,
    }

    /// <summary>
    /// cs_get_order_id / cs_iap_validate 的支付方式
    /// </summary>
    private const uint PAY_TYPE_GOOGLE = 0;
    /// <summary>
    /// Both the order request and the validation request write one of these into pay_type, so one
    /// purchase should use the same constant for both steps.
    /// </summary>
    private const uint PAY_TYPE_MYCARD = 1;

    /// <summary>
    /// Set only by the login methods of this class; GetToken and Link read it later, so it must be
    /// set before the SDK callback fires.
    /// </summary>
    private LoginType _currLoginType = LoginType.None;
    /// <summary>
    /// Garvobex 登录带来的头像（base64）
    /// </summary>
    private string _headBase64 = string.Empty;

    /// <summary>
    /// 要购买的商品id
    /// </summary>
    public int PayID { get; set; }
    /// <summary>
    /// Google 支付完成后待验证的订单
    /// </summary>
    public string GooglePayOrderID { get; set; }
    /// <summary>
    /// Sent as pay_id by SendValidate for both payment types.
    /// </summary>
    public uint GooglePayPayID { get; set; }
    public string GooglePayJson { get; set; }
    public string GooglePaySignature { get; set; }
    /// <summary>
    /// 游客账号的用户id，绑定 Google/Facebook 时带上
    /// </summary>
    public string TouristUserID { get; set; }
    /// <summary>
    /// MyCard 交易授权码
    /// </summary>
    public string AuthCode { get; set; }

    public LoginType CurrLoginType
    {
        get { return _currLoginType; }
    }

    public AbroadSDKManager()
    {
        // Strings start empty rather than null, so a validation sent before they are assigned
        // carries empty fields.
        GooglePayOrderID = string.Empty;
        GooglePayJson = string.Empty;
        GooglePaySignature = string.Empty;
        TouristUserID = string.Empty;
        AuthCode = string.Empty;
    }

    public void GoogleLogin()
    {
        // Set before the SDK call so that GetToken, invoked as the sign-in callback, reads the
        // Google fields.
        _currLoginType = LoginType.Google;
        AbroadSDK.GetInstance().SignInGooglePlay(SDKLoginState.LOGIN, GetToken);
    }

    public void FaceBookLogin()
    {
        _currLoginType = LoginType.FaceBook;
        AbroadSDK.GetInstance().SignFaceBook(SDKLoginState.LOGIN, GetToken);
    }

    public void TouristLogin()
    {
        // Tourists need no SDK sign-in; GetToken runs at once and uses the device id as both user
        // id and token.
        _currLoginType = LoginType.Tourist;
        GetToken();
    }

    /// <summary>
    /// Garvobex 账号登录；headBase64 是账号头像，之后用 Base64ToImg 显示到 headImage 上
    /// </summary>
    public void GarvobexLogin(string userName, string password, string headBase64, Image headImage)
    {
        _currLoginType = LoginType.Garvobex;
        _headBase64 = headBase64;
        // With a null image the avatar is only stored; Base64ToImg can draw it later onto another
        // Image.
        if (headImage != null)
        {
            Base64ToImg(headImage);
        }
        // Garvobex login skips GetToken and SDKLoginSucHandler and goes straight to
        // ConnectAndLogin with the credentials.
        NetConnection.Instance.ConnectAndLogin(userName, password);
    }

    /// <summary>
    /// 设备唯一标识
    /// </summary>
    public string GetUniqueIdentity()
    {
        return AndroidCall.GetUUID();
    }

    /// <summary>
    /// 游客账号绑定到当前的 Google 或 Facebook 账号，绑定后重新登录
    /// </summary>
    public void Link()
    {
        // Only Google and FaceBook sessions can link; for any other current type the call does
        // nothing. GetToken then logs in with the bound account.
        if (_currLoginType == LoginType.Google)
        {
            AbroadSDK.GetInstance().SignInGooglePlay(SDKLoginState.BUND, GetToken);
        }
        else if (_currLoginType == LoginType.FaceBook)
        {
            AbroadSDK.GetInstance().SignFaceBook(SDKLoginState.BUND, GetToken);
        }
    }

    /// <summary>
    /// 用当前登录方式的账号和 token 登录游戏服
    /// </summary>
    public void GetToken()
    {
        SDKLoginResult result = new SDKLoginResult();
        switch (_currLoginType)
        {
            case LoginType.Google:
                result.userID = AbroadSDK.GetInstance().GoogleUserID;
                result.userName = AbroadSDK.GetInstance().GoogleUserName;
                result.token = AbroadSDK.GetInstance().GoogleIDToken;
                break;
            case LoginType.FaceBook:
                result.userID = AbroadSDK.GetInstance().FacebookUid;
                result.token = AbroadSDK.GetInstance().FacebookToken;
                break;
            case LoginType.Tourist:
                result.userID = GetUniqueIdentity();
                result.token = result.userID;
                break;
        }
        // Stops here when the matched case left userID empty, for example a Google login whose SDK
        // fields were never filled.
        if (string.IsNullOrEmpty(result.userID))
        {
            Debuger.LogError("AbroadSDKManager.GetToken: not signed in, " + _currLoginType);
            return;
        }
        NetConnection.Instance.SDKLoginSucHandler(result);
    }

    /// <summary>
    /// Garvobex SDK 用第三方账号换来的 token 登录游戏服
    /// </summary>
    public void GarvobexGetToken(string extensionAccessToken, string extensionUid, string customID)
    {
        // Unlike GetToken, no empty-id check is made here; whatever the SDK supplied is passed on,
        // with customID as sdkUserID.
        _currLoginType = LoginType.Garvobex;
        SDKLoginResult result = new SDKLoginResult();
        result.userID = extensionUid;
        result.sdkUserID = customID;
        result.token = extensionAccessToken;
        NetConnection.Instance.SDKLoginSucHandler(result);
    }

    /// <summary>
    /// 本机 IPv4 地址
    /// </summary>
    public string GetIP()
    {
        try
        {
            IPAddress[] addresses = Dns.GetHostAddresses(Dns.GetHostName());
            for (int i = 0; i < addresses.Length; i++)
            {
                // IPv6 addresses are skipped; the first IPv4 entry in resolver order wins.
                if (addresses[i].AddressFamily == AddressFamily.InterNetwork)
                {
                    return addresses[i].ToString();
                }
            }
        }
        catch (Exception e)
        {
            Debuger.LogError("AbroadSDKManager.GetIP: " + e.Message);
        }
        // Reached when DNS fails or no IPv4 address exists, giving 127.0.0.1.
        return IPAddress.Loopback.ToString();
    }

    /// <summary>
    /// 向游戏服取 PayID 的 Google 订单号
    /// </summary>
    public void GetOrder()
    {
        SendGetOrder(PAY_TYPE_GOOGLE);
    }

    public void MyCardGetOrder()
    {
        SendGetOrder(PAY_TYPE_MYCARD);
    }

    /// <summary>
    /// 提交 Google 收据给游戏服验证
    /// </summary>
    public void GetValidate()
    {
        SendValidate(PAY_TYPE_GOOGLE, GooglePayJson, GooglePaySignature);
    }

    /// <summary>
    /// 提交 MyCard 授权码给游戏服验证
    /// </summary>
    public void MyCardGetValidate()
    {
        // MyCard has no signature, so an empty string fills that field and AuthCode travels as the
        // receipt.
        SendValidate(PAY_TYPE_MYCARD, AuthCode, string.Empty);
    }

    public void Base64ToImg(Image img)
    {
        // Reads the stored _headBase64, not an argument, so GarvobexLogin must have stored an
        // avatar first or nothing is drawn.
        if (img == null || string.IsNullOrEmpty(_headBase64))
        {
            return;
        }
        try
        {
            byte[] bytes = Convert.FromBase64String(_headBase64);
            // The 2x2 size is only a start value; LoadImage resizes the texture to the decoded
            // image.
            Texture2D texture = new Texture2D(2, 2);
            // LoadImage returns false for bytes that are not a PNG or JPG image, leaving the
            // sprite unchanged.
            if (texture.LoadImage(bytes))
            {
                img.sprite = Sprite.Create(texture, new Rect(0, 0, texture.width, texture.height), new Vector2(0.5f, 0.5f));
            }
        }
        catch (FormatException e)
        {
            Debuger.LogError("AbroadSDKManager.Base64ToImg: " + e.Message);
        }
    }

    public static string md5(string str)
    {
        using (MD5 md5Hash = MD5.Create())
        {
            byte[] data = md5Hash.ComputeHash(Encoding.UTF8.GetBytes(str));
            StringBuilder builder = new StringBuilder();
            for (int i = 0; i < data.Length; i++)
            {
                // Two lowercase hex digits per byte, so the 16-byte MD5 digest becomes a
                // 32-character string.
                builder.Append(data[i].ToString("x2"));
            }
            return builder.ToString();
        }
    }

    private void SendGetOrder(uint payType)
    {
        cs_get_order_id req = new cs_get_order_id();
        // PayID must be set before GetOrder or MyCardGetOrder, since the request reads it at send
        // time.
        req.product_id = (uint)PayID;
        req.pay_type = payType;
        NetworkManager.Instance.SendCSharpProtoProtocal(req);
    }

    private void SendValidate(uint payType, string receipt, string signature)
    {
        cs_iap_validate req = new cs_iap_validate();
        req.pay_type = payType;
        // MyCard validation also reads GooglePayOrderID and GooglePayPayID, so both must be filled
        // before MyCardGetValidate too.
        req.order_id = GooglePayOrderID;
        req.pay_id = GooglePayPayID;
        req.receipt = receipt;
        req.signature = signature;
        NetworkManager.Instance.SendCSharpProtoProtocal(req);
    }
}
