/*
 * Wraps a WebSocket4Net client that exchanges JSON with a server. The constructor hooks the inner
 * socket's events. Connect opens the socket and blocks on a wait handle until Opened, Error or
 * Closed signals it. Send serializes command arrays to JSON. Incoming messages are deserialized
 * and handed to MessageReceived subscribers, and close and error events go to the Closed and Error
 * subscribers. The wait4open flag decides whether Error only wakes Connect or is logged and
 * raised; Closed does both.
 */
using System;
using System.Web.Script.Serialization;
using System.Threading;
using BelleTor.DeviceService.Definitions.DTO;
using SuperSocket.ClientEngine;
using WebSocket4Net;

using BelleTor.DeviceService.Definitions;

namespace BelleTor.DeviceService.ClientLib.Communication
{
    public class WebSocket
    {
        private JavaScriptSerializer m_JsonSerializer = new JavaScriptSerializer();
        private WebSocket4Net.WebSocket m_Socket = null;

        /// <summary>
        /// Set by Error, and by Closed while Connect is waiting; Connect throws it when the socket
        /// did not reach Open.
        /// </summary>
        private Exception m_LastException = null;

        private EventHandler m_OnClose;
        private EventHandler m_OnError;
        private EventHandler<WSMsgReceivedEventArgs> m_OnMessage;

        /// <summary>
        /// A new auto-reset handle is created on every Connect, so one Set releases exactly that
        /// waiting call.
        /// </summary>
        private EventWaitHandle wait4open_EventHandle;
        /// <summary>
        /// True only between Open and the return of WaitOne in Connect; the Error and Closed
        /// handlers read it.
        /// </summary>
        private bool wait4open = false;

        private string m_className = null;

        /// <summary>
        /// The socket is created and its handlers attached here, but nothing is opened until
        /// Connect.
        /// </summary>
        public WebSocket(string uri)
        {
            m_Socket = new WebSocket4Net.WebSocket(uri, "", WebSocketVersion.Rfc6455);
            m_Socket.Opened += new EventHandler(m_Socket_Opened);
            m_Socket.MessageReceived += new EventHandler<MessageReceivedEventArgs>(m_Socket_MessageReceived);
            m_Socket.Closed += new EventHandler(m_Socket_Closed);
            m_Socket.Error += new EventHandler<SuperSocket.ClientEngine.ErrorEventArgs>(m_Socket_Error);
            m_Socket.DataReceived += new EventHandler<DataReceivedEventArgs>(m_Socket_DataReceived);
        }

        public void Connect()
        {
            wait4open_EventHandle = new EventWaitHandle(false, EventResetMode.AutoReset);
            wait4open = true;
            m_Socket.Open();
            // No timeout: this waits until Opened, Error or Closed sets the handle.
            wait4open_EventHandle.WaitOne();
            wait4open = false;

            // Opened, Error and Closed all release the wait, so the state decides whether the
            // connect succeeded.
            if (m_Socket.State != WebSocket4Net.WebSocketState.Open)
            {
                throw m_LastException;
            }
        }

        public void Disconnect()
        {
            // 1000 is the RFC 6455 status code for normal closure.
            m_Socket.Close(1000, "CLOSE_NORMAL");
        }

        public void Send(WebCommand command)
        {
            // Wrapping the command keeps the serialized payload a JSON array in both overloads.
            WebCommand[] ac = {command};
            Send(ac);
        }

        public void Send(WebCommand[] commands)
        {
            // The array needs at least one element. Only the last command gets a generated ID;
            // with three blank commands, only commands[2] is filled. The caller's object is
            // modified.
            if (commands[commands.Length - 1].requestID == null || commands[commands.Length - 1].requestID.Trim().Length < 1)
            {
                commands[commands.Length - 1].requestID = Utils.createNewRequestID();
            }
            string jsonString = m_JsonSerializer.Serialize(commands);
            m_Socket.Send(jsonString);
        }

        public WebSocketState State
        {
            get
            {
                // The cast goes by numeric value, so it depends on both enums using the same
                // numbers.
                return (WebSocketState)m_Socket.State;
            }
        }

        private string ClassName
        {
            get
            {
                // Cached on first use and used as the logging source; a subclass reports its own
                // full name.
                if (m_className == null)
                {
                    m_className = GetType().FullName;
                }
                return m_className;
            }
        }

        public event EventHandler Closed
        {
            add
            {
                m_OnClose += value;
            }
            remove
            {
                m_OnClose -= value;
            }
        }
        public event EventHandler Error
        {
            add
            {
                m_OnError += value;
            }
            remove
            {
                m_OnError -= value;
            }
        }

        public event EventHandler<WSMsgReceivedEventArgs> MessageReceived
        {
            add
            {
                m_OnMessage += value;
            }
            remove
            {
                m_OnMessage -= value;
            }
        }

        #region socket events

        /// <summary>
        /// Binary frames are ignored.
        /// </summary>
        void m_Socket_DataReceived(object sender, DataReceivedEventArgs e)
        {
        }

        void m_Socket_Error(object sender, SuperSocket.ClientEngine.ErrorEventArgs e)
        {
            m_LastException = e.Exception;
            // During a connect, the error only wakes Connect, which throws it. It is not logged
            // and Error subscribers are not called.
            if(m_Socket.State == WebSocket4Net.WebSocketState.Connecting || wait4open)
            {
                wait4open_EventHandle.Set();
            }
            else
            {
                Logger.Error(e.Exception, ClassName, "m_Socket_Error");            //do not throw
                if (m_OnError != null)
                {
                    foreach (EventHandler handler in m_OnError.GetInvocationList())
                    {
                        // Handlers receive SuperSocket's ErrorEventArgs as plain EventArgs.
                        handler.BeginInvoke(this, e, null, null);
                    }
                }
            }
        }

        void m_Socket_Closed(object sender, EventArgs e)
        {
            // This gives Connect an exception to throw. Closed subscribers are still notified
            // below.
            if (wait4open)
            {
                m_LastException = new Exception("Socket connection has been closed!");
                wait4open_EventHandle.Set();
            }
            if (m_OnClose != null)
            {
                try
                {
                    // BeginInvoke runs handlers on the thread pool so the socket thread is not
                    // blocked. Each handler is started separately, and exceptions
                    // raised inside a handler are not caught here.
                    foreach (EventHandler handler in m_OnClose.GetInvocationList())
                    {
                        handler.BeginInvoke(this, e, null, null);
                    }
                }
                catch (Exception ex)
                {
                    Logger.Error(ex, ClassName, "m_Socket_Closed");            //do not throw
                }
            }
        }

        void m_Socket_MessageReceived(object sender, MessageReceivedEventArgs e)
        {
            // This runs even when nobody is subscribed, and it is outside the try below.
            BaseCommunicationObject bco = Utils.deserializeJsonResponse(e.Message);
            if (m_OnMessage != null)
            {
                try
                {
                    // Same asynchronous dispatch as Closed, one handler at a time.
                    WSMsgReceivedEventArgs args = new WSMsgReceivedEventArgs(bco);
                    // Every handler gets the same args instance.
                    foreach (EventHandler<WSMsgReceivedEventArgs> handler in m_OnMessage.GetInvocationList())
                    {
                        handler.BeginInvoke(this, args, null, null);
                    }
                }
                catch (Exception ex)
                {
                    Logger.Error(ex, ClassName, "m_Socket_MessageReceived");            //do not throw
                }
            }
        }

        void m_Socket_Opened(object sender, EventArgs e)
        {
            // This only signals; Connect checks the state itself.
            wait4open_EventHandle.Set();
        }
        #endregion socket events

    }

}
