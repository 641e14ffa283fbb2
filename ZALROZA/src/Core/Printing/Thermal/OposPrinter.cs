using System;
using System.Text;
using Microsoft.PointOfService;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;

namespace ZALROZA.Core.Printing.Thermal
{
	/// <summary>
	/// Wraps one OPOS receipt or fiscal printer. WorkingInstance is the shared copy that raises
	/// events. The public constructor gives an instance without events.
	/// </summary>
	public class OposPrinter
	{
		private static OposPrinter _instance;

		private PosCommon _thermalPrinter;

		public static OposPrinter WorkingInstance
		{
			get
			{
				// Lazy creation without locking, so this assumes single-threaded access.
				if (_instance == null)
				{
					_instance = new OposPrinter(true);
				}
				return _instance;
			}
		}

		public event OposPrinterEventhandler PrinterReportEvent;

		private bool WithEvent { get; set; }

		public ThermalPrinter CreateThermalPrintDocument(string voucherDocument)
		{
			// With a fiscal printer configured, vouchers go out as a non-fiscal document;
			// otherwise they go to the plain OPOS receipt path.
			if (Configuration.SettingManager.Instance.Country.UseFiscalPrinter)
			{
				return new VoucherPrintNonFiscal(voucherDocument);
			}
			return new VoucherPrintOPOS(voucherDocument);
		}

		private PosPrinter _posPrinter => _thermalPrinter as PosPrinter;

		private FiscalPrinter _fiscalPrinter => _thermalPrinter as FiscalPrinter;

		public PosCommon Printer
		{
			get
			{
				if (_thermalPrinter == null)
				{
					throw new ZalrozaException("[POSCONTROL] - The printer must be claimed before it used.", ZalrozaErrorCode.OPOS_PRINTER_INSTANCE_ERROR, "");
				}
				return _thermalPrinter;
			}
		}

		public bool IsClaimed { get; set; }

		public bool LogoIsStored { get; set; }

		internal bool CanPrint
		{
			get
			{
				// Paper and cover flags start false until a status event sets them true. Until
				// then, only a fiscal printer that is Idle and Online counts as ready, and a plain
				// PosPrinter does not.
				if (!PaperIsOK || !CoverIsOK)
				{
					return _fiscalPrinter?.State == ControlState.Idle && _fiscalPrinter?.PowerState == PowerState.Online;
				}
				return true;
			}
		}

		internal bool PaperIsOK { get; private set; }

		internal bool CoverIsOK { get; private set; }

		public OposPrinter()
		{
			WithEvent = false;
		}

		private OposPrinter(Boolean withEvent)
		{
			WithEvent = withEvent;
		}

		public void Claim(String printerLogicalName = null)
		{
			// When OPOS printing is turned off, Claim and Release do nothing, and IsClaimed stays
			// false.
			if (Configuration.SettingManager.Instance.Country.UseOposPrinting == false)
				return;

			if (String.IsNullOrEmpty(printerLogicalName))
			{
				printerLogicalName = Configuration.SettingManager.Instance.Country.Thermal_PrinterName;
			}

			// Returns early if already claimed, so calling Claim again does not open a second
			// device.
			if (IsClaimed)
				return;
			var explorer = new PosExplorer();
			DeviceInfo thermalDevice = null;
			try
			{
				ZalrozaLogger.Instance.LogMessage("[POSCONTROL] - Start Create POS printer instance.");
				string deviceCategory = Configuration.SettingManager.Instance.Country.UseFiscalPrinter ? "FiscalPrinter" : "PosPrinter";
				// The category must match the configured printer type. Otherwise the lookup
				// returns null and the exception below is raised.
				thermalDevice = explorer.GetDevice(deviceCategory, printerLogicalName);

				if (thermalDevice != null)
				{
					_thermalPrinter = explorer.CreateInstance(thermalDevice) as PosCommon;
					ZalrozaLogger.Instance.LogMessage("[POSCONTROL] - POS Printer Instance created successfuly.");
				}
				else
				{
					// This exception is not a PosControlException, so it is not caught here and
					// reaches the caller.
					throw new ZalrozaException("POS Printer Device Cannot be null.", ZalrozaErrorCode.OPOS_PRINTER_INSTANCE_ERROR, "");
				}
			}
			catch (PosControlException ex)
			{
				RaisePrinterEvent(OposPrinterEventType.ERROR, false, ex.Message);
				Release();
				IsClaimed = false;
				ZalrozaLogger.Instance.LogError("[POSCONTROL] - " + ex.Message, ex.StackTrace);
				return;
			}

			// Handlers are attached before Open so that status and error events from the first
			// claim are not missed.
			if (WithEvent)
			{
				AddErrorEvent(_thermalPrinter);
				AddStatusUpdateEvent(_thermalPrinter);
				AddOutputCompleteEvent(_thermalPrinter);
			}
			try
			{
				ZalrozaLogger.Instance.LogMessage("[POSCONTROL] - Start Claiming POS printer.");
				_thermalPrinter.Open();
				// Waits up to 1000 ms for exclusive access. If another application holds the
				// device, this throws and the printer is released.
				_thermalPrinter.Claim(1000);
				if (_thermalPrinter is FiscalPrinter)
				{
					// Power notification must be set before DeviceEnabled; OPOS rejects changing
					// it while the device is enabled.
					_fiscalPrinter.PowerNotify = PowerNotification.Enabled;
				}
				_thermalPrinter.DeviceEnabled = true;
				if (_thermalPrinter is FiscalPrinter)
				{
					const int CustomGlyphImagePrinting = 4014;
					_fiscalPrinter.DirectIO(0, CustomGlyphImagePrinting, new string[] { "290" });
				}
				if (_thermalPrinter is PosPrinter)
				{
					_posPrinter.RecLetterQuality = true;
					_posPrinter.MapMode = MapMode.Metric;
					try
					{
						// Some devices reject this code page. The failure is only logged, so the
						// claim still succeeds with the device's default character set.
						_posPrinter.CharacterSet = 1252;
					}
					catch (Exception ex)
					{
						ZalrozaLogger.Instance.LogException(ex);
					}
				}
				if (_thermalPrinter is FiscalPrinter)
				{
					// it is necessary for the nonfiscal mode
					_fiscalPrinter.ResetPrinter();
				}

				// IsClaimed is set only after every setup step has passed. On any failure the
				// printer is released and IsClaimed keeps its old value.
				IsClaimed = true;
				ZalrozaLogger.Instance.LogMessage("[POSCONTROL] - POS printer claimed successfully.");
				RaisePrinterEvent(OposPrinterEventType.PRINTERENABLED, IsClaimed, "The printer is available.");
			}
			catch (PosControlException ex)
			{
				RaisePrinterEvent(OposPrinterEventType.PRINTERERROR, false, ex.Message);
				Release();
				ZalrozaLogger.Instance.LogException(ex);
			}
			catch (Exception ex)
			{
				RaisePrinterEvent(OposPrinterEventType.ERROR, false, ex.Message);
				Release();
				ZalrozaLogger.Instance.LogException(ex);
			}
		}
		public void Release()
		{
			if (Configuration.SettingManager.Instance.Country.UseOposPrinting == false)
				return;

			if (_thermalPrinter != null)
			{
				ZalrozaLogger.Instance.LogMessage("[POSCONTROL] - Start realeasing POS printer.");
				try
				{
					// The fiscal DirectIO call is sent only if the printer was fully claimed.
					// Otherwise the device may not accept commands.
					if (_fiscalPrinter != null && IsClaimed)
					{
						const int CustomGlyphImagePrinting = 4014;
						_fiscalPrinter.DirectIO(0, CustomGlyphImagePrinting, new string[] { "290" });
					}
					if (_thermalPrinter.DeviceEnabled == true)
					{
						_thermalPrinter.DeviceEnabled = false;
					}
					if (_thermalPrinter.Claimed == true)
					{
						_thermalPrinter.Release();
						ZalrozaLogger.Instance.LogMessage("[POSCONTROL] - POS Printer released successfully.");
					}
				}
				catch (PosControlException ex)
				{
					// Even when this rethrows, the finally block still detaches handlers, closes
					// the device and clears the reference, so the next Claim starts fresh.
					throw new ZalrozaException(ex.Message, ex, ZalrozaErrorCode.OPOS_PRINTER_INSTANCE_ERROR);
				}
				finally
				{
					if (WithEvent)
					{
						RemoveErrorEvent(_thermalPrinter);
						RemoveOutputCompleteEvent(_thermalPrinter);
						RemoveStatusUpdateEvent(_thermalPrinter);
					}
					_thermalPrinter.Close();
					// IsClaimed is reset together with the printer reference, so the next Claim
					// creates the device again.
					_thermalPrinter = null;
					IsClaimed = false;
				}
			}
		}

		public void CheckHealth()
		{
			if (IsClaimed)
			{
				// Does nothing unless the printer is claimed. It runs an external check and then
				// prints a test page, which uses paper.
				_thermalPrinter.CheckHealth(HealthCheckLevel.External);
				if (_thermalPrinter is PosPrinter)
				{
					PosPrinter _posPrint = _thermalPrinter as PosPrinter;
					if (LogoIsStored)
					{
						// Prints the bitmap stored in slot 1 by SetZalrozaLogo. The slot number
						// must match the one used in SetBitmap.
						_posPrint.PrintNormal(PrinterStation.Receipt, "\x1B|1B");
					}
					_posPrint.PrintNormal(PrinterStation.Receipt, "Test Special character Raw \n ");
					_posPrint.PrintNormal(PrinterStation.Receipt, "»¼½¾¿ÀÁÂÃÄÅÆÇÈÉÊËÌÍÎÏÐÑÒÓÔÕÖ×ØÙÚÛÜÝÞßàáâãäåæçèéêëìíîïðñòóôõö÷øùúûüýþÿ");
					// Escape sequence that ends the test page with a feed and cut.
					_posPrint.PrintNormal(PrinterStation.Receipt, "\x1B|fP");
				}
				if (_thermalPrinter is FiscalPrinter)
				{
					FiscalPrinter _fiscalPrint = _thermalPrinter as FiscalPrinter;

					_fiscalPrint.BeginNonFiscal();
					_fiscalPrint.PrintNormal(FiscalPrinterStations.Receipt, "»¼½¾¿ÀÁÂÃÄÅÆÇÈÉÊËÌÍÎÏÐÑÒÓÔÕÖ×ØÙÚÛÜÝÞßàáâãäåæçèéêëìíîïðñòóôõö÷øùúûüýþÿ");
					_fiscalPrint.PrintNormal(FiscalPrinterStations.Receipt, "Riga con PrintNormal");
					String DIRECTIOdata = "";
					const int CustOnOffPrinting = 1064;
					// Each record is "01", a one-digit style code, and text padded with spaces and
					// cut to MessageLength characters. Substring throws if MessageLength is longer
					// than the padded text.
					DIRECTIOdata = "01" + "1" + ("Riga Normale" + "                                              ").Substring(0, _fiscalPrint.MessageLength);
					_fiscalPrint.DirectIO(0, CustOnOffPrinting, new string[] { DIRECTIOdata });
					DIRECTIOdata = "01" + "2" + ("Riga evidenziata / grassetto" + "                                              ").Substring(0, _fiscalPrint.MessageLength);
					_fiscalPrint.DirectIO(0, CustOnOffPrinting, new string[] { DIRECTIOdata });
					DIRECTIOdata = "01" + "3" + ("Riga doppia" + "                                              ").Substring(0, _fiscalPrint.MessageLength);
					_fiscalPrint.DirectIO(0, CustOnOffPrinting, new string[] { DIRECTIOdata });
					DIRECTIOdata = "01" + "4" + ("Riga doppia e evidenziata / grassetto" + "                                              ").Substring(0, _fiscalPrint.MessageLength);
					_fiscalPrint.DirectIO(0, CustOnOffPrinting, new string[] { DIRECTIOdata });
					_fiscalPrint.EndNonFiscal();
				}
			}
		}
		public void SetZalrozaLogo(Bitmap logo)
		{
			if (_thermalPrinter is PosPrinter)
			{
				PosPrinter _posPrint = _thermalPrinter as PosPrinter;
				// Stores the logo once per instance, and only on receipt printers that support
				// bitmaps. Fiscal printers are skipped.
				if (!LogoIsStored && _posPrint.CapRecBitmap)
				{
					bool success = false;
					// Relative path, so the file is written in the current directory and deleted
					// afterwards.
					String imagePath = $"PrinterLogo.bmp";
					ZalrozaLogger.Instance.LogMessage("[POSCONTROL] - Start Registering logo in printer NVRAM");
					// Up to 5 attempts. Only the "not initialized" failure waits 1 s before
					// retrying; other errors retry straight away.
					for (int i = 0; i < 5; i++)
					{
						try
						{
							if (!File.Exists(imagePath))
							{
								logo.Save(imagePath, ImageFormat.Bmp);
							}

							var widthDivisor = 1;
							if (logo.Width < 300)
							{
								widthDivisor = 2; // to reduce the image size
							}
							// Slot 1 must match the escape code used in CheckHealth. Logos
							// narrower than 300 px are set to half the receipt width, and -2
							// centers the image.
							_posPrint.SetBitmap(1, PrinterStation.Receipt, imagePath, _posPrint.RecLineWidth / widthDivisor, -2);
							success = true;
							LogoIsStored = true;
							ZalrozaLogger.Instance.LogMessage("[POSCONTROL] - Image registered successfully in NVRAM.");
						}
						catch (PosControlException bex)
						{
							// retry because sometime the setbitmap fails during power-up which may take sometime to initialize
							// but with the ErrorCode 111
							if (bex.ErrorCode == ErrorCode.Failure && bex.ErrorCodeExtended == 0 && bex.Message == "It is not initialized.")
							{
								//initial logo setup must retry
								System.Threading.Thread.Sleep(1000); // wait 1s
							}
							else
							{
								ZalrozaLogger.Instance.LogError("Error Setting bitmap to the NVRAM", $"{bex.Message}\n{bex.StackTrace}");
							}
						}
						catch (Exception ex)
						{
							ZalrozaLogger.Instance.LogError("Unhandled error while setting bitmap to the NVRAM", $"{ex.Message}\n{ex.StackTrace}");
						}
						if (success) break;
					}
					if (!success)
					{
						LogoIsStored = false;
						ZalrozaLogger.Instance.LogWarning("Unable to set image to the memory.");
					}
					if (File.Exists(imagePath))
					{
						File.Delete(imagePath);
					}
				}
			}
		}

		public string GetPrinterInfo()
		{
			StringBuilder stringBuilder = new StringBuilder();
			if (CanPrint)
			{
				stringBuilder.AppendLine("Printer is Ready");
			}

			else
			{
				stringBuilder.AppendLine("Printer is not ready to print");
			}

			if (_thermalPrinter is PosPrinter)
			{
				PosPrinter _posPrint = _thermalPrinter as PosPrinter;
				if (_posPrint.CapRecBarCode)
				{
					stringBuilder.AppendLine("Printing Barcode is supported.");
				}
				if (_posPrint.CapRecBitmap)
				{
					stringBuilder.AppendLine("Printing Bitmap is supported.");
				}
				if (LogoIsStored)
				{
					stringBuilder.AppendLine("VELVIVEL logo is registered to printer's memory.");
				}
			}

			return stringBuilder.ToString();
		}


		private void RaisePrinterEvent(OposPrinterEventType type, bool canprint, string eventMessage)
		{
			if (WithEvent)
				PrinterReportEvent?.Invoke(this, new OposPrinterEventArg(type, canprint, eventMessage));
		}

		protected void AddErrorEvent(object eventSource)
		{
			// Events are found by name through reflection, so a device class without that event is
			// skipped quietly.
			System.Reflection.EventInfo ei = eventSource.GetType().GetEvent("ErrorEvent");
			if (ei != null)
				ei.AddEventHandler(eventSource, new DeviceErrorEventHandler(OnErrorEvent));
		}

		protected void OnErrorEvent(object source, DeviceErrorEventArgs e)
		{
			RaisePrinterEvent(OposPrinterEventType.PRINTERERROR, false, e.ErrorCodeExtended.ToString());
			// Clears the failed output instead of retrying it, so the job is dropped after the
			// error is reported.
			e.ErrorResponse = ErrorResponse.Clear;
		}

		protected void RemoveErrorEvent(object eventSource)
		{
			System.Reflection.EventInfo ei = eventSource.GetType().GetEvent("ErrorEvent");
			if (ei != null)
				ei.RemoveEventHandler(eventSource, new DeviceErrorEventHandler(OnErrorEvent));
		}

		protected void AddStatusUpdateEvent(Object eventSource)
		{
			System.Reflection.EventInfo ei = eventSource.GetType().GetEvent("StatusUpdateEvent");
			if (ei != null)
				ei.AddEventHandler(eventSource, new StatusUpdateEventHandler(OnStatusUpdateEvent));
		}

		protected void OnStatusUpdateEvent(object source, StatusUpdateEventArgs e)
		{
			// Standard UPOS status codes for cover and receipt paper. Near-empty still counts as
			// paper OK.
			const int StatusCoverOpen = 11;
			const int StatusCoverOK = 12;
			const int StatusReceiptEmpty = 24;
			const int StatusReceiptNearEmpty = 25;
			const int StatusReceiptPaperOK = 26;
			switch (e.Status)
			{
				case StatusCoverOpen:
					CoverIsOK = false;
					RaisePrinterEvent(OposPrinterEventType.COVERSTATUSUPDATE, CanPrint, "");
					break;
				case StatusReceiptEmpty:
					PaperIsOK = false;
					RaisePrinterEvent(OposPrinterEventType.PAPERSTATUSUPDATE, CanPrint, "");
					break;
				case StatusCoverOK:
					CoverIsOK = true;
					RaisePrinterEvent(OposPrinterEventType.COVERSTATUSUPDATE, CanPrint, "");
					break;
				case StatusReceiptPaperOK:
					PaperIsOK = true;
					RaisePrinterEvent(OposPrinterEventType.PAPERSTATUSUPDATE, CanPrint, "");
					break;
				case StatusReceiptNearEmpty:
					PaperIsOK = true;
					RaisePrinterEvent(OposPrinterEventType.PAPERSTATUSUPDATE, CanPrint, "");
					break;
				default:
					break;

			}
		}
		protected void RemoveStatusUpdateEvent(Object eventSource)
		{
			System.Reflection.EventInfo ei = eventSource.GetType().GetEvent("StatusUpdateEvent");
			if (ei != null)
				ei.RemoveEventHandler(eventSource,
				new StatusUpdateEventHandler(OnStatusUpdateEvent));
		}

		protected void AddOutputCompleteEvent(Object eventSource)
		{
			System.Reflection.EventInfo ei = eventSource.GetType().GetEvent("OutputCompleteEvent");
			if (ei != null)
				ei.AddEventHandler(eventSource, new OutputCompleteEventHandler(OnOutputCompleteEvent));
		}

		protected void OnOutputCompleteEvent(object source, OutputCompleteEventArgs e)
		{
			RaisePrinterEvent(OposPrinterEventType.OUTPUTCOMPLETE, true, "Printing complete.");
		}

		protected void RemoveOutputCompleteEvent(Object eventSource)
		{
			System.Reflection.EventInfo ei = eventSource.GetType().GetEvent("OutputCompleteEvent");
			if (ei != null)
				ei.RemoveEventHandler(eventSource, new OutputCompleteEventHandler(OnOutputCompleteEvent));
		}
	}


	// EVENTS

	public class OposPrinterEventArg : EventArgs
	{
		public OposPrinterEventType EventType { get; set; }
		public bool CanPrint { get; set; }

		public string EventMessage { get; set; }

		public OposPrinterEventArg()
		{

		}
		public OposPrinterEventArg(OposPrinterEventType type, bool canprint, string eventMessage)
		{
			this.EventType = type;
			this.CanPrint = canprint;
			this.EventMessage = eventMessage;
		}
	}
}
