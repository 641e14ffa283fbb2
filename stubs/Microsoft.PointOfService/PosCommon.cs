// Stand-in for the OPOS printer SDK (Microsoft.PointOfService): the common device control, its events,
// error and state types. A device must be opened, claimed and enabled before it prints; what it prints
// goes to the file named by OPOS_PRINTER_FILE (default <temp folder>/opos-printer.txt).
using System;
using System.IO;
using System.Text;

namespace Microsoft.PointOfService
{
    public enum ErrorCode
    {
        Closed = 101,
        NotClaimed = 103,
        NoService = 104,
        Disabled = 105,
        Illegal = 106,
        NoExist = 109,
        Failure = 111
    }

    public enum ControlState { Closed = 1, Idle = 2 }

    public enum PowerState { Unknown = 2000, Online = 2001 }

    public enum PowerNotification { Disabled = 0, Enabled = 1 }

    public enum HealthCheckLevel { Internal = 1, External = 2 }

    public enum ErrorResponse { Retry = 11, Clear = 12 }

    public class PosControlException : Exception
    {
        public PosControlException(string message, ErrorCode errorCode, int errorCodeExtended = 0)
            : base(message)
        {
            ErrorCode = errorCode;
            ErrorCodeExtended = errorCodeExtended;
        }

        public ErrorCode ErrorCode { get; private set; }

        public int ErrorCodeExtended { get; private set; }
    }

    public class DeviceErrorEventArgs : EventArgs
    {
        public DeviceErrorEventArgs(ErrorCode errorCode, int errorCodeExtended)
        {
            ErrorCode = errorCode;
            ErrorCodeExtended = errorCodeExtended;
            ErrorResponse = ErrorResponse.Retry;
        }

        public ErrorCode ErrorCode { get; private set; }

        public int ErrorCodeExtended { get; private set; }

        public ErrorResponse ErrorResponse { get; set; }
    }

    public class StatusUpdateEventArgs : EventArgs
    {
        public StatusUpdateEventArgs(int status)
        {
            Status = status;
        }

        public int Status { get; private set; }
    }

    public class OutputCompleteEventArgs : EventArgs
    {
        public OutputCompleteEventArgs(int outputId)
        {
            OutputId = outputId;
        }

        public int OutputId { get; private set; }
    }

    public delegate void DeviceErrorEventHandler(object sender, DeviceErrorEventArgs e);

    public delegate void StatusUpdateEventHandler(object sender, StatusUpdateEventArgs e);

    public delegate void OutputCompleteEventHandler(object sender, OutputCompleteEventArgs e);

    /// <summary>
    /// Open / Claim / DeviceEnabled / Release / Close of one device, and the output file its prints go to.
    /// </summary>
    public abstract class PosCommon
    {
        private static readonly object FileLock = new object();

        // Status codes the device reports when it is enabled: cover closed, receipt paper present.
        private const int StatusCoverOK = 12;
        private const int StatusReceiptPaperOK = 26;

        private bool _deviceEnabled;
        private PowerNotification _powerNotify;

        protected PosCommon(string logicalName)
        {
            LogicalName = logicalName;
            State = ControlState.Closed;
        }

        /// <summary>
        /// This stub never raises ErrorEvent, StatusUpdateEvent outside enabling, or
        /// OutputCompleteEvent; the library raises error and output-complete events for
        /// asynchronous output, which this stub does not have, since every print is written at
        /// once.
        /// </summary>
        public event DeviceErrorEventHandler ErrorEvent;

        public event StatusUpdateEventHandler StatusUpdateEvent;

        public event OutputCompleteEventHandler OutputCompleteEvent;

        public string LogicalName { get; private set; }

        public ControlState State { get; private set; }

        public bool Claimed { get; private set; }

        public PowerState PowerState
        {
            get { return _deviceEnabled && _powerNotify == PowerNotification.Enabled ? PowerState.Online : PowerState.Unknown; }
        }

        public PowerNotification PowerNotify
        {
            get { return _powerNotify; }
            set
            {
                CheckOpen();
                if (_deviceEnabled)
                {
                    throw new PosControlException("PowerNotify cannot change while the device is enabled.", ErrorCode.Illegal);
                }
                _powerNotify = value;
            }
        }

        public bool DeviceEnabled
        {
            get { return _deviceEnabled; }
            set
            {
                CheckClaimed();
                if (value && !_deviceEnabled)
                {
                    _deviceEnabled = true;
                    StatusUpdateEvent?.Invoke(this, new StatusUpdateEventArgs(StatusCoverOK));
                    StatusUpdateEvent?.Invoke(this, new StatusUpdateEventArgs(StatusReceiptPaperOK));
                }
                _deviceEnabled = value;
            }
        }

        public void Open()
        {
            if (State != ControlState.Closed)
            {
                throw new PosControlException("The device is already open.", ErrorCode.Illegal);
            }
            State = ControlState.Idle;
        }

        /// <summary>
        /// The timeout is ignored, and the claim succeeds whenever the device is open, unlike the
        /// library, which waits up to the timeout for exclusive access and throws when another
        /// holder keeps the device.
        /// </summary>
        public void Claim(int timeout)
        {
            CheckOpen();
            Claimed = true;
        }

        public void Release()
        {
            CheckClaimed();
            _deviceEnabled = false;
            Claimed = false;
        }

        public void Close()
        {
            _deviceEnabled = false;
            Claimed = false;
            State = ControlState.Closed;
        }

        /// <summary>
        /// No check is run, and every level gives the fixed text "OK", unlike the library, where
        /// the service performs the health check and returns its own result text.
        /// </summary>
        public string CheckHealth(HealthCheckLevel level)
        {
            CheckEnabled();
            return "OK";
        }

        /// <summary>
        /// A device-specific command: written to the output file as "[DirectIO command data] strings".
        /// </summary>
        public void DirectIO(int command, int data, object obj)
        {
            CheckEnabled();
            string[] lines = obj as string[];
            string text = lines != null ? string.Join(" ", lines) : Convert.ToString(obj);
            Write(string.Format("[DirectIO {0} {1}] {2}{3}", command, data, text, Environment.NewLine));
        }

        protected void CheckOpen()
        {
            if (State == ControlState.Closed)
            {
                throw new PosControlException("The device is not open.", ErrorCode.Closed);
            }
        }

        protected void CheckClaimed()
        {
            CheckOpen();
            if (!Claimed)
            {
                throw new PosControlException("The device is not claimed.", ErrorCode.NotClaimed);
            }
        }

        protected void CheckEnabled()
        {
            CheckClaimed();
            if (!_deviceEnabled)
            {
                throw new PosControlException("The device is not enabled.", ErrorCode.Disabled);
            }
        }

        /// <summary>
        /// Appends printed output to the file named by OPOS_PRINTER_FILE.
        /// </summary>
        protected static void Write(string text)
        {
            string path = Environment.GetEnvironmentVariable("OPOS_PRINTER_FILE");
            if (string.IsNullOrEmpty(path))
            {
                path = Path.Combine(Path.GetTempPath(), "opos-printer.txt");
            }
            lock (FileLock)
            {
                File.AppendAllText(path, text, Encoding.UTF8);
            }
        }
    }
}
