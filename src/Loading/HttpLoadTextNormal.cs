/*
 * Fetches a text resource over HTTP and passes the trimmed body to a success callback, retrying on
 * failure. Every GetText call counts as one attempt. Failures on the first two attempts schedule a
 * retry after 2.1 seconds. A failure on the third resets the count and shows a login panel tip
 * whose confirm starts over. Dispose clears the callbacks and the count.
 */
using Loading;
using Manager;
using System;
using Utils;

namespace Loading
{
    public class HttpLoadTextNormal
    {
        private readonly string RE_GET_HTTP_TEXT = "re_get_http_text_" + Guid.NewGuid();
        private string _url;
        private Action<string> _sucessCallback;
        private Action _errorCallback;
        /// <summary>
        /// Counts GetText calls since the last reset; an error arriving when it has reached 3
        /// switches from automatic retry to asking the player.
        /// </summary>
        private int _downloadConfTryTime;
        public HttpLoadTextNormal()
        {
        }

        public void GetText(string url, Action<string> sucessCallback, Action errorCallback = null)
        {
            this._url = url;
            this._sucessCallback = sucessCallback;
            this._errorCallback = errorCallback;
            _downloadConfTryTime++;
            Network.HttpManager.Instance.GetHttpTextFileContent(this._url, this.GetComplete, null, GetError);
        }

        public void Dispose()
        {
            this._sucessCallback = null;
            this._errorCallback = null;
            this._downloadConfTryTime = 0;
        }

        private void GetComplete(object obj)
        {
            string result = obj.ToString();
            // Only tabs, CR and LF are trimmed from both ends, e.g. "1.2.3\r\n" becomes "1.2.3";
            // spaces remain.
            result = result.Trim(new char[] { '\t', '\r', '\n' });
            if (_sucessCallback != null)
            {
                _sucessCallback(result);
            }
        }

        private void GetError(int status)
        {
            if (_downloadConfTryTime < 3)
            {
                this.OnConfigloadError();
            }
            else
            {
                // Without a login panel the third failure neither retries nor prompts, and the
                // count stays at 3.
                if (UI.LoginPanel.LoginPanelCtrl.Instance != null)
                {
                    _downloadConfTryTime = 0;
                    UI.LoginPanel.LoginPanelCtrl.Instance.ShowDownloadTip(Utils.Util.GetLanguage(2234), this.TryReLoad, null, true);
                }
            }
        }

        private void OnConfigloadError()
        {
            // Each loader has its own timer; removing it first keeps at most one retry pending.
            Util.TimerMgr.RemoveTimer(RE_GET_HTTP_TEXT);
            Util.TimerMgr.SetTimeout(RE_GET_HTTP_TEXT, 2100, delegate (object data)
            {
                this.TryReLoad();
            }, null);
        }

        private void TryReLoad()
        {
            this.GetText(this._url, this._sucessCallback, this._errorCallback);
        }
    }
}
