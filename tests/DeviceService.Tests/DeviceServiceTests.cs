/*
 * Runs the device client library against a device service listening on a local host and port. Most
 * tests open a fresh connection, create a typed proxy for one named device and drive it. They
 * check the outcome through string properties, events or the exceptions the proxy raises, then
 * disconnect. Event tests register a handler that saves the event values before signalling a
 * ManualResetEvent, so the asserts after WaitOne can read them. Scanner and RFID input is fed in
 * by posting a JSON command over HTTP.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Threading;
using BelleTor.DeviceService.ClientLib;
using BelleTor.DeviceService.Definitions;
using Xunit;

namespace DeviceService.Tests
{
  /// <summary>
  /// Drives the client library against the device-service stand-in (stubs/DeviceService), which
  /// build-and-test.sh starts on 127.0.0.1:18050.
  /// </summary>
  public class DeviceServiceTests
  {
    const String Host = "127.0.0.1";
    /// <summary>
    /// Kept as a string because connect takes the port as text, which lets
    /// ConnectFailuresGiveFailedResponse pass a non-numeric value.
    /// </summary>
    const String Port = "18050";
    /// <summary>
    /// Bounds every WaitOne, so a missing event makes Assert.True fail after five seconds instead
    /// of hanging the test run.
    /// </summary>
    static readonly TimeSpan EventWait = TimeSpan.FromSeconds(5);

    static DeviceServiceMain Connect()
    {
      var service = new DeviceServiceMain("DeviceService.Tests");
      // The two false flags are passed unchanged by every caller in this file.
      DeviceServiceResponse response = service.connect(Host, Port, false, false);
      // ErrorMessage becomes the assert message, so a failed connect stops the test here with the
      // service's reason.
      Assert.True(response.Result, response.ErrorMessage);
      return service;
    }

    /// <summary>Tells the stand-in that a code was read (scanner) or a tag entered the field (RFID).</summary>
    static void Inject(String deviceID, String data)
    {
      // The body is a JSON array holding one injectScan command addressed to the device.
      // WebClient.UploadString sends it as a POST, and the client is not kept.
      new WebClient().UploadString("http://" + Host + ":" + Port + "/webadapter/deviceinterface",
        "[{\"deviceID\":\"" + deviceID + "\",\"command\":\"injectScan\",\"parameters\":{\"data\":\"" + data + "\"}}]");
    }

    [Fact]
    public void ServiceCommands()
    {
      DeviceServiceMain service = Connect();
      String version, description;
      // The bool result reports success, and version and description arrive through the out
      // parameters.
      Assert.True(service.getServiceDescription(out version, out description));
      Assert.Equal("1.0", version);
      Assert.Contains("CashDrawer1:CashDrawer", service.getDeviceList());
      Assert.True(service.declineRequestForRelease().Result);
      Assert.True(service.disconnect());
      Assert.False(service.isConnected);
    }

    [Fact]
    public void CashDrawerOpensAndReportsStatus()
    {
      DeviceServiceMain service = Connect();
      var drawer = service.Devices.Create<ICashDrawer>("CashDrawer1");
      int status = -1;
      var received = new ManualResetEvent(false);
      // The handler is attached before openDrawer so the status event cannot arrive before anyone
      // is listening.
      drawer.StatusUpdateEvent += (s, e) => { status = e.Status; received.Set(); };
      drawer.setEnabled(true);
      drawer.openDrawer();
      Assert.True(received.WaitOne(EventWait));
      Assert.Equal(CashDrawerConst.CASH_SUE_DRAWEROPEN, status);
      // Properties come back as strings, so the boolean is compared with "true".
      Assert.Equal("true", drawer.getProperty(CashDrawerConst.CASH_PROP_DRAWER_OPENED));
      service.disconnect();
    }

    [Fact]
    public void PosPrinterPrints()
    {
      DeviceServiceMain service = Connect();
      var printer = service.Devices.Create<IPOSPrinter>("POSPrinter1");
      printer.setEnabled(true);
      printer.printNormal(2, "line one");
      printer.printBarCode(2, "4006381333931", 104, 50, 2, 0, 0);
      printer.printMemoryBitmap(2, "Qk0=", 1, 100, 0);
      printer.printTransaction(2, "begin");
      // Each print call adds a "name: data" line to the Journal property, and the lines are
      // separated by newlines. EndsWith allows earlier entries to come before these four.
      Assert.EndsWith("printNormal: line one\nprintBarCode: 4006381333931\nprintMemoryBitmap: Qk0=\nprintTransaction: begin",
                   printer.getProperty("Journal"));
      service.disconnect();
    }

    [Fact]
    public void LineDisplayShowsText()
    {
      DeviceServiceMain service = Connect();
      var display = service.Devices.Create<ILineDisplay>("LineDisplay1");
      display.setEnabled(true);
      display.clearAndDisplayText("Hello", 0);
      display.displayText(" world", 0);
      // clearAndDisplayText replaces the text and displayText appends to it, so "Hello" plus "
      // world" gives "Hello world".
      Assert.Equal("Hello world", display.getProperty("DisplayText"));
      service.disconnect();
    }

    [Fact]
    public void ScannerDeliversScan()
    {
      DeviceServiceMain service = Connect();
      var scanner = service.Devices.Create<IScanner>("Scanner1");
      var received = new ManualResetEvent(false);
      scanner.DataEvent += (s, e) => received.Set();
      // Unlike the other devices here, the scanner's setEnabled takes a string and returns a
      // response whose Result is checked.
      Assert.True(scanner.setEnabled("true").Result);
      Inject("Scanner1", "96385074");
      Assert.True(received.WaitOne(EventWait));
      Assert.Equal("96385074", scanner.getProperty(ScannerConst.SCAN_PROP_SCAN_DATA_LABEL));
      // The lambda covers both Create and setProperty for an unknown device. The test only
      // requires that one of them throws a UposException.
      Assert.Throws<UposException>(() => service.Devices.Create<IScanner>("Scanner9").setProperty("DecodeData", "true"));
      service.disconnect();
    }

    [Fact]
    public void RfidScannerReadsTags()
    {
      DeviceServiceMain service = Connect();
      var rfid = service.Devices.Create<IRFIDScanner>("RFIDScanner1");
      int count = -1;
      var received = new ManualResetEvent(false);
      rfid.DataEvent += (s, e) => { count = e.Status; received.Set(); };
      rfid.setEnabled(true);
      Inject("RFIDScanner1", "E2001234");
      Inject("RFIDScanner1", "E2009999");
      Inject("RFIDScanner1", "A1000000");
      // Given the prefix "E200", the tags E2001234 and E2009999 match and A1000000 does not. That
      // is why the count in the event's Status is expected to be at least 2 and CurrentTagID must
      // start with "E200".
      rfid.startReadTags(0, "E200", "FFFF", 0, 0, "");
      Assert.True(received.WaitOne(EventWait));
      Assert.True(count >= 2);
      Assert.StartsWith("E200", rfid.getProperty("CurrentTagID"));
      service.disconnect();
    }

    [Fact]
    public void FiscalReceiptCommittedInOneBatch()
    {
      DeviceServiceMain service = Connect();
      var fiscal = service.Devices.Create<IFiscalPrinter>("FiscalPrinter1");
      fiscal.setEnabled(true);
      fiscal.printZReport();
      // Calls after beginOutput are held until commitOutput. Until then getTotalizer throws
      // DeviceServiceException, and afterwards it reflects the receipt.
      fiscal.beginOutput();
      fiscal.beginFiscalReceipt(true);
      fiscal.printRecItem("Coffee", 250, 1000, 1, 250, "");
      fiscal.printRecItem("Cake", 1000, 1000, 1, 1000, "");
      fiscal.printRecTotal(1250, 1250, "Cash");
      fiscal.endFiscalReceipt(false);
      Assert.Throws<DeviceServiceException>(() => fiscal.getTotalizer(0, 0));
      fiscal.commitOutput();
      // The receipt total is 250 + 1000 = 1250. The test expects it to equal the totalizer and the
      // daily total after the Z report.
      Assert.Equal("1250", fiscal.getTotalizer(0, 0));
      Assert.Equal("1250", fiscal.getData(FiscalPrinterConst.FPTR_GD_DAILY_TOTAL, 0).Data);
      service.disconnect();
    }

    [Fact]
    public void EftInitialRequestRaisesEvent()
    {
      DeviceServiceMain service = Connect();
      var eft = service.Devices.Create<IEFT>("EFT1");
      EFTEventArgs args = null;
      var received = new ManualResetEvent(false);
      eft.EFTEvent += (s, e) => { args = e; received.Set(); };
      String transactionID;
      // The transaction ID comes back through the out parameter, and the later event must carry
      // the same ID.
      eft.InitialRequest("WS1", "pay 1250", TimeSpan.FromSeconds(30), out transactionID);
      Assert.True(received.WaitOne(EventWait));
      Assert.Equal(transactionID, args.TransactionID);
      Assert.Equal("approved: pay 1250", args.Message);
      service.disconnect();
    }

    [Fact]
    public void DocumentPrinterPrintsAndRefusesUnknownFormat()
    {
      DeviceServiceMain service = Connect();
      var printer = service.Devices.Create<IDocumentPrinter>("DocumentPrinter1");
      var received = new ManualResetEvent(false);
      DocumentPrinterEventArgs args = null;
      printer.DocumentPrinterEvent += (s, e) => { args = e; received.Set(); };
      // Completion is reported through DocumentPrinterEvent, whose ChangedArguments holds the new
      // job-state.
      printer.printMemoryDocument("hello", "text/plain", null);
      Assert.True(received.WaitOne(EventWait));
      Assert.Equal("completed", args.ChangedArguments["job-state"]);
      // An unsupported format fails at once with an IPP error code instead of raising an event.
      var ex = Assert.Throws<DocumentPrinterException>(() => printer.printMemoryDocument("x", "image/gif", null));
      Assert.Equal(DocumentPrinterConst.IPP_E_CLIENT_ERROR_DOCUMENT_FORMAT_NOT_SUPPORTED, ex.ErrorCode);
      service.disconnect();
    }

    [Fact]
    public void UposErrorBecomesUposException()
    {
      DeviceServiceMain service = Connect();
      var drawer = service.Devices.Create<ICashDrawer>("CashDrawer1");
      drawer.setEnabled(false);
      // Calling openDrawer on a disabled drawer throws a UposException carrying UPOS_E_DISABLED.
      var ex = Assert.Throws<UposException>(() => drawer.openDrawer());
      Assert.Equal(UposConst.UPOS_E_DISABLED, ex.ErrorCode);
      service.disconnect();
    }

    [Fact]
    public void ConnectFailuresGiveFailedResponse()
    {
      var service = new DeviceServiceMain("DeviceService.Tests");
      // Connect failures come back as a response with Result false rather than an exception, and
      // the client stays disconnected.
      DeviceServiceResponse refused = service.connect(Host, "1", false, false);
      Assert.False(refused.Result);
      Assert.False(service.isConnected);
      DeviceServiceResponse badPort = service.connect(Host, "80a", false, false);
      Assert.False(badPort.Result);
      // The port text is checked before any connection attempt, and the error message quotes the
      // value it rejected.
      Assert.Equal("Port is invalid: 80a", badPort.ErrorMessage);
    }
  }
}
