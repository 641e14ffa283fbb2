// Example of the device-service client library: connects to a device service (the stand-in in
// stubs/DeviceService), opens the cash drawer, prints two lines, shows text on the line display,
// receives one scan and disconnects, printing what the service answered.
// Usage: mono DeviceServiceExample.exe [host] [port]   (default 127.0.0.1 8050)
using System;
using System.Net;
using System.Threading;
using BelleTor.DeviceService.ClientLib;
using BelleTor.DeviceService.Definitions;

namespace DeviceServiceExample
{
  class Program
  {
    static int Main(string[] args)
    {
      String host = args.Length > 0 ? args[0] : "127.0.0.1";
      String port = args.Length > 1 ? args[1] : "8050";

      var service = new DeviceServiceMain("DeviceServiceExample");
      DeviceServiceResponse connected = service.connect(host, port, false, false);
      Console.WriteLine("connect: " + connected.Result + " " + connected.ErrorMessage);
      if (!connected.Result) return 1;

      String version, description;
      service.getServiceDescription(out version, out description);
      Console.WriteLine("service: " + description + " (version " + version + ")");

      var drawerEvent = new ManualResetEvent(false);
      var drawer = service.Devices.Create<ICashDrawer>("CashDrawer1");
      drawer.StatusUpdateEvent += (s, e) => { Console.WriteLine("cash drawer status update: " + e.Status); drawerEvent.Set(); };
      drawer.setEnabled(true);
      drawer.openDrawer();
      drawerEvent.WaitOne(5000);
      Console.WriteLine("cash drawer opened: " + drawer.getProperty(CashDrawerConst.CASH_PROP_DRAWER_OPENED));

      var printer = service.Devices.Create<IPOSPrinter>("POSPrinter1");
      printer.setEnabled(true);
      printer.printNormal(2, "Receipt 0001");
      printer.printNormal(2, "Total 12.50");
      Console.WriteLine("printer journal:\n" + printer.getProperty("Journal"));

      var display = service.Devices.Create<ILineDisplay>("LineDisplay1");
      display.setEnabled(true);
      display.displayText("Welcome", 0);
      Console.WriteLine("line display shows: " + display.getProperty("DisplayText"));

      var scanned = new ManualResetEvent(false);
      var scanner = service.Devices.Create<IScanner>("Scanner1");
      scanner.DataEvent += (s, e) => scanned.Set();
      scanner.setEnabled("true");
      // The stand-in is told to inject a scan; a real scanner would deliver it when a code is read.
      new WebClient().UploadString("http://" + host + ":" + port + "/webadapter/deviceinterface",
        "[{\"deviceID\":\"Scanner1\",\"command\":\"injectScan\",\"parameters\":{\"data\":\"4006381333931\"}}]");
      Console.WriteLine("scan received: " + (scanned.WaitOne(5000) ? scanner.getProperty(ScannerConst.SCAN_PROP_SCAN_DATA_LABEL) : "(none)"));

      Console.WriteLine("disconnect: " + service.disconnect());
      return 0;
    }
  }
}
