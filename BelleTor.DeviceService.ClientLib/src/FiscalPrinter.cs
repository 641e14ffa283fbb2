using System;
using System.Collections.Generic;
using System.Net.Sockets;
using System.Xml.Serialization;
using System.Net.WebSockets;

using System.Web;


using BelleTor.DeviceService.Definitions;
using BelleTor.DeviceService.Definitions.DTO;
using DeviceServiceResponse = BelleTor.DeviceService.Definitions.DTO.DeviceServiceResponse;
using System.Web.Script.Serialization;

namespace BelleTor.DeviceService.ClientLib
{
    /// <summary>
    /// This is a thin client proxy. Each public operation becomes one named WebCommand with string
    /// parameters for the device DeviceID, and the work is done by the shared IDeviceCommonObject.
    /// Calls are not synchronized, so the batch state in commandList and collectCommands is shared
    /// by every thread that uses one instance.
    /// </summary>
    public class FiscalPrinter : IFiscalPrinter, IDeviceListItem
    {

        /// <summary>
        /// These backing fields sit behind the public events. They are read in handleEvent without
        /// a local copy, so a handler removed at the same moment may still be called, or the field
        /// may be read as null in between.
        /// </summary>
        EventHandler<DirectIOEventArgs> m_OnDirectIO;
        EventHandler<StatusUpdateEventArgs> m_OnStatusUpdateEvent;

        private IDeviceCommonObject m_DeviceCommon = null;
        /// <summary>
        /// This is only non-null between beginOutput and commitOutput. It is read only while
        /// collectCommands is true, or during the commit.
        /// </summary>
        protected List<WebCommand> commandList;
        /// <summary>
        /// When this is true, void commands are queued instead of sent, and commands that return
        /// data are refused.
        /// </summary>
        protected Boolean collectCommands = false;

        private string m_className = null;



        /// <summary>
        /// Neither argument is checked here. A null deviceCommon only fails once the first command
        /// is created.
        /// </summary>
        public FiscalPrinter(string deviceID, IDeviceCommonObject deviceCommon)
        {
            this.DeviceID = deviceID;
            this.m_DeviceCommon = deviceCommon;

        }



        /// <summary>
        /// Unique ID to identify the device.
        /// </summary>
        public string DeviceID { get; private set; }


        public void handleEvent(EventArgs args)
        {

            // This is an exact type match, so a subclass of StatusUpdateEventArgs or
            // DirectIOEventArgs does not match either branch and falls through to the
            // NotImplementedException below.
            if (args.GetType() == typeof(StatusUpdateEventArgs))
            {
                if (m_OnStatusUpdateEvent != null)
                {
                    try
                    {
                        // BeginInvoke runs the handlers on a thread-pool thread, so the device
                        // thread that delivers the event does not wait for the application.
                        // Exceptions thrown inside a handler do not reach this catch. They are
                        // only seen by EndInvoke, which is never called here. Only an exception
                        // raised while starting the call is logged.
                        foreach (EventHandler<StatusUpdateEventArgs> handler in m_OnStatusUpdateEvent.GetInvocationList())
                            handler.BeginInvoke(this, (StatusUpdateEventArgs)args, null, null);
                    }
                    catch (Exception e)
                    {
                        Logger.Error(e, ClassName, "handleEvent");
                    }
                }

            }
            else if (args.GetType() == typeof(DirectIOEventArgs))
            {
                if (m_OnDirectIO != null)
                {
                    try
                    {
                        // This works the same way as the status branch. The handlers run
                        // asynchronously, and only failures that happen while starting them are
                        // logged.
                        foreach (EventHandler<DirectIOEventArgs> handler in m_OnDirectIO.GetInvocationList())
                            handler.BeginInvoke(this, (DirectIOEventArgs)args, null, null);

                    }
                    catch (Exception e)
                    {
                        Logger.Error(e, ClassName, "handleEvent");
                    }
                }
            }
            else
            {
                // Any event type other than the two known ones throws back to whoever delivered
                // the event. A new event kind therefore needs its own branch here before the
                // service starts sending it.
                throw new NotImplementedException();
            }

        }




        #region Basis Funktionalität IDeviceListItem und IDevice

        /// <summary>
        ///  Methode wird verwendet um direkte IO Befehle durchzuführen.
        /// </summary>
        /// <param name="command">Kommando</param>
        /// <param name="data">Daten, die an das Gerät gesendet werden sollen</param>
        /// <param name="obj">Daten, die an das Gerät gesendet werden sollen</param>
        public DirectIOData directIO(int command, int data, String obj)
        {
            String data_REF = "0";
            String obj_REF = string.Empty;

            WebCommand command1 = createNewWebCommand("directIO");
            // All arguments are sent as strings. Numbers use ToString with the current culture, so
            // the service must read the same format.
            command1.parameters.Add("command", command.ToString());
            command1.parameters.Add("data", data.ToString());
            command1.parameters.Add("obj", obj);

            DeviceServiceResponse resp = executeGetDeviceCommand(command1);
            // TryGetValue sets data_REF to null when the key is missing, which replaces the "0"
            // default, so the parse below falls back to zero.
            resp.parameters.TryGetValue("data", out data_REF);
            resp.parameters.TryGetValue("obj", out obj_REF);

            // The service returns every value as a string. The data value must be a decimal
            // integer that fits in an int, otherwise Parse throws.
            return new DirectIOData(Int32.Parse(data_REF ?? "0"), obj_REF);
        }

        /// <summary>
        /// Führt einen Healthcheck im Gerätetreiber aus.
        /// </summary>
        /// <param name="level">1 Interne Gerätestatus abfragen</param>
        public String checkHealth(int level)
        {
            String checkHealthText = string.Empty;

            WebCommand command1 = createNewWebCommand("checkHealth");
            command1.parameters.Add("level", level.ToString());

            DeviceServiceResponse resp = executeGetDeviceCommand(command1);

            // If the response has no checkHealthText entry, TryGetValue sets the variable to null,
            // so the caller gets null and not an empty string.
            resp.parameters.TryGetValue("checkHealthText", out checkHealthText);

            return checkHealthText;
        }



        /// <summary>
        /// When a power loss occurs on the POS terminal, it is supposed that the POS application
        /// goes down as well. If the printer and cash drawer stay powered up, the virtual
        /// device servicl looses its connection to the printer. After the POS application
        /// starts up, it tries to reinitialize the printer resources by setting the pol­ling property
        /// of UnifiedPOSPrinter to True. To enable this procedure, the virtual device instance must have
        /// been told to reconnect on startup. Normally this has been executed before the power loss.
        /// 
        /// This method will help resolving the situation, so that it is not necessary to
        /// stop / start the virtual device before the POS is able to recover. It can be triggered
        /// by a simple button at the POS.
        /// 
        /// In detail it:
        /// 
        /// -Tries to open resources with physical printer using the same server and port the
        /// device was originally assigned.
        /// 
        /// -Disables the reconnect option, so that the POS can recover itself from this moment.
        /// 
        /// In Release 1.3.25 and 1.4.25 there is a boolean config parameter
        /// ReopenResourcesOnPowerLoss=0/1.  If the value is 1, the Reinitialize method is called
        /// once a power loss occurred (EPTR error code => see PowerLossDetection).
        /// 
        /// </summary>
        public void reInitialize()
        {
            Dictionary<string, string> parameters = new Dictionary<string, string>();

            // Unlike the other operations, this command is built and sent directly instead of
            // through the shared helpers. It ignores any open beginOutput batch and is always sent
            // at once.
            WebCommand command1 = new WebCommand(m_DeviceCommon.ClientID, DeviceID, "reInitialize", parameters);
            DeviceServiceResponse resp = m_DeviceCommon.executeDeviceCommand(command1);

            // The result is checked here by hand, in the same way the helpers do, so a failed
            // reinitialize is still raised as an exception.
            if (!resp.result)
            {
                throw m_DeviceCommon.getException(resp);
            }

        }


        /// <summary>
        /// Mit der Methode getProperty wird die angegebene Eigenschaft abgefragt
        /// </summary>
        /// <param name="name">Name der Eigenschaft</param>
        /// <returns>Wert als String</returns>
        public string getProperty(string name)
        {
            String value = null;
            WebCommand command1 = createNewWebCommand("getProperty");
            command1.parameters.Add("name", name);

            DeviceServiceResponse resp = executeGetDeviceCommand(command1);

            // A property the service does not return comes back as null.
            resp.parameters.TryGetValue("value", out value);
            return value;
        }

        /// <summary>
        /// Mit der Methode setProperty wird die angegebene Eigenschaft gesetzt
        /// 
        /// Eigenschaft                                 Bedeutung
        /// ===============================================================================================
        /// AfterEditingItemListMode					Boolean: Gibt an, ob der Drucker nach einer Artikelliste 
        ///												im normalen Modus oder im Transaktionsmodus sein soll. 
        ///												Kann für Websphere POS3CF benutzt werden. 
        ///												D.h. wenn true: die Methode beginFiscalReceipt(TRUE) wird 
        ///												aufgerufen.
        /// ===============================================================================================
        /// AfterEditingItemListValue					String: Gibt den Wert an der nach der Artikelliste 
        ///												gedruckt werden soll i.d.R. "*total*" 
        /// ===============================================================================================
        /// FiscalPrinterDevice_ImpactMode              Int:
        ///                                             0: Gerät schließt einen Fiscal-Beleg korrekt ab; 
        ///                                                es wird nichts zus?tzlich ausgefü?hrt
        ///                                             >=1: Gerät schließt den Beleg und schneidet und füh?rt
        ///                                               noch ein (<Wert> -1) Papierschnitte aus 
        /// ===============================================================================================
        /// FiscalReceiptStationClient                 	String: Entwurf 
        /// ===============================================================================================
        /// FiscalReceiptStationJournal                	String: Entwurf  
        /// ===============================================================================================
        /// FiscalReceiptStationReceipt                	String: Entwurf    
        /// ===============================================================================================
        /// FiscalReceiptStationSlip                   	String: Entwurf 
        /// ===============================================================================================
        /// LimitedReceiptText50					  	Boolean: Beschreibungstexte für Artikelzeilen auf 50 
        ///												Zeichen begrenzen? 
        /// ===============================================================================================
        /// LimitedReceiptText80                       	Boolean: Beschreibungstexte für Artikelzeilen auf 80 
        ///												Zeichen begrenzen? 
        /// ===============================================================================================
        /// NonFiscalRecJrText32                       	Boolean: Nicht fiskalische Logon/Logoff-Texte auf die 
        ///												Breite der fiskalischen Artikelzeilen begrenzen? 
        /// ===============================================================================================
        /// PollingIntervalDeviceException             	Int: Entwurf 
        /// ===============================================================================================
        /// PollingIntervalDeviceStatus                	Int: Entwurf 
        /// ===============================================================================================
        /// PollingIntervalFiscalStatus                	Int: Entwurf 
        /// ===============================================================================================
        /// ReinitializingForcesPrintJobAbort          	Boolean: Entwurf 
        /// ===============================================================================================
        /// SlpCharsPerLine                            	Int: Entwurf 
        /// ===============================================================================================
        /// UnsuppressedFiscalRecJrStation            	Boolean: Entwurf 
        /// ===============================================================================================
        /// VatrateCalcOnAdjustment                     Boolean: Entwurf 
        /// ===============================================================================================
        /// VatrateCalcOnItem                          	Boolean: Entwurf 
        /// ===============================================================================================
        /// VatrateCalcOnPackagAdjustment              	Boolean: Entwurf 
        /// ===============================================================================================
        /// VatrateCalcOnRefund                         String: Entwurf 
        /// ===============================================================================================
        /// VatrateCalcOnSubtotalAdjustment            	Boolean: Entwurf 
        /// ===============================================================================================
        /// VatrateCalcOnUnit                          	Boolean: Entwurf 
        /// ===============================================================================================
        /// VatrateCalcOnVoid                          	Boolean: Entwurf 
        /// ===============================================================================================
        /// VatrateCalcOnZero                          	Boolean: Entwurf 
        /// ===============================================================================================
        /// VatrateCalculationType                     	Int: Entwurf 
        /// ===============================================================================================
        /// 
        /// </summary>
        /// <param name="name">Name der Eigenschaft</param>
        /// <param name="value">Wert des Property</param>
        public void setProperty(string name, string value)
        {
            WebCommand command1 = createNewWebCommand("setProperty");
            command1.parameters.Add("name", name);
            command1.parameters.Add("value", value);
            // This is a void command, so inside beginOutput it is only queued and takes effect at
            // commitOutput.
            executeDeviceCommand(command1);
        }



        /// <summary>
        /// Fragt die Fähigkeiten des Gerätes ab.
        /// </summary>
        public Dictionary<String, String> getCapabilities()
        {
            WebCommand command1 = createNewWebCommand("getCapabilities");
            DeviceServiceResponse resp = executeGetDeviceCommand(command1);

            // The response dictionary is handed straight to the caller. Every capability name and
            // value stays in the string form the service sent.
            return resp.parameters;
        }






        /// <summary>
        /// Event wenn Directe IO Daten vom Gerät gelesen wurden.
        /// </summary>
        public event EventHandler<DirectIOEventArgs> DirectIOEvent
        {
            // Delegate += on a field is not atomic. Subscribing from several threads at once can
            // lose a handler.
            add { m_OnDirectIO += value; }
            remove { m_OnDirectIO -= value; }
        }

        /// <summary>
        /// Event wenn sich Gerätestatus oder Gerätezustandgeändert wird.
        /// </summary>	
        public event EventHandler<StatusUpdateEventArgs> StatusUpdateEvent
        {
            add { m_OnStatusUpdateEvent += value; }
            remove { m_OnStatusUpdateEvent -= value; }
        }


        #endregion

        #region Device Visible members

        /// <summary>
        /// Beginnt einen fiskalischen Beleg als Transaktion. Der Druck wird zunächst in den Puffer gelegt, so dass der Beleg
        /// nach dem Ende auf einmal ausgedruckt wird.
        /// 
        /// Wenn im Property AfterEditingItemListMode (true) ist, ist bei Aufruf dieser Methode das
        /// Artikellisten- Fenster offen. Dieses muß zunächst geschlossen werden.
        /// </summary>
        public void beginFiscalDocument(int documentAmount)
        {
            WebCommand command1 = createNewWebCommand("beginFiscalDocument");
            command1.parameters.Add("documentAmount", documentAmount.ToString());
            executeDeviceCommand(command1);
        }

        /// <summary>
        /// Beginnt einen fiskalischen Beleg als Transaktion. Der Druck wird zunächst in den Puffer gelegt, so dass der Beleg
        /// nach dem Ende auf einmal ausgedruckt wird.
        /// 
        /// Wenn im Property AfterEditingItemListMode (true) ist, ist bei Aufruf dieser Methode das
        /// Artikellisten- Fenster offen. Dieses muß zunächst geschlossen werden.
        /// </summary>
        public void beginFiscalReceipt(bool printHeader)
        {
            WebCommand command1 = createNewWebCommand("beginFiscalReceipt");
            // bool.ToString produces "True" or "False". The service has to accept that exact
            // casing.
            command1.parameters.Add("printHeader", printHeader.ToString());
            executeDeviceCommand(command1);
        }

        /// <summary>
        /// Beginnt einen nicht-fiskalischen Beleg im festen-Druck-Modus (FixedOutput).
        /// </summary>
        /// <param name="station">station Druckstation (Journal, Beleg, ...)</param>
        /// <param name="documentType">Beleg-Typ (Begin, Ende, Belegnummer, ...)</param>
        public void beginFixedOutput(int station, int documentType)
        {
            WebCommand command1 = createNewWebCommand("beginFixedOutput");
            command1.parameters.Add("station", station.ToString());
            command1.parameters.Add("documentType", documentType.ToString());
            executeDeviceCommand(command1);
        }


        /// <summary>
        /// Startet den Drucker in den Einlegemodus für Formulare.
        /// </summary>
        /// <param name="timeout">Zeit in Millisekunden, die die Device Service auf die Aktion des Druckers wartet.</param>
        public void beginInsertion(int timeout)
        {
            WebCommand command1 = createNewWebCommand("beginInsertion");
            command1.parameters.Add("timeout", timeout.ToString());
            executeDeviceCommand(command1);
        }


        /// <summary>
        /// Öffnet ein Fenster zur Artikelerfassung. Eine Artikelliste entspricht einer Trans-
        ///aktion.
        ///Der Beleg wird vor dem Ausdruck im Drucker-Puffer gehalten. So kann der Beleg bis zu 50
        ///Zeilen lang werden. Zur Zeit kann nur ein Fenster geöffnet werden.
        /// 
        ///Es werden keine Folgefunktionen unterstützt. Der ReceiptNumber-Counter liefert immer
        ///den Wert 1
        /// </summary>
        public void beginItemList(int vatID)
        {
            WebCommand command1 = createNewWebCommand("beginItemList");
            command1.parameters.Add("vatID", vatID.ToString());
            executeDeviceCommand(command1);
        }

        /// <summary>
        /// Beginnt einen nicht-fiskalischen Beleg.
        /// </summary>
        public void beginNonFiscal()
        {
            WebCommand command1 = createNewWebCommand("beginNonFiscal");
            executeDeviceCommand(command1);
        }


        /// <summary>
        /// Startet den Drucker in den Entnahmemodus für Formulare.
        /// </summary>
        /// <param name="timeout">Zeit in Millisekunden, die die Device Service auf die Aktion des Druckers wartet.</param>
        public void beginRemoval(int timeout)
        {
            WebCommand command1 = createNewWebCommand("beginRemoval");
            command1.parameters.Add("timeout", timeout.ToString());
            executeDeviceCommand(command1);
        }

        /// <summary>
        /// Startet den Trainingsmodus.
        /// </summary>
        public void beginTraining()
        {
            WebCommand command1 = createNewWebCommand("beginTraining");
            executeDeviceCommand(command1);
        }



        /// <summary>
        /// Quittiert einen Fehlercode im Drucker.
        /// </summary>
        public void clearError()
        {
            WebCommand command1 = createNewWebCommand("clearError");
            executeDeviceCommand(command1);
        }


        /// <summary>
        /// Beendet einen Fiskalbeleg. Das Gerät fügt alle Daten innerhalb des Belegs ein, sowie den Druck von Summe und
        /// sonstigen Datenfeldern.
        /// 
        /// Mit dem Parameter "printHaeder" wird angegeben, ob Empfangszeit und POS-Transaktionsnummer gedruckt
        /// werden sollen.
        /// </summary>
        /// <param name="printHeader">Soll der Kopf auf bedruckt werden?</param>
        public void endFiscalReceipt(bool printHeader)
        {
            WebCommand command1 = createNewWebCommand("endFiscalReceipt");
            command1.parameters.Add("printHeader", printHeader.ToString());
            executeDeviceCommand(command1);
        }

        /// <summary>
        /// Beendet einen Fiskalbeleg. Das Gerät fügt alle Daten innerhalb des Belegs ein, sowie den Druck von Summe und
        /// sonstigen Datenfeldern.
        /// </summary>
        public void endFiscalDocument()
        {
            WebCommand command1 = createNewWebCommand("endFiscalDocument");
            executeDeviceCommand(command1);
        }


        /// <summary>
        /// Beendet einen nicht fiskalischen Beleg im festen-Druck-Modus (FixedOutput).
        /// </summary>
        public void endFixedOutput()
        {
            WebCommand command1 = createNewWebCommand("endFixedOutput");
            executeDeviceCommand(command1);
        }

        /// <summary>
        /// Beendet den Einlegemodus für Formulare.
        /// </summary>
        public void endInsertion()
        {
            WebCommand command1 = createNewWebCommand("endInsertion");
            executeDeviceCommand(command1);
        }

        /// <summary>
        /// Schließt ein Artikel-Listenfenster wieder.
        /// </summary>
        public void endItemList()
        {
            WebCommand command1 = createNewWebCommand("endItemList");
            executeDeviceCommand(command1);
        }

        /// <summary>
        /// Beendet die Ausgabe eines nicht-fiskalischen Beleges.
        /// </summary>
        public void endNonFiscal()
        {
            WebCommand command1 = createNewWebCommand("endNonFiscal");
            executeDeviceCommand(command1);
        }


        /// <summary>
        /// Beendet den Entnahmemodus für Formulare.
        /// </summary>
        public void endRemoval()
        {
            WebCommand command1 = createNewWebCommand("endRemoval");
            executeDeviceCommand(command1);
        }



        /// <summary>
        /// Quittiert den Trainingsmodus.
        /// </summary>
        public void endTraining()
        {
            WebCommand command1 = createNewWebCommand("endTraining");
            executeDeviceCommand(command1);
        }

        /// <summary>
        /// Holt Daten aus dem Drucker.
        /// </summary>
        /// <param name="dataItem">zu holender Record </param>
        /// <param name="optArgs">zusätzliche Records</param>
        public FiscalDataItem getData(int dataItem, int optArgs)
        {
            String data = string.Empty;
            String optArgsOut = string.Empty;
            WebCommand command1 = createNewWebCommand("getData");
            command1.parameters.Add("dataItem", dataItem.ToString());
            command1.parameters.Add("optArgs", optArgs.ToString());

            DeviceServiceResponse resp = executeGetDeviceCommand(command1);

            // The data entry may be missing. In that case it becomes null and is passed on as
            // null, while a missing optArgs entry makes Parse throw.
            resp.parameters.TryGetValue("data", out data);
            resp.parameters.TryGetValue("optArgs", out optArgsOut);

            // optArgs must come back as a decimal integer that fits in an int. A missing or
            // malformed value throws here.
            return new FiscalDataItem(data, Int32.Parse(optArgsOut));
        }



        /// <summary>
        /// Holt das Datum aus dem Drucker.
        /// </summary>
        /// <returns>Liefert das Datum aus dem Drucker.</returns>
        public String getDate()
        {
            WebCommand command1 = createNewWebCommand("getDate");

            DeviceServiceResponse resp = executeGetDeviceCommand(command1);

            // Reading with the indexer throws KeyNotFoundException when the service leaves out
            // "date". This differs from the TryGetValue methods, which return null.
            return resp.parameters["date"];
        }


        /// <summary>
        /// Holt die Totals aus dem Drucker.
        /// </summary>
        /// <param name="vatID">Index in die VAT-Tabelle</param>
        /// <param name="optArgs">optional: welche Totals</param>
        /// <returns>Liefert Totals im Zahlenformat</returns>
        public String getTotalizer(int vatID, int optArgs)
        {
            WebCommand command1 = createNewWebCommand("getTotalizer");
            command1.parameters.Add("vatID", vatID.ToString());
            command1.parameters.Add("optArgs", optArgs.ToString());

            DeviceServiceResponse resp = executeGetDeviceCommand(command1);

            // This also throws KeyNotFoundException when "data" is missing from the response.
            string dat = resp.parameters["data"];
            return dat;
        }

        /// <summary>
        /// Liest als  Wert aus dem VAT-Gedächtnis.
        /// </summary>
        /// <param name="vatID">Index in die VAT-Tabelle</param>
        /// <param name="optArgs">optional: eventuell benoetigt 0 oder 1</param>
        /// <returns>Liefert den leanth Wert</returns>
        public int getVatEntry(int vatID, int optArgs)
        {
            WebCommand command1 = createNewWebCommand("getVatEntry");
            command1.parameters.Add("vatID", vatID.ToString());
            command1.parameters.Add("optArgs", optArgs.ToString());

            DeviceServiceResponse resp = executeGetDeviceCommand(command1);

            // This throws KeyNotFoundException when "vatRate" is missing, and FormatException or
            // OverflowException when the value is not an int.
            int vatRate = Int32.Parse(resp.parameters["vatRate"]);

            return vatRate;
        }


        /// <summary>
        /// Druckt den letzten Belegdruck-Vorgang als Duplikat erneut aus.
        /// </summary>
        public void printDuplicateReceipt()
        {
            WebCommand command1 = createNewWebCommand("printDuplicateReceipt");
            executeDeviceCommand(command1);

        }

       
               /// <summary>
        /// Druckt eine Zeile im aktiven Fiskalbeleg.
        /// </summary>
        /// <param name="documentLine">Text der Zeile</param>
        public void printFiscalDocumentLine(string documentLine)
        {
            WebCommand command1 = createNewWebCommand("printFiscalDocumentLine");
            command1.parameters.Add("documentLine", documentLine);
            executeDeviceCommand(command1);
        }

        /// <summary>
        /// Druckt eine Zeile im aktiven fixen Beleg.
        /// </summary>
        /// <param name="documentType">Belegtyp (Bon- oder Bericht-Nummer, Öffnen eines Belegs, Nicht-fiskalischer Beleg)</param>
        /// <param name="lineNumber">Zeilennummer</param>
        /// <param name="data">Druckzeile</param>
        public void printFixedOutput(int documentType, int lineNumber, string data)
        {
            WebCommand command1 = createNewWebCommand("printFixedOutput");
            command1.parameters.Add("documentType", documentType.ToString());
            command1.parameters.Add("lineNumber", lineNumber.ToString());
            command1.parameters.Add("data", data);
            executeDeviceCommand(command1);
        }


        /// <summary>
        /// Schaltet die angegebene Station an / aus.
        /// </summary>
        /// <param name="station">station Druckstation (Journal, Beleg, ...)</param>
        /// <param name="data">Druckzeile / Daten</param>
        public void printNormal(int station, string data)
        {
            WebCommand command1 = createNewWebCommand("printNormal");
            command1.parameters.Add("station", station.ToString());
            command1.parameters.Add("data", data);
            executeDeviceCommand(command1);
        }


        /// <summary>
        /// Druckt eine Perodic Total Report für das gegebene Datum im aktiven Journal.
        /// </summary>
        /// <param name="date1">Datum im Format "YYYYMMdd"</param>
        /// <param name="date2">Datum im Format "YYYYMMdd"</param>
        public void printPeriodicTotalsReport(string date1, string date2)
        {
            WebCommand command1 = createNewWebCommand("printPeriodicTotalsReport");
            command1.parameters.Add("date1", date1);
            command1.parameters.Add("date2", date2);
            executeDeviceCommand(command1);
        }

        /// <summary>
        /// Druckt eine Power Loss Report im aktiven Journal.
        /// </summary>
        public void printPowerLossReport()
        {
            WebCommand command1 = createNewWebCommand("printPowerLossReport");
            executeDeviceCommand(command1);
        }

        /// <summary>
        /// Buchen eines Bons in der Kasse - jedoch fiskalisch unwirksam. Wird für POS-interne Auszahlungen verwendet, die 
        /// die Barsumme im Drucker korrigiert.
        /// </summary>
        /// <param name="amount">Betrag in Cents (immer positiv)</param>
        public void printRecCash(long amount)
        {
            WebCommand command1 = createNewWebCommand("printRecCash");
            // The amount is sent unchanged as a whole number. Any scaling into currency units
            // happens on the service side.
            command1.parameters.Add("amount", amount.ToString());
            executeDeviceCommand(command1);
        }


        /// <summary>
        /// Druckt eine Artikelzeile im aktiven fiskalischen Beleg.
        /// 
        /// Hinweis: VAT-Info muß normalerweise 1-4 sein. VAT-Info 5 (0%) führt im Fiskaldrucker zu Problemen
        /// </summary>
        /// <param name="description">Item-Text</param>
        /// <param name="price">Betrag des Artikels (positiv oder negativ) in UnitPrice * Quantity</param>
        /// <param name="quantity"> Anzahl (positiv immer ganzzahlig), unitPrice = price/quantity</param>
        /// <param name="vatInfo">Codierte MwSt-Information 1=MwSt1, 2=MwSt2, 3=MwSt3, 4=MwSt4, 5=0% 6,7=keine</param>
        /// <param name="unitPrice">Einheitspreis des Artikels (positiv oder negativ) in Cent </param>
        /// <param name="unitName">Einheit als Text</param>
        public void printRecItem(string description, long price, int quantity, int vatInfo, long unitPrice, string unitName)
        {
            WebCommand command1 = createNewWebCommand("printRecItem");
            command1.parameters.Add("description", description);
            // Prices and amounts are sent as integers. For example, a price of 1999 is sent as
            // "1999", and the client does no rounding or splitting.
            command1.parameters.Add("price", price.ToString());
            command1.parameters.Add("quantity", quantity.ToString());
            command1.parameters.Add("vatInfo", vatInfo.ToString());
            command1.parameters.Add("unitPrice", unitPrice.ToString());
            command1.parameters.Add("unitName", unitName);
            executeDeviceCommand(command1);
        }

        /// <summary>
        /// Druckt eine Artikelzeile im aktiven fiskalischen Beleg.
        /// Für Einzelkorrekturen in Artikelverkäufen.
        /// </summary>
        /// <param name="adjustmentType">UP-OPOS Konstante</param>
        /// <param name="description">Item-Text</param>
        /// <param name="amount">Betrag des Artikels (positiv oder negativ) in UnitPrice * Quantity</param>
        /// <param name="vatInfo">Codierte MwSt-Information 1=MwSt1, 2=MwSt2, 3=MwSt3, 4=MwSt4, 5=0% 6,7=keine</param>
        public void printRecItemAdjustment(int adjustmentType, string description, long amount, int vatInfo)
        {
            WebCommand command1 = createNewWebCommand("printRecItemAdjustment");
            command1.parameters.Add("adjustmentType", adjustmentType.ToString());
            command1.parameters.Add("description", description);
            command1.parameters.Add("amount", amount.ToString());
            command1.parameters.Add("vatInfo", vatInfo.ToString());

            executeDeviceCommand(command1);
        }

        /// <summary>
        /// Druckt eine Artikelzeile im aktiven fiskalischen Beleg.
        /// Storno/Löschung von Korrekturen.
        /// </summary>
        /// <param name="adjustmentType">UP-OPOS Konstante</param>
        /// <param name="description">Item-Text</param>
        /// <param name="amount">Betrag des Artikels (positiv oder negativ) in UnitPrice * Quantity</param>
        /// <param name="vatInfo">Codierte MwSt-Information 1=MwSt1, 2=MwSt2, 3=MwSt3, 4=MwSt4, 5=0% 6,7=keine</param>
        public void printRecItemAdjustmentVoid(int adjustmentType, string description, long amount, int vatInfo)
        {

            WebCommand command1 = createNewWebCommand("printRecItemAdjustmentVoid");
            command1.parameters.Add("adjustmentType", adjustmentType.ToString());
            command1.parameters.Add("description", description);
            command1.parameters.Add("amount", amount.ToString());
            command1.parameters.Add("vatInfo", vatInfo.ToString());

            executeDeviceCommand(command1);
        }

        /// <summary>
        /// Druckt eine Artikelzeile im aktiven fiskalischen Beleg.
        /// Für Kraftstoffzeilen.
        /// </summary>
        /// <param name="description">Item-Text</param>
        /// <param name="price">Betrag des Artikels (positiv oder negativ) in UnitPrice * Quantity</param>
        /// <param name="quantity">Anzahl (positiv immer ganzzahlig), unitPrice = price/quantity</param>
        /// <param name="vatInfo">Codierte MwSt-Information 1=MwSt1, 2=MwSt2, 3=MwSt3, 4=MwSt4, 5=0% 6,7=keine</param>
        /// <param name="unitPrice">Einheitspreis des Artikels (positiv oder negativ) in Cent</param>
        /// <param name="unitName">Einheit als Text</param>
        /// <param name="specialTax">Sondersteuer als Cent pro Einheit (z.B. pro Liter)</param>
        /// <param name="specialTaxName">Name/Text der Sondersteuer</param>
        public void printRecItemFuel(string description, long price, int quantity, int vatInfo, long unitPrice, string unitName, long specialTax, string specialTaxName)
        {
            WebCommand command1 = createNewWebCommand("printRecItemFuel");
            command1.parameters.Add("description", description);
            command1.parameters.Add("price", price.ToString());
            command1.parameters.Add("quantity", quantity.ToString());
            command1.parameters.Add("vatInfo", vatInfo.ToString());
            command1.parameters.Add("unitPrice", unitPrice.ToString());
            command1.parameters.Add("unitName", unitName);
            command1.parameters.Add("specialTax", specialTax.ToString());
            command1.parameters.Add("specialTaxName", specialTaxName);
            executeDeviceCommand(command1);
        }

        /// <summary>
        /// Druckt eine Artikelzeile im aktiven fiskalischen Beleg.
        /// Für Kraftstoffzeilen.
        /// Storno der Kraftstoffzeile
        /// </summary>
        /// <param name="description">Item-Text</param>
        /// <param name="price">Betrag des Artikels pro Einheit (positiv oder negativ) in Cent</param>
        /// <param name="vatInfo">Codierte MwSt-Information 1=MwSt1, 2=MwSt2, 3=MwSt3, 4=MwSt4, 5=0% 6,7=keine</param>
        /// <param name="specialTax">Sondersteuer als Cent pro Einheit (z.B. pro Liter)</param>
        public void printRecItemFuelVoid(string description, long price, int vatInfo, long specialTax)
        {

            WebCommand command1 = createNewWebCommand("printRecItemFuelVoid");
            command1.parameters.Add("description", description);
            command1.parameters.Add("price", price.ToString());
            command1.parameters.Add("vatInfo", vatInfo.ToString());
            command1.parameters.Add("specialTax", specialTax.ToString());
            executeDeviceCommand(command1);
        }

        /// <summary>
        /// Druckt eine Artikelzeile im aktiven fiskalischen Beleg.
        /// Wird für Rückgabe einer Menge von Warenartikel verbucht.
        /// Rückgabebuchung wird vom Summenbetrag abgezogen.
        /// </summary>
        /// <param name="description">Item-Text</param>
        /// <param name="amount">Betrag des Artikels (positiv oder negativ) in UnitPrice * Quantity</param>
        /// <param name="quantity">Anzahl (positiv immer ganzzahlig), unitPrice = price/quantity</param>
        /// <param name="vatInfo">Codierte MwSt-Information 1=MwSt1, 2=MwSt2, 3=MwSt3, 4=MwSt4, 5=0% 6,7=keine</param>
        /// <param name="unitAmount">Einheit des Artikels (positiv oder negativ) in Cent</param>
        /// <param name="unitName">Einheit als Text</param>
        public void printRecItemRefund(string description, long amount, int quantity, int vatInfo, long unitAmount, string unitName)
        {
            WebCommand command1 = createNewWebCommand("printRecItemRefund");
            command1.parameters.Add("description", description);
            command1.parameters.Add("amount", amount.ToString());
            command1.parameters.Add("quantity", quantity.ToString());
            command1.parameters.Add("vatInfo", vatInfo.ToString());
            command1.parameters.Add("unitAmount", unitAmount.ToString());
            command1.parameters.Add("unitName", unitName);
            executeDeviceCommand(command1);
        }

        /// <summary>
        /// Druckt eine Artikelzeile im aktiven fiskalischen Beleg.
        /// Rückgabe des Artikels
        /// </summary>
        /// <param name="description">Item-Text</param>
        /// <param name="amount">Betrag des Artikels (positiv oder negativ) in UnitPrice * Quantity</param>
        /// <param name="quantity">Anzahl (positiv immer ganzzahlig), unitPrice = price/quantity</param>
        /// <param name="vatInfo">Codierte MwSt-Information 1=MwSt1, 2=MwSt2, 3=MwSt3, 4=MwSt4, 5=0% 6,7=keine</param>
        /// <param name="unitAmount">Einheitspreis des Artikels (positiv oder negativ) in Cent</param>
        /// <param name="unitName">Einheit als Text</param>
        public void printRecItemRefundVoid(string description, long amount, int quantity, int vatInfo, long unitAmount, string unitName)
        {
            WebCommand command1 = createNewWebCommand("printRecItemRefundVoid");
            command1.parameters.Add("description", description);
            command1.parameters.Add("amount", amount.ToString());
            command1.parameters.Add("quantity", quantity.ToString());
            command1.parameters.Add("vatInfo", vatInfo.ToString());
            command1.parameters.Add("unitAmount", unitAmount.ToString());
            command1.parameters.Add("unitName", unitName);
            executeDeviceCommand(command1);
        }

        /// <summary>
        /// Druckt eine Artikelzeile im aktiven fiskalischen Beleg.
        /// Erstellt einen storno-datensatz zur Artikelzeile.
        /// Der Artikelbetrag wird vom Itemsbetrag abgezogen.
        /// </summary>
        /// <param name="quantity">Anzahl (positiv immer ganzzahlig), unitPrice = price/quantity</param>
        /// <param name="vatInfo">Codierte MwSt-Information 1=MwSt1, 2=MwSt2, 3=MwSt3, 4=MwSt4, 5=0% 6,7=keine</param>
        /// <param name="unitPrice">Einheitspreis des Artikels (positiv oder negativ) in Cent</param>
        /// <param name="unitName">Einheit als Text</param>
        public void printRecItemVoid(string description, long price, int quantity, int vatInfo, long unitPrice, string unitName)
        {
            WebCommand command1 = createNewWebCommand("printRecItemVoid");
            command1.parameters.Add("description", description);
            command1.parameters.Add("price", price.ToString());
            command1.parameters.Add("quantity", quantity.ToString());
            command1.parameters.Add("vatInfo", vatInfo.ToString());
            command1.parameters.Add("unitPrice", unitPrice.ToString());
            command1.parameters.Add("unitName", unitName);
            executeDeviceCommand(command1);
        }

        /// <summary>
        /// Druckt einen beliebigen Text als fiskalisch wirksamen Text (z.B. Werbung) im aktiven
        /// fiskalischen Beleg.
        /// </summary>
        /// <param name="message">Text</param>
        public void printRecMessage(string message)
        {
            WebCommand command1 = createNewWebCommand("printRecMessage");
            command1.parameters.Add("message", message);
            executeDeviceCommand(command1);
        }

        /// <summary>
        /// Druckt eine Zeile mit der Angabe "Nicht bezahlt" im aktiven fiskalischen Beleg.
        /// Wird für Gutscheine, Guthabenkarten benutzt.
        /// </summary>
        /// <param name="description">Betrags-Text (nicht bezahlt)</param>
        /// <param name="amount">Betrag (positiv) in Cent </param>
        public void printRecNotPaid(string description, long amount)
        {
            WebCommand command1 = createNewWebCommand("printRecNotPaid");
            command1.parameters.Add("description", description);
            command1.parameters.Add("amount", amount.ToString());
            executeDeviceCommand(command1);
        }


        /// <summary>
        /// Druckt eine Zeile für eine Mehrwertsteueränderung im aktiven fiskalischen Beleg.
        /// </summary>
        /// <param name="adjustmentType">UP-OPOS Konstante</param>
        /// <param name="description">Zeilen-Text</param>
        /// <param name="vatAdjustment">vatIDs zum Neuberechnen</param>
        public void printRecPackageAdjustment(int adjustmentType, string description, string vatAdjustment)
        {
            WebCommand command1 = createNewWebCommand("printRecPackageAdjustment");
            command1.parameters.Add("adjustmentType", adjustmentType.ToString());
            command1.parameters.Add("description", description);
            command1.parameters.Add("vatAdjustment", vatAdjustment);
            executeDeviceCommand(command1);

        }

        /// <summary>
        /// Druckt eine Warenbetrags-Storno-Buchung, erstellt damit eine neue MWSt-Speicherzeile.
        /// </summary>
        /// <param name="adjustmentType">UP-OPOS Konstante</param>
        /// <param name="vatAdjustment">VAT-ID des zu stornierenden MWST-Betrages</param>
        public void printRecPackageAdjustVoid(int adjustmentType, string vatAdjustment)
        {
            WebCommand command1 = createNewWebCommand("printRecPackageAdjustVoid");
            command1.parameters.Add("adjustmentType", adjustmentType.ToString());
            command1.parameters.Add("vatAdjustment", vatAdjustment);
            executeDeviceCommand(command1);

        }


        /// <summary>
        /// Druckt eine Warenbetrags-Buchung, die den Warenbetrag dem Barbetrag abzieht im aktiven fiskalischen Beleg.
        /// Hinweis: VAT-Info muß normalerweise 1-4 sein. VAT-Info 5 (0%) führt im Fiskaldrucker zu Problemen
        /// </summary>
        /// <param name="description">Item-Text</param>
        /// <param name="amount">Warenbetrag des Artikels (positiv) in Cent</param>
        /// <param name="vatInfo">Codierte MwSt-Information 1=MwSt1, 2=MwSt2, 3=MwSt3, 4=MwSt4, 5=0% 6,7=keine</param>
        public void printRecRefund(string description, long amount, int vatInfo)
        {
            WebCommand command1 = createNewWebCommand("printRecRefund");
            command1.parameters.Add("description", description);
            command1.parameters.Add("amount", amount.ToString());
            command1.parameters.Add("vatInfo", vatInfo.ToString());
            executeDeviceCommand(command1);
        }

        /// <summary>
        /// Druckt eine Storno-Buchung zu einem Warenbetrag im aktiven fiskalischen Beleg.
        /// Der Warenbetrag wird um den Betrag erniedrigt und der Barbetrag wird auf den 
        /// zustätzlichen Betrag des Artikelpreises gesetzt.
        /// </summary>
        /// <param name="description">Item-Text</param>
        /// <param name="amount">Warenbetrag des Artikels (positiv) in Cent</param>
        /// <param name="vatInfo">Codierte MwSt-Information 1=MwSt1, 2=MwSt2, 3=MwSt3, 4=MwSt4, 5=0% 6,7=keine</param>
        public void printRecRefundVoid(string description, long amount, int vatInfo)
        {
            WebCommand command1 = createNewWebCommand("printRecRefundVoid");
            command1.parameters.Add("description", description);
            command1.parameters.Add("amount", amount.ToString());
            command1.parameters.Add("vatInfo", vatInfo.ToString());
            executeDeviceCommand(command1);
        }


        /// <summary>
        /// Druckt eine Zwischensumme im aktiven fiskalischen Beleg.
        /// </summary>
        /// <param name="amount">Betrag zur Zwischensumme 0=Ausgabe</param>
        public void printRecSubtotal(long amount)
        {
            WebCommand command1 = createNewWebCommand("printRecSubtotal");
            command1.parameters.Add("amount", amount.ToString());
            executeDeviceCommand(command1);
        }

        /// <summary>
        /// Druckt eine Zeile für eine Zwischensummenänderung im aktiven fiskalischen Beleg.
        /// </summary>
        /// <param name="adjustmentType">UP-OPOS Konstante</param>
        /// <param name="description">Zeilen-Text</param>
        /// <param name="amount">zu buchender Betrag in Cent</param>
        public void printRecSubtotalAdjustment(int adjustmentType, string description, long amount)
        {
            WebCommand command1 = createNewWebCommand("printRecSubtotalAdjustment");
            command1.parameters.Add("adjustmentType", adjustmentType.ToString());
            command1.parameters.Add("description", description);
            command1.parameters.Add("amount", amount.ToString());
            executeDeviceCommand(command1);

        }


        /// <summary>
        /// Druckt eine Zwischensummenänderungsstorno im aktiven fiskalischen Beleg.
        /// </summary>
        /// <param name="adjustmentType">UP-OPOS Konstante</param>
        /// <param name="amount">In PrintRecSubtotalAdjustment gedruckter Betrag in Cent</param>
        public void printRecSubtotalAdjustVoid(int adjustmentType, long amount)
        {
            WebCommand command1 = createNewWebCommand("printRecSubtotalAdjustVoid");
            command1.parameters.Add("adjustmentType", adjustmentType.ToString());
            command1.parameters.Add("amount", amount.ToString());
            executeDeviceCommand(command1);

        }


        /// <summary>
        /// Druckt eine Zeile mit Aussteller Tax-ID-Daten im aktiven fiskalischen Beleg.
        /// </summary>
        /// <param name="taxId">Aussteller Tax-ID</param>
        public void printRecTaxID(string taxId)
        {
            WebCommand command1 = createNewWebCommand("printRecTaxID");
            command1.parameters.Add("taxId", taxId);
            executeDeviceCommand(command1);

        }

        /// <summary>
        /// Druckt die Warenbetragsinformation (Summe) im aktiven fiskalischen Beleg und
        /// Barbetrag im aktiven fiskalischen Beleg.
        /// </summary>
        /// <param name="total">Warenbetrag (Summe)</param>
        /// <param name="payment">Barbetrag</param>
        /// <param name="description">Bezeichnung Barbetrag</param>
        public void printRecTotal(long total, long payment, string description)
        {
            WebCommand command1 = createNewWebCommand("printRecTotal");
            command1.parameters.Add("total", total.ToString());
            command1.parameters.Add("payment", payment.ToString());
            command1.parameters.Add("description", description);
            executeDeviceCommand(command1);

        }

        /// <summary>
        /// Druckt eine Zeile im aktiven fiskalischen Beleg.
        /// </summary>
        /// <param name="description">Zeilen-Text</param>
        public void printRecVoid(string description)
        {
            WebCommand command1 = createNewWebCommand("printRecVoid");
            command1.parameters.Add("description", description);
            executeDeviceCommand(command1);
        }

        /// <summary>
        /// Druckt einen Report auf den Drucker.
        /// </summary>
        /// <param name="reportType">FPTR_RT_ORDINAL, FPTR_RT_EOD, FPTR_RT_EOD_VAT, FPTR_RT_PERIODIC, FPTR_RT_FISCAL_BEFORE, FPTR_RT_FISCAL_AFTER, FPTR_RT_SP_BEFORE, FPTR_RT_SP_AFTER</param>
        /// <param name="startNum">erste Belegnummer</param>
        /// <param name="endNum">letzte Belegnummer</param>
        public void printReport(int reportType, String startNum, String endNum)
        {
            WebCommand command1 = createNewWebCommand("printReport");
            command1.parameters.Add("reportType", reportType.ToString());
            // Calling ToString on a string returns the same instance. A null startNum or endNum
            // therefore throws a NullReferenceException here, before anything is sent or queued.
            command1.parameters.Add("startNum", startNum.ToString());
            command1.parameters.Add("endNum", endNum.ToString());
            executeDeviceCommand(command1);


        }

        /// <summary>
        /// Druckt einen X-Report für das aktuelle Datum im aktiven Journal.
        /// </summary>
        public void printXReport()
        {
            WebCommand command1 = createNewWebCommand("printXReport");
            executeDeviceCommand(command1);
        }

        /// <summary>
        /// Druckt einen Z-Report mit Datum im aktiven Journal.
        /// </summary>
        public void printZReport()
        {
            WebCommand command1 = createNewWebCommand("printZReport");
            executeDeviceCommand(command1);
        }


        /// <summary>
        /// Setzt den Drucker zurück. Es wird versucht eventuell vorhandene
        /// Fehlerzustände zu löschen. Soll zum Test benutzt werden.
        /// </summary>
        public void resetPrinter()
        {
            WebCommand command1 = createNewWebCommand("resetPrinter");
            executeDeviceCommand(command1);
        }

        /// <summary>
        /// Setzt das Druct.Datum. Wird in den Druckerreports benutzt. 
        /// </summary>
        /// <param name="date">Datum vor Zeit - Format "yyyyMMddHHmmss"</param>
        public void setDate(string date)
        {
            WebCommand command1 = createNewWebCommand("setDate");
            command1.parameters.Add("date", date);
            executeDeviceCommand(command1);
        }

        /// <summary>
        /// Setzt eine Header-Line. 
        /// </summary>
        /// <param name="lineNumber">Zeilennummer (1-4)</param>
        /// <param name="text">Text (not more than 40/48 chars)</param>
        /// <param name="doubleWidth"> Drucken mit doppelter Zeichenbreite</param>
        public void setHeaderLine(int lineNumber, string text, bool doubleWidth)
        {
            WebCommand command1 = createNewWebCommand("setHeaderLine");
            command1.parameters.Add("lineNumber", lineNumber.ToString());
            command1.parameters.Add("text", text);
            command1.parameters.Add("doubleWidth", doubleWidth.ToString());
            executeDeviceCommand(command1);
        }

        /// <summary>
        /// Setzt die POSID und CasierID.
        /// </summary>
        /// <param name="POSID">POSID</param>
        /// <param name="cashierID">cashierID</param>
        public void setPOSID(string POSID, string cashierID)
        {
            WebCommand command1 = createNewWebCommand("setPOSID");
            command1.parameters.Add("POSID", POSID);
            command1.parameters.Add("cashierID", cashierID);
            executeDeviceCommand(command1);
        }

        /// <summary>
        /// Setzt die Store-ff-ID.
        /// </summary>
        /// <param name="ID">Store-ff-ID (alpha-numerisch)</param>
        public void setStoreFiscalID(string ID)
        {
            WebCommand command1 = createNewWebCommand("setStoreFiscalID");
            command1.parameters.Add("ID", ID);
            executeDeviceCommand(command1);
        }

        /// <summary>
        /// Setzt eine Trailer-Line.
        /// </summary>
        /// <param name="lineNumber">Zeilennummer (1-4)</param>
        /// <param name="text">Text (not more than 40/48 chars)</param>
        /// <param name="doubleWidth"> Drucken mit doppelter Zeichenbreite</param>
        public void setTrailerLine(int lineNumber, string text, bool doubleWidth)
        {
            WebCommand command1 = createNewWebCommand("setTrailerLine");
            command1.parameters.Add("lineNumber", lineNumber.ToString());
            command1.parameters.Add("text", text);
            command1.parameters.Add("doubleWidth", doubleWidth.ToString());
            executeDeviceCommand(command1);
        }


        /// <summary>
        /// Entwurf: Setzt die MwSt-Tabelle im Drucker neu.
        /// </summary>
        public void setVatTable()
        {
            WebCommand command1 = createNewWebCommand("setVatTable");
            executeDeviceCommand(command1);
        }

        /// <summary>
        /// Entwurf: Setzt MwSt-Werte der MwSt-Tabelle im Drucker neu.
        /// </summary>
        /// <param name="vatID">Index in die MwSt-Tabelle</param>
        /// <param name="vatValue">neuer Wert</param>
        public void setVatValue(int vatID, string vatValue)
        {
            WebCommand command1 = createNewWebCommand("setVatValue");
            command1.parameters.Add("vatID", vatID.ToString());
            command1.parameters.Add("vatValue", vatValue);
            executeDeviceCommand(command1);
        }

        /// <summary>
        /// Entwurf: Prüfung.
        /// </summary>
        /// <param name="itemName">Bezeichnung des MwSt-Indexes</param>
        /// <param name="vatID">Index der MwSt-Tabelle</param>
        public void verifyItem(string itemName, int vatID)
        {
            WebCommand command1 = createNewWebCommand("verifyItem");
            command1.parameters.Add("itemName", itemName);
            command1.parameters.Add("vatID", vatID.ToString());
            executeDeviceCommand(command1);
        }

        /// <summary>
        /// Schalten eines nicht-fiskalischen Ausdrucks.
        /// </summary>
        /// <param name="station">Druckstation</param>
        /// <param name="data">Text</param>
        public void printNonFiscal(int station, string data)
        {
            WebCommand command1 = createNewWebCommand("printNonFiscal");
            command1.parameters.Add("station", station.ToString());
            command1.parameters.Add("data", data);
            executeDeviceCommand(command1);
        }

        /// <summary>
        /// Setzt den Aktiv-Zustand des FiscalPrinters auf den gewünschten Wert.
        /// </summary>
        /// <param name="isToEnable">Soll der Drucker aktiviert sein?</param>
        public void setEnabled(bool isToEnable)
        {
            WebCommand command1 = createNewWebCommand("setEnabled");
            // The parameter is named "enabled" on the wire, even though the argument is called
            // isToEnable.
            command1.parameters.Add("enabled", isToEnable.ToString());
            executeDeviceCommand(command1);
        }

        /// <summary>
        /// Setzt die Währung des Druckers.
        /// </summary>
        /// <param name="newCurrency">neue Währung des Druckers</param>
        public void setCurrency(int newCurrency)
        {
            WebCommand command1 = createNewWebCommand("setCurrency");
            command1.parameters.Add("newCurrency", newCurrency.ToString());
            executeDeviceCommand(command1);
        }

        #endregion

        #region Device Visible MIS Methods

        /// <summary>
        /// Mit beginOutput wird ausgesagt, dass der Client gleich mehrere Kommandos senden möchte. Bis zum 
        /// commitOutput wird das Gerät blockiert. Nur "Void"-Funktionen dürfen zwischen Begin und Commit
        /// ausgeführt werden.
        /// </summary>
        public void beginOutput()
        {
            // This starts a fresh list on every call. Calling beginOutput a second time before
            // commitOutput silently drops the commands gathered so far.
            commandList = new List<WebCommand>();
            collectCommands = true;
        }

        /// <summary>
        /// Mit commitOutput werden alle Kommandos gesendet und auf dem Device ausgeführt.
        /// </summary>
        public void commitOutput()
        {
            try
            {
                // A commit with nothing collected throws an error on purpose instead of doing
                // nothing. This also covers commitOutput being called without beginOutput, because
                // the list is null then.
                if (commandList != null && commandList.Count > 0)
                {
                    // A snapshot array is passed on, so the service call never sees the live list
                    // that the finally block clears.
                    WebCommand[] theArray = new WebCommand[commandList.Count];
                    commandList.CopyTo(theArray);


                    // The batch result is not checked here. Whether a failure in one batched
                    // command is reported is left to executeDeviceCommands.
                    this.m_DeviceCommon.executeDeviceCommands(theArray);
                }
                else
                {
                    // The message is sent to getException, which builds the exception object. This
                    // method throws it, so the caller sees a normal exception.
                    throw this.m_DeviceCommon.getException("Commandlist is empty!");
                }
            }
            finally
            {
                // The batch mode is always left, even if sending fails or the list is empty. A
                // failed commit therefore needs a new beginOutput before the commands are
                // collected again.
                commandList = null;
                collectCommands = false;
            }

        }



        #endregion




        #region Hilfsmethoden



        #region Execute device method

        /// <summary>
        /// Hilfsmethode um idR void Methoden auszuführen.
        /// </summary>
        /// <param name="command">Kommando zur Ausführung</param>
        protected void executeDeviceCommand(WebCommand command)
        {
            //Handelt es sich um ein Void Kommando bei dem noch Kommands gesammelt werden sollen? Dann hier sammeln.
            if (collectCommands)
            {
                // In batch mode the command is only queued, and nothing reaches the device until
                // commitOutput. Errors from the device show up only at commit time, not at this
                // call.
                commandList.Add(command);
            }
            else
            {
                // Outside batch mode the command is sent at once, and a failed result is raised as
                // an exception. Void methods thus report errors through exceptions only.
                DeviceServiceResponse resp = this.m_DeviceCommon.executeDeviceCommand(command);

                if (!resp.result)
                {
                    throw this.m_DeviceCommon.getException(resp);
                }
            }
        }

        /// <summary>
        /// Hilfsmethode um Methoden auszuführen die einen Rückgabewert zurückliefern.
        /// </summary>
        /// <param name="command">Kommando zur Ausführung</param>
        /// <returns>Device Service Response for this command</returns>
        protected DeviceServiceResponse executeGetDeviceCommand(WebCommand command)
        {
            // Commands that return data cannot be deferred, because the caller needs the response
            // right away. So they are refused while a batch is open, and the batch itself is left
            // untouched.
            if (collectCommands)
            {
                // This throws before anything is sent, and the open batch stays as it is. The
                // caller can still commit the commands queued so far.
                throw this.m_DeviceCommon.getException("Only functions with return type void are allowed during BeginOutput");
            }

            DeviceServiceResponse resp = this.m_DeviceCommon.executeDeviceCommand(command);

            // A response with result false is turned into an exception. Callers can therefore
            // assume that every response they get back was successful.
            if (!resp.result)
            {
                throw this.m_DeviceCommon.getException(resp);
            }

            return resp;
        }
        #endregion

        /// <summary>
        /// Hilfsmethode um ein neues WebkommandoObjekt zu erhalten.
        /// </summary>
        /// <param name="method">Methoden Name (wird im Getter verwendet)</param>
        protected WebCommand createNewWebCommand(string method)
        {
            // Each command gets its own empty parameter dictionary. The public methods fill it
            // with Add, so adding the same parameter name twice throws an ArgumentException.
            WebCommand webCmd = new WebCommand(this.m_DeviceCommon.ClientID, DeviceID, method, new Dictionary<string, string>());
            return webCmd;
        }
        #endregion

        #region Hilfsmethoden

        private string ClassName
        {
            get
            {
                // The type name is looked up once and then cached. GetType returns the runtime
                // type, so a subclass logs under its own name.
                if (m_className == null)
                {
                    m_className = this.GetType().FullName;
                }
                return m_className;
            }
        }

        #endregion


    }
}
