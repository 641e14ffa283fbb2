// Stand-in for the device service that BelleTor.DeviceService.ClientLib talks to. One console program on
// 127.0.0.1: WebSocket and HTTP on one port at /webadapter/deviceinterface (plain TcpListener, own framing).
// It keeps the state of a few simulated devices and answers from it:
//   devices: CashDrawer1, POSPrinter1, LineDisplay1, Scanner1, RFIDScanner1, FiscalPrinter1, EFT1, DocumentPrinter1
//   setEnabled/getProperty/setProperty/checkHealth/directIO/getCapabilities/reInitialize on every device;
//   other device commands need the device enabled (else uposException 105; EFT1 and DocumentPrinter1 always are) and are written to its journal,
//   readable as the property "Journal"; openDrawer pushes a StatusUpdate, a scan injected with the command
//   "injectScan" (data) arrives as a Data event, startReadTags reports the injected tags, initialRequest
//   pushes an EFT event, printMemoryDocument a document printer event; the fiscal printer keeps its totals.
// Usage: mono DeviceServiceStub.exe [port]   (default 8050)
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Web.Script.Serialization;

namespace DeviceServiceStub
{
  class Device
  {
    public String Kind;
    public Boolean Enabled;
    public Dictionary<String, String> Properties = new Dictionary<String, String>();
    public List<String> Journal = new List<String>();
    public List<String> Tags = new List<String>();
  }

  class Program
  {
    const String PATH = "/webadapter/deviceinterface";
    const int HEARTBEAT_INTERVAL = 1000;
    static readonly JavaScriptSerializer json = new JavaScriptSerializer();
    static readonly object sync = new object();
    static readonly Dictionary<String, Device> devices = new Dictionary<String, Device>();
    static readonly List<Stream> sessions = new List<Stream>();
    static int transactions = 0;

    static void Main(string[] args)
    {
      int port = args.Length > 0 ? int.Parse(args[0]) : 8050;
      foreach (var d in new[] { "CashDrawer1:CashDrawer", "POSPrinter1:POSPrinter", "LineDisplay1:LineDisplay", "Scanner1:Scanner",
                                "RFIDScanner1:RFIDScanner", "FiscalPrinter1:FiscalPrinter", "EFT1:EFT", "DocumentPrinter1:DocumentPrinter" })
      {
        devices[d.Split(':')[0]] = new Device { Kind = d.Split(':')[1] };
      }
      // The EFT and document printer interfaces have no setEnabled: they are always enabled.
      devices["EFT1"].Enabled = devices["DocumentPrinter1"].Enabled = true;
      devices["CashDrawer1"].Properties["DrawerOpened"] = "false";
      devices["FiscalPrinter1"].Properties["DailyTotal"] = "0";
      devices["FiscalPrinter1"].Properties["ReceiptNumber"] = "0";
      devices["FiscalPrinter1"].Properties["ZReport"] = "0";

      var listener = new TcpListener(IPAddress.Loopback, port);
      listener.Start();
      new Thread(Heartbeats) { IsBackground = true }.Start();
      Console.WriteLine("Device service stand-in listening on 127.0.0.1:" + port + PATH);
      while (true)
      {
        TcpClient client = listener.AcceptTcpClient();
        new Thread(() => Serve(client)) { IsBackground = true }.Start();
      }
    }

    static void Heartbeats()
    {
      while (true)
      {
        Thread.Sleep(HEARTBEAT_INTERVAL);
        Push(new Dictionary<String, Object> { { "type", "heartbeat" } });
      }
    }

    // ---- HTTP and WebSocket over one TcpClient ----

    static void Serve(TcpClient client)
    {
      using (client)
      {
        try
        {
          Stream stream = client.GetStream();
          var headers = new Dictionary<String, String>(StringComparer.OrdinalIgnoreCase);
          String requestLine = ReadHead(stream, headers);
          if (requestLine == null) return;
          String[] parts = requestLine.Split(' ');
          if (parts.Length < 2 || !parts[1].StartsWith(PATH))
          {
            WriteHttp(stream, "404 Not Found", "");
            return;
          }
          String upgrade;
          if (headers.TryGetValue("Upgrade", out upgrade) && upgrade.Equals("websocket", StringComparison.OrdinalIgnoreCase))
          {
            WebSocketSession(stream, headers["Sec-WebSocket-Key"]);
            return;
          }
          String expect;
          if (headers.TryGetValue("Expect", out expect) && expect.Contains("100"))
          {
            byte[] cont = Encoding.ASCII.GetBytes("HTTP/1.1 100 Continue\r\n\r\n");
            stream.Write(cont, 0, cont.Length);
          }
          String length;
          // Only a body sized by Content-Length is read here; a chunked request body, which
          // HTTP/1.1 allows, is not read as a body by this stub.
          byte[] body = new byte[headers.TryGetValue("Content-Length", out length) ? int.Parse(length) : 0];
          for (int read = 0; read < body.Length;)
          {
            int n = stream.Read(body, read, body.Length - read);
            if (n <= 0) return;
            read += n;
          }
          WriteHttp(stream, "200 OK", json.Serialize(Execute(Encoding.UTF8.GetString(body))));
        }
        catch (Exception ex)
        {
          Console.WriteLine("connection ended: " + ex.Message);
        }
      }
    }

    static String ReadHead(Stream stream, Dictionary<String, String> headers)
    {
      var head = new StringBuilder();
      while (!head.ToString().EndsWith("\r\n\r\n"))
      {
        int b = stream.ReadByte();
        if (b < 0) return null;
        head.Append((char)b);
      }
      String[] lines = head.ToString().Split(new[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries);
      foreach (String line in lines.Skip(1))
      {
        int colon = line.IndexOf(':');
        if (colon > 0) headers[line.Substring(0, colon).Trim()] = line.Substring(colon + 1).Trim();
      }
      return lines[0];
    }

    static void WriteHttp(Stream stream, String status, String body)
    {
      byte[] content = Encoding.UTF8.GetBytes(body);
      // Each HTTP connection answers one request and then closes, whereas HTTP/1.1 connections
      // otherwise stay open for further requests.
      byte[] head = Encoding.ASCII.GetBytes("HTTP/1.1 " + status + "\r\nContent-Type: application/json; charset=utf-8\r\nContent-Length: "
                                            + content.Length + "\r\nConnection: close\r\n\r\n");
      stream.Write(head, 0, head.Length);
      stream.Write(content, 0, content.Length);
      stream.Flush();
    }

    static void WebSocketSession(Stream stream, String key)
    {
      String accept = Convert.ToBase64String(SHA1.Create().ComputeHash(Encoding.ASCII.GetBytes(key + "258EAFA5-E914-47DA-95CA-C5AB0DC85B11")));
      byte[] head = Encoding.ASCII.GetBytes("HTTP/1.1 101 Switching Protocols\r\nUpgrade: websocket\r\nConnection: Upgrade\r\nSec-WebSocket-Accept: " + accept + "\r\n\r\n");
      stream.Write(head, 0, head.Length);
      lock (sessions) sessions.Add(stream);
      try
      {
        while (true)
        {
          int opcode;
          byte[] payload = ReadFrame(stream, out opcode);
          if (payload == null) return;
          if (opcode == 8)
          {
            lock (stream) WriteFrame(stream, 8, payload);
            return;
          }
          if (opcode == 9) lock (stream) WriteFrame(stream, 10, payload);
          // Only single-frame text messages are executed; continuation frames (opcode 0) and
          // binary frames (opcode 2) get no answer, whereas RFC 6455 joins fragmented frames into
          // one message.
          if (opcode == 1)
          {
            var response = Execute(Encoding.UTF8.GetString(payload));
            lock (stream) WriteFrame(stream, 1, Encoding.UTF8.GetBytes(json.Serialize(response)));
          }
        }
      }
      finally
      {
        lock (sessions) sessions.Remove(stream);
      }
    }

    static byte[] ReadExactly(Stream stream, int count)
    {
      byte[] buffer = new byte[count];
      for (int read = 0; read < count;)
      {
        int n = stream.Read(buffer, read, count - read);
        if (n <= 0) return null;
        read += n;
      }
      return buffer;
    }

    static byte[] ReadFrame(Stream stream, out int opcode)
    {
      opcode = 0;
      byte[] h = ReadExactly(stream, 2);
      if (h == null) return null;
      opcode = h[0] & 0x0F;
      // The stub accepts unmasked client frames, whereas RFC 6455 has a server close the
      // connection when a client frame is not masked.
      bool masked = (h[1] & 0x80) != 0;
      long length = h[1] & 0x7F;
      if (length == 126) { byte[] l = ReadExactly(stream, 2); length = (l[0] << 8) | l[1]; }
      else if (length == 127) { byte[] l = ReadExactly(stream, 8); length = 0; foreach (byte b in l) length = (length << 8) | b; }
      byte[] mask = masked ? ReadExactly(stream, 4) : null;
      byte[] payload = ReadExactly(stream, (int)length);
      if (payload == null) return null;
      if (masked) for (int i = 0; i < payload.Length; i++) payload[i] ^= mask[i % 4];
      return payload;
    }

    static void WriteFrame(Stream stream, int opcode, byte[] payload)
    {
      var frame = new MemoryStream();
      frame.WriteByte((byte)(0x80 | opcode));
      if (payload.Length < 126) frame.WriteByte((byte)payload.Length);
      else if (payload.Length <= 0xFFFF) { frame.WriteByte(126); frame.WriteByte((byte)(payload.Length >> 8)); frame.WriteByte((byte)payload.Length); }
      else { frame.WriteByte(127); for (int i = 7; i >= 0; i--) frame.WriteByte((byte)((long)payload.Length >> (8 * i))); }
      frame.Write(payload, 0, payload.Length);
      byte[] bytes = frame.ToArray();
      stream.Write(bytes, 0, bytes.Length);
      stream.Flush();
    }

    static void Push(Dictionary<String, Object> message)
    {
      byte[] text = Encoding.UTF8.GetBytes(json.Serialize(message));
      Stream[] open;
      lock (sessions) open = sessions.ToArray();
      foreach (Stream s in open)
      {
        try { lock (s) WriteFrame(s, 1, text); }
        catch (Exception) { lock (sessions) sessions.Remove(s); }
      }
    }

    static void PushEvent(String type, String deviceID, Dictionary<String, Object> fields)
    {
      fields["type"] = type;
      fields["deviceID"] = deviceID;
      fields["timestamp"] = (long)(DateTime.UtcNow - new DateTime(1970, 1, 1)).TotalMilliseconds;
      // Sent after the answer to the command that caused it.
      ThreadPool.QueueUserWorkItem(_ => { Thread.Sleep(50); Push(fields); });
    }

    // ---- commands ----

    class Command
    {
      public String clientID, deviceID, requestID, command;
      public Dictionary<String, String> parameters;
    }

    class Failure : Exception
    {
      public Dictionary<String, String> Parameters;
      public Failure(String message, Dictionary<String, String> parameters) : base(message) { Parameters = parameters; }
    }

    static Failure Upos(int errorCode, String message)
    {
      return new Failure(message, new Dictionary<String, String> {
        { "exceptionType", "uposException" }, { "errorCode", errorCode.ToString() }, { "errorCodeExtended", "0" } });
    }

    /// <summary>Runs every command of the array in order; the answer is the last one's, or the first failure.</summary>
    static Dictionary<String, Object> Execute(String body)
    {
      String requestID = null;
      try
      {
        var result = new Dictionary<String, String>();
        foreach (Command c in json.Deserialize<Command[]>(body))
        {
          requestID = c.requestID;
          if (c.parameters == null) c.parameters = new Dictionary<String, String>();
          Console.WriteLine(c.deviceID + " " + c.command + " " + String.Join(",", c.parameters.Select(p => p.Key + "=" + p.Value)));
          lock (sync) result = c.deviceID == "DeviceService" ? Service(c) : DeviceCommand(c);
        }
        return Answer(requestID, true, "", result);
      }
      catch (Failure f)
      {
        return Answer(requestID, false, f.Message, f.Parameters);
      }
      catch (Exception ex)
      {
        return Answer(requestID, false, ex.Message, new Dictionary<String, String>());
      }
    }

    static Dictionary<String, Object> Answer(String requestID, bool result, String errorMessage, Dictionary<String, String> parameters)
    {
      return new Dictionary<String, Object> { { "requestID", requestID }, { "result", result }, { "errorMessage", errorMessage }, { "parameters", parameters } };
    }

    static Dictionary<String, String> Service(Command c)
    {
      switch (c.command)
      {
        case "connect":
          return new Dictionary<String, String> { { "heartbeatInterval", HEARTBEAT_INTERVAL.ToString() }, { "maxMissedHeartbeats", "5" },
                                                  { "requestrelease", c.parameters.ContainsKey("requestrelease") ? c.parameters["requestrelease"] : "False" } };
        case "getServiceDescription":
          return new Dictionary<String, String> { { "version", "1.0" }, { "description", "Device service stand-in, " + devices.Count + " devices" } };
        case "getDeviceList":
          return new Dictionary<String, String> { { "data", String.Join(";", devices.Select(d => d.Key + ":" + d.Value.Kind)) } };
        case "declineRelease":
          return new Dictionary<String, String> { { "client", c.clientID } };
        default:
          throw new Failure("Unknown service command " + c.command, new Dictionary<String, String>());
      }
    }

    static String Param(Command c, String name)
    {
      String value;
      return c.parameters.TryGetValue(name, out value) ? value : "";
    }

    static Dictionary<String, String> DeviceCommand(Command c)
    {
      Device d;
      if (c.deviceID == null || !devices.TryGetValue(c.deviceID, out d)) throw Upos(109, "No device " + c.deviceID);
      var ret = new Dictionary<String, String>();
      switch (c.command)
      {
        case "setEnabled":
          d.Enabled = Param(c, "enabled").Equals("true", StringComparison.OrdinalIgnoreCase);
          d.Properties["DeviceEnabled"] = d.Enabled.ToString();
          return ret;
        case "getProperty":
          String name = Param(c, "name");
          if (name == "Journal") ret["value"] = String.Join("\n", d.Journal);
          else if (d.Properties.ContainsKey(name)) ret["value"] = d.Properties[name];
          else throw Upos(106, "Unknown property " + name);
          return ret;
        case "setProperty":
          d.Properties[Param(c, "name")] = Param(c, "value");
          return ret;
        case "checkHealth":
          ret["checkHealthText"] = c.deviceID + " level " + Param(c, "level") + ": " + (d.Enabled ? "enabled" : "disabled") + ", " + d.Journal.Count + " operations";
          return ret;
        case "directIO":
          ret["data"] = Param(c, "data");
          ret["obj"] = Param(c, "obj");
          return ret;
        case "getCapabilities":
          foreach (var p in d.Properties.Where(p => p.Key.StartsWith("Cap"))) ret[p.Key] = p.Value;
          return ret;
        case "reInitialize":
          d.Journal.Clear();
          return ret;
        case "injectScan":
          d.Tags.Add(Param(c, "data"));
          if (d.Kind == "Scanner")
          {
            if (!d.Enabled) throw Upos(105, c.deviceID + " is disabled");
            d.Properties["ScanData"] = Param(c, "data");
            d.Properties["ScanDataLabel"] = Param(c, "data");
            PushEvent("DataEvent", c.deviceID, new Dictionary<String, Object> { { "status", 0 } });
          }
          return ret;
      }

      if (!d.Enabled) throw Upos(105, c.deviceID + " is disabled");
      d.Journal.Add(c.command + (c.parameters.ContainsKey("data") ? ": " + c.parameters["data"]
                     : " " + String.Join(",", c.parameters.Select(p => p.Key + "=" + p.Value))));
      switch (c.command)
      {
        case "openDrawer":
          d.Properties["DrawerOpened"] = "true";
          PushEvent("StatusUpdateEvent", c.deviceID, new Dictionary<String, Object> { { "status", 1 } });
          break;
        case "displayText":
        case "clearAndDisplayText":
          d.Properties["DisplayText"] = (c.command == "displayText" && d.Properties.ContainsKey("DisplayText") ? d.Properties["DisplayText"] : "") + Param(c, "data");
          break;
        case "clearText":
          d.Properties["DisplayText"] = "";
          break;
        case "startReadTags":
          var found = d.Tags.Where(t => t.StartsWith(Param(c, "filterId"))).ToList();
          d.Properties["TagCount"] = found.Count.ToString();
          d.Properties["CurrentTagID"] = found.FirstOrDefault() ?? "";
          PushEvent("DataEvent", c.deviceID, new Dictionary<String, Object> { { "status", found.Count } });
          break;
        case "beginFiscalReceipt":
          d.Properties["CurrentTotal"] = "0";
          break;
        case "printRecItem":
          d.Properties["CurrentTotal"] = (long.Parse(d.Properties["CurrentTotal"]) + long.Parse(Param(c, "price"))).ToString();
          break;
        case "endFiscalReceipt":
          d.Properties["DailyTotal"] = (long.Parse(d.Properties["DailyTotal"]) + long.Parse(d.Properties["CurrentTotal"])).ToString();
          d.Properties["ReceiptNumber"] = (int.Parse(d.Properties["ReceiptNumber"]) + 1).ToString();
          break;
        case "printZReport":
          d.Properties["ZReport"] = (int.Parse(d.Properties["ZReport"]) + 1).ToString();
          d.Properties["DailyTotal"] = "0";
          break;
        case "getData":
          var items = new Dictionary<String, String> { { "1", "CurrentTotal" }, { "2", "DailyTotal" }, { "3", "ReceiptNumber" }, { "7", "ZReport" } };
          ret["data"] = d.Properties[items[Param(c, "dataItem")]];
          ret["optArgs"] = Param(c, "optArgs");
          break;
        case "getTotalizer":
          ret["data"] = d.Properties["DailyTotal"];
          break;
        case "getDate":
          ret["date"] = DateTime.Now.ToString("ddMMyyyyHHmm");
          break;
        case "initialRequest":
          ret["transactionID"] = "T" + (++transactions);
          PushEvent("EFTEvent", c.deviceID, new Dictionary<String, Object> {
            { "transactionID", ret["transactionID"] }, { "sequenceID", "1" }, { "message", "approved: " + Param(c, "message") } });
          break;
        case "getSupportedMediaTypes":
          ret["text/plain"] = "true";
          ret["application/pdf"] = "true";
          break;
        case "getAttributes":
          ret["printer-name"] = c.deviceID;
          ret["queued-job-count"] = d.Journal.Count(j => j.StartsWith("print")).ToString();
          break;
        case "printDocument":
        case "printMemoryDocument":
          if (Param(c, "mediaType") != "text/plain" && Param(c, "mediaType") != "application/pdf")
            throw new Failure("Document format not supported: " + Param(c, "mediaType"),
                              new Dictionary<String, String> { { "exceptionType", "documentPrinterException" }, { "errorCode", 0x40A.ToString() } });
          PushEvent("DocumentPrinterEvent", c.deviceID, new Dictionary<String, Object> {
            { "eventType", "statusUpdate" }, { "changedArguments", new Dictionary<String, String> { { "job-state", "completed" }, { "job-id", d.Journal.Count.ToString() } } } });
          break;
      }
      return ret;
    }
  }
}
