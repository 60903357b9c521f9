using System;
using System.Net.WebSockets;
using System.Text;
using System.Threading;

namespace CommonAccess
{
    /// <summary>
    /// The queue screens' line to the voice announcer: a WebSocket client that sends each call
    /// ("请张三进入内科科室") as a text message. A failure is logged and the queue goes on.
    /// </summary>
    public class WSocketClient
    {
        readonly Uri uri;
        ClientWebSocket socket;

        /// <summary>The announcer's address, ws://host:port/.</summary>
        public WSocketClient(string address)
        {
            uri = new Uri(address);
        }

        /// <summary>Connects to the announcer.</summary>
        public void Start()
        {
            try
            {
                socket = new ClientWebSocket();
                socket.ConnectAsync(uri, CancellationToken.None).Wait(TimeSpan.FromSeconds(5));
            }
            catch (Exception e)
            {
                LogHelper.LogerHelper.ErrorLog("语音播放服务连接失败：" + uri + " " + e.Message);
            }
        }

        /// <summary>Sends the text to the announcer, connecting again first when the line has dropped.</summary>
        public void SendMessage(string text)
        {
            try
            {
                if (socket == null || socket.State != WebSocketState.Open) Start();
                byte[] bytes = Encoding.UTF8.GetBytes(text);
                socket.SendAsync(new ArraySegment<byte>(bytes), WebSocketMessageType.Text, true, CancellationToken.None).Wait(TimeSpan.FromSeconds(5));
            }
            catch (Exception e)
            {
                LogHelper.LogerHelper.ErrorLog("语音播放发送失败：" + text + " " + e.Message);
            }
        }
    }
}
