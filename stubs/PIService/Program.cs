// Stands in for the PI web service (the tax-free server ZALROZA talks to through
// ZALROZA.Core.PI.Services.PIWebService), so the program and its tests run against 127.0.0.1.
// SOAP 1.1: each POST carries <Op><sXml>escaped request XML</sXml></Op> and gets back
// <OpResponse><OpResult>escaped reply XML</OpResult></OpResponse>. Requests are read by element
// local names. Invoices, vouchers and customers are kept in memory; every reply is computed from
// the request and that state. Service errors come back as a server_client_data envelope, faults
// as HTTP 500 soap:Fault.
// A voucher (create, insert, reprint) and a credit note (void, reprint of a voided voucher) come back
// in the reply kind the server is set to send, as a server is configured for its tills:
//   lines     taxfree_voucher_data with print lines (a void answers error "0", no document);
//   data      TaxfreeVoucherData, the structured data a layout prints (V3 for a credit note);
//   document  TaxFreeVoucherDocument: the voucher data and the voucher form, a one-page PDF written here.
// Start: mono PIServiceStandIn.exe <port> [--voucher-reply lines|data|document]   (default lines)
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Text;
using System.Xml;
using System.Xml.Linq;

namespace PIServiceStandIn
{
    /// <summary>
    /// The whole service is static state: Handle unwraps a SOAP call, Answer routes it by operation
    /// name to one handler, and the handler reads the request XML, updates the invoices, vouchers
    /// and customers collections, and returns reply XML as a string. Handle then escapes that
    /// string into the response element. The state lives only as long as the process, so a restart
    /// forgets every invoice and voucher.
    /// </summary>
    static class Program
    {
        static readonly XNamespace SoapNs = "http://schemas.xmlsoap.org/soap/envelope/";
        /// <summary>
        /// Only GetStoreConfig builds elements in this namespace; every other reply is built
        /// without a namespace, except the TaxfreeVoucherData forms.
        /// </summary>
        static readonly XNamespace StoreConfigNs = "http://tempuri.org/SC_store_config.xsd";
        // TaxfreeVoucherData: the voucher's namespace; a V3 credit note spreads its parts over three.
        static readonly XNamespace VoucherNs = "http://pi.taxfree.example/XSD/TaxfreeVoucherData.xsd";
        /// <summary>
        /// In a credit note the root, MerchantData, VoucherData and the line-item fields use V3Ns,
        /// RefundData children and invoice fields use V3PartsNs, and CustomerData children use
        /// V3CustomerNs. TravellerName also puts the name in V3CustomerNs inside the plain
        /// VoucherData reply.
        /// </summary>
        static readonly XNamespace V3Ns = "http://pi.taxrefund.example/XSD/V3/TaxfreeVoucherData.xsd";
        static readonly XNamespace V3PartsNs = "http://vouchers.example/XSD/V3/TaxfreeVoucherData.xsd";
        static readonly XNamespace V3CustomerNs = "http://pi.ixbevo.com/XSD/V3/TaxfreeVoucherData.xsd";
        /// <summary>
        /// Every number and date read or written goes through the invariant culture, so amounts use
        /// '.' whatever the machine's locale.
        /// </summary>
        static readonly CultureInfo Inv = CultureInfo.InvariantCulture;

        /// <summary>Share of the refundable VAT kept as handling fee.</summary>
        const decimal FeeRate = 0.20m;

        /// <summary>
        /// Minimum is compared with the gross total in GetRefundAmount and sent as
        /// min_eligible_amount. Eu decides eligibility in IsEligible, the VAT rates in
        /// GetStoreConfig and the country's eligible flag there.
        /// </summary>
        class CountryInfo
        {
            public int Iso; public string Name, Alpha2, Currency, Symbol; public int CurrencyIso; public decimal Minimum; public bool Eu;
            public CountryInfo(int iso, string name, string alpha2, int currencyIso, string currency, string symbol, decimal minimum, bool eu)
            { Iso = iso; Name = name; Alpha2 = alpha2; CurrencyIso = currencyIso; Currency = currency; Symbol = symbol; Minimum = minimum; Eu = eu; }
        }

        /// <summary>Countries the service knows, with the minimum purchase for a tax-free sale there.</summary>
        static readonly CountryInfo[] Countries =
        {
            new CountryInfo(250, "France", "FR", 978, "EUR", "€", 175.01m, true),
            new CountryInfo(276, "Germany", "DE", 978, "EUR", "€", 20.00m, true),
            new CountryInfo(380, "Italy", "IT", 978, "EUR", "€", 90.15m, true),
            new CountryInfo(724, "Spain", "ES", 978, "EUR", "€", 90.15m, true),
            new CountryInfo(756, "Switzerland", "CH", 756, "CHF", "CHF", 90.15m, false),
            new CountryInfo(826, "United Kingdom", "GB", 826, "GBP", "£", 25.00m, false),
            new CountryInfo(840, "United States", "US", 840, "USD", "$", 0m, false),
            new CountryInfo(156, "China", "CN", 156, "CNY", "¥", 0m, false),
            new CountryInfo(392, "Japan", "JP", 392, "JPY", "¥", 0m, false),
        };

        /// <summary>Card number prefixes (BIN) and the ISO number of the issuing country.</summary>
        static readonly Dictionary<string, int> Bins = new Dictionary<string, int>
        {
            ["4970"] = 250, ["5132"] = 250, ["4000"] = 276, ["4111"] = 840, ["5555"] = 840, ["3782"] = 840,
            ["6222"] = 156, ["3530"] = 392, ["4571"] = 756,
        };

        /// <summary>
        /// Invoices are keyed by Barcode. Xml keeps the whole request element, so line items and
        /// customer data are read from it whenever a reply is built. Voucher is set by Issue.
        /// </summary>
        class Invoice { public string Barcode, Number; public DateTime Date; public XElement Xml; public Voucher Voucher; }

        /// <summary>
        /// The amounts are computed once, in Issue. Voiding only sets Voided, VoidDate and
        /// VoidNumber. A voucher is never removed from the list, so a voided voucher can still be
        /// found, retrieved and reprinted.
        /// </summary>
        class Voucher
        {
            public string Number, Barcode, RefundCode, Formula, StoreId, VoidNumber;
            public int Sequence; public DateTime Date, VoidDate; public bool Voided;
            public List<Invoice> Invoices; public XElement Customer;
            public decimal Incl, Excl, Vat, Eligible, Fee, Refund;
        }

        /// <summary>
        /// Keyed by barcode_data. InsertInvoice refuses a barcode it already holds, while
        /// InsertVoucher replaces the entry with the invoice it was sent.
        /// </summary>
        static readonly Dictionary<string, Invoice> invoices = new Dictionary<string, Invoice>();
        static readonly List<Voucher> vouchers = new List<Voucher>();
        /// <summary>
        /// Keyed by passport number; a later invoice or voucher with the same passport replaces the
        /// stored customer element.
        /// </summary>
        static readonly Dictionary<string, XElement> customers = new Dictionary<string, XElement>();
        /// <summary>
        /// All three counters start at 0 and are incremented before use, so the first voucher has
        /// sequence 1, the first authorisation code is A00001 and the first generated credit note
        /// is CN000001.
        /// </summary>
        static int voucherSequence, authorisationSequence, creditNoteSequence;

        /// <summary>The reply kind for vouchers and credit notes: lines, data or document.</summary>
        static string voucherReply = "lines";

        static void Main(string[] args)
        {
            // The port is the first argument not starting with "--". The kind's value after
            // --voucher-reply also lacks "--", so the port must come before it: "5000
            // --voucher-reply data" gives port 5000 and kind "data".
            var port = int.Parse(args.First(a => !a.StartsWith("--")));
            var kind = Array.IndexOf(args, "--voucher-reply");
            if (kind >= 0) voucherReply = args[kind + 1];
            if (!new[] { "lines", "data", "document" }.Contains(voucherReply))
                throw new ArgumentException("--voucher-reply takes lines, data or document");
            var listener = new HttpListener();
            listener.Prefixes.Add($"http://127.0.0.1:{port}/");
            listener.Start();
            Console.WriteLine($"PI stand-in listening on http://127.0.0.1:{port}/ (voucher replies: {voucherReply})");
            // One request at a time, so the state needs no locking.
            while (true)
                Handle(listener.GetContext());
        }

        static void Handle(HttpListenerContext ctx)
        {
            int status = 200;
            string body;
            try
            {
                // The Body's first child is the operation element, and its first child (sXml)
                // holds the request as escaped text. .Value unescapes it and XElement.Parse reads
                // it. A missing Body or a malformed request throws, and the catch below turns that
                // into a fault.
                var call = XDocument.Load(ctx.Request.InputStream).Root.Elements().First(e => e.Name.LocalName == "Body").Elements().First();
                var op = call.Name.LocalName;
                var text = call.Elements().FirstOrDefault()?.Value;
                // An empty or whitespace-only sXml gives a null request, which Answer accepts only
                // for HelloWorld.
                var request = string.IsNullOrWhiteSpace(text) ? null : XElement.Parse(text);
                var reply = Answer(op, request);
                Console.WriteLine($"{DateTime.Now:HH:mm:ss} {op}");
                // The reply string is given as text content, so the XML writer escapes it inside
                // OpResult, matching how the request arrived in sXml.
                body = Envelope(new XElement(call.Name.Namespace + (op + "Response"), new XElement(call.Name.Namespace + (op + "Result"), reply)));
            }
            catch (Exception ex)
            {
                // Any exception, including an unknown operation or unparsable XML, becomes HTTP
                // 500 with a soap:Fault. Service-level refusals come back from the handlers as
                // ordinary 200 replies built by Status.
                status = 500;
                Console.WriteLine($"{DateTime.Now:HH:mm:ss} fault: {ex.Message}");
                body = Envelope(new XElement(SoapNs + "Fault", new XElement("faultcode", "soap:Server"), new XElement("faultstring", ex.Message)));
            }
            var bytes = Encoding.UTF8.GetBytes(body);
            ctx.Response.StatusCode = status;
            ctx.Response.ContentType = "text/xml; charset=utf-8";
            // The length is the UTF-8 byte count, not the character count; they differ when a
            // reply holds characters such as the euro or pound sign.
            ctx.Response.ContentLength64 = bytes.Length;
            ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
            ctx.Response.Close();
        }

        /// <summary>
        /// XElement.ToString writes no XML declaration, so it is prepended by hand, and the soap
        /// prefix is declared on the envelope so the Body and Fault elements print with it.
        /// </summary>
        static string Envelope(XElement content) =>
            "<?xml version=\"1.0\" encoding=\"utf-8\"?>" +
            new XElement(SoapNs + "Envelope", new XAttribute(XNamespace.Xmlns + "soap", SoapNs), new XElement(SoapNs + "Body", content)).ToString(SaveOptions.DisableFormatting);

        static string Answer(string op, XElement req)
        {
            // HelloWorld is answered before the null check, so it is the only operation that works
            // without request XML.
            if (op == "HelloWorld") return "Hello World";
            if (req == null) throw new ArgumentException($"{op}: the request XML is empty");
            switch (op)
            {
                case "InsertInvoice": return InsertInvoice(req);
                case "CreateVoucher": return CreateVoucher(req);
                case "InsertVoucher": return InsertVoucher(req);
                case "VoidVoucher": return VoidVoucher(req);
                case "RetrieveVoucher": return RetrieveVoucher(req);
                case "ReprintVoucher": return ReprintVoucher(req);
                case "GetInvoice": return GetInvoice(req);
                case "GetRefundAmount": return GetRefundAmount(req);
                case "PerformBRTSearch": return PerformBRTSearch(req);
                case "PerformCountrySearch": return PerformCountrySearch(req);
                case "SearchCustomer": return SearchCustomer(req);
                case "GetStoreConfig": return GetStoreConfig(req);
                case "AuthorizeCreditCard": return AuthorizeCreditCard(req);
                default: throw new NotSupportedException($"Unknown operation {op}");
            }
        }

        #region Operations

        static string InsertInvoice(XElement req)
        {
            var barcode = Val(req, "barcode_data");
            if (string.IsNullOrEmpty(barcode)) return Status("2", "The invoice has no barcode_data.");
            // A duplicate barcode is refused with "1", and the invoice stored first is kept
            // unchanged.
            if (invoices.ContainsKey(barcode)) return Status("1", $"Invoice {barcode} already exists.");
            invoices[barcode] = ReadInvoice(req);
            // Child and Val accept null, so an invoice without customer_data or without a passport
            // number stores no customer.
            KeepCustomer(Child(req, "customer_data"));
            return Status("0", $"Invoice {barcode} inserted.");
        }

        static string CreateVoucher(XElement req)
        {
            // Each barcodes element found anywhere under voucher_info counts: if it has children,
            // each child's value counts, otherwise its own value does. Both
            // <barcodes><b>A</b><b>B</b></barcodes> and two <barcodes> elements holding A and B
            // give A, B. Empty values are dropped.
            var barcodes = Child(req, "voucher_info")?.Elements().Where(e => e.Name.LocalName == "barcodes").SelectMany(b => b.HasElements ? b.Elements() : new[] { b })
                .Select(e => e.Value).Where(v => v != "").ToList() ?? new List<string>();
            if (barcodes.Count == 0) return Status("3", "The voucher names no invoice.");
            var list = new List<Invoice>();
            foreach (var barcode in barcodes)
            {
                // Every barcode is checked before Issue runs, so a refused request links no
                // invoice to a voucher. An invoice whose voucher was voided can go on a new
                // voucher.
                if (!invoices.TryGetValue(barcode, out var invoice)) return Status("3", $"Invoice {barcode} not found.");
                if (invoice.Voucher != null && !invoice.Voucher.Voided) return Status("4", $"Invoice {barcode} is already on voucher {invoice.Voucher.Number}.");
                list.Add(invoice);
            }
            return VoucherReply(Issue(req, list, Val(req, "refund_option"), Val(Child(req, "voucher_info"), "voucher_formula")), false);
        }

        static string InsertVoucher(XElement req)
        {
            var sent = Child(req, "invoices")?.Elements().ToList() ?? new List<XElement>();
            if (sent.Count == 0) return Status("3", "The voucher holds no invoice.");
            var list = new List<Invoice>();
            foreach (var x in sent)
            {
                var barcode = Val(x, "barcode_data");
                if (string.IsNullOrEmpty(barcode)) return Status("2", "An invoice has no barcode_data.");
                if (invoices.TryGetValue(barcode, out var known) && known.Voucher != null && !known.Voucher.Voided)
                    return Status("4", $"Invoice {barcode} is already on voucher {known.Voucher.Number}.");
                // The invoice sent in the request is stored, replacing any earlier invoice with
                // that barcode, including one that sat on a voided voucher. The old voucher keeps
                // its own list, so it still shows the old invoice.
                list.Add(invoices[barcode] = ReadInvoice(x));
            }
            var data = Child(req, "voucher_data");
            // Unlike CreateVoucher, the refund code here is read from refund_option_code under
            // voucher_data.
            return VoucherReply(Issue(req, list, Val(data, "refund_option_code"), Val(data, "voucher_formula")), false);
        }

        static string VoidVoucher(XElement req)
        {
            var voucher = FindVoucher(req);
            if (voucher == null) return Status("5", "Voucher not found.");
            if (voucher.Voided) return Status("6", $"Voucher {voucher.Number} is already voided.");
            voucher.Voided = true;
            voucher.VoidDate = DateTime.Now;
            var document = Val(req, "void_document_number");
            // A void_document_number in the request becomes the credit note number as given;
            // otherwise one is generated, CN000001 for the first.
            voucher.VoidNumber = string.IsNullOrEmpty(document) ? $"CN{++creditNoteSequence:D6}" : document;
            // A server that sends print lines only confirms the void; the others send the credit note.
            return voucherReply == "lines" ? Status("0", $"Voucher {voucher.Number} voided.") : VoucherReply(voucher, false);
        }

        static string ReprintVoucher(XElement req)
        {
            var voucher = FindVoucher(req);
            // A reprint adds the DUPLICATE line. A voided voucher reprints as its credit note in
            // every reply kind, including lines, which VoidVoucher itself never answers with.
            return voucher == null ? Status("5", "Voucher not found.") : VoucherReply(voucher, true);
        }

        static string RetrieveVoucher(XElement req)
        {
            // Issue always receives at least one invoice, so the Min over invoice dates used for
            // sales_date below always has a value.
            var v = FindVoucher(req);
            if (v == null) return Status("5", "Voucher not found.");
            // The stamped, refunded and debited flags are always "false" and refund_details is
            // empty. voided_date appears only for a voided voucher, because a null child is
            // skipped by XElement.
            return Xml(new XElement("retrieve_voucher_details",
                new XElement("voucher_number", v.Number),
                new XElement("voucher_barcode", v.Barcode),
                new XElement("voucher_date", Date(v.Date)),
                new XElement("sales_date", Date(v.Invoices.Min(i => i.Date))),
                new XElement("price_incl_vat", Amount(v.Incl)),
                new XElement("price_excl_vat", Amount(v.Excl)),
                new XElement("vat_amount", Amount(v.Vat)),
                new XElement("admin_fee", Amount(v.Fee)),
                new XElement("refund_amount", Amount(v.Refund)),
                new XElement("refund_option_code", v.RefundCode),
                new XElement("merchant_data", new XElement("store_id", v.StoreId)),
                CustomerOut(v.Customer),
                new XElement("invoices", v.Invoices.Select(i => new XElement("invoice",
                    new XElement("transaction_header",
                        new XElement("barcode_data", i.Barcode),
                        new XElement("invoice_number", i.Number),
                        new XElement("transaction_date", Date(i.Date))),
                    new XElement("invoice_line_items", Lines(i).Select(LineOut))))),
                new XElement("voucher_status",
                    new XElement("is_voided", v.Voided ? "true" : "false"),
                    v.Voided ? new XElement("voided_date", Date(v.VoidDate)) : null,
                    new XElement("is_stamped", "false"),
                    new XElement("is_refunded", "false"),
                    new XElement("is_debited", "false")),
                new XElement("refund_details")));
        }

        static string GetInvoice(XElement req)
        {
            // The void screen's invoice search sends the invoice number it was given as barcode_data.
            var keys = new[] { Val(req, "barcode_data"), Val(req, "invoice_number") }.Where(k => !string.IsNullOrEmpty(k)).ToList();
            // A barcode match is searched across all invoices before any invoice-number match, so
            // with keys "123", an invoice whose Barcode is "123" wins over another whose Number is
            // "123".
            var i = invoices.Values.FirstOrDefault(x => keys.Contains(x.Barcode)) ?? invoices.Values.FirstOrDefault(x => keys.Contains(x.Number));
            if (i == null) return Status("5", "Invoice not found.");
            // A voided voucher stays linked to its invoices, so its data is still returned here
            // until the invoice goes on a new voucher.
            var v = i.Voucher;
            // Without a voucher, store_id is empty, the customer comes from the invoice's own XML,
            // and voucher_data is left out.
            return Xml(new XElement("server_invoice_data",
                new XElement("transaction_header",
                    new XElement("barcode_data", i.Barcode),
                    new XElement("invoice_number", i.Number),
                    new XElement("transaction_date", Date(i.Date))),
                new XElement("merchant_data", new XElement("store_id", v?.StoreId)),
                CustomerOut(v?.Customer ?? Child(i.Xml, "customer_data")),
                new XElement("invoice_line_items", Lines(i).Select(LineOut)),
                v == null ? null : new XElement("voucher_data",
                    new XElement("barcode", v.Barcode),
                    new XElement("number", v.Number),
                    new XElement("voucher_date", Date(v.Date)))));
        }

        static string GetRefundAmount(XElement req)
        {
            // A VAT item is any element with a direct child named vat_vat_amount, at any depth of
            // the request.
            var items = req.Descendants().Where(e => e.Elements().Any(c => c.Name.LocalName == "vat_vat_amount")).ToList();
            if (items.Count == 0) return Status("3", "No VAT item to refund.");
            var vat = items.Sum(i => Dec(i, "vat_vat_amount"));
            var gross = items.Sum(i => Dec(i, "vat_gross_amount"));
            var code = Val(items[0], "refund_option_code") ?? "0000";
            // Example: two items with VAT 20.00 and 10.00 and gross 120.00 and 60.00 give VAT
            // 30.00, fee 6.00 and refund 24.00. The gross of 180.00 reaches France's minimum of
            // 175.01, so the threshold flag is "true".
            var fee = Math.Round(vat * FeeRate, 2);
            var refund = vat - fee;
            var merchant = CountryOf(Int(Val(req, "merchant_country_code")));
            // Codes starting with "10" also get the fee and the full VAT as vatoff amounts; every
            // other code gets neither element.
            var vatOff = code.StartsWith("10");
            return Xml(new XElement("ServerRefundAmountData",
                new XElement("refund_data",
                    new XElement("refund_amount", ((long)Math.Round(refund * 100)).ToString(Inv)),
                    new XElement("country_treshold_reached", gross >= (merchant?.Minimum ?? 0) ? "true" : "false"),
                    vatOff ? new XElement("vatoff_service_fee", Amount(fee)) : null,
                    vatOff ? new XElement("vatoff_debit_amount", Amount(vat)) : null)));
        }

        static string PerformBRTSearch(XElement req)
        {
            var card = Val(req, "card_number") ?? "";
            // Every BIN key has four digits, so at most one key can be a prefix of a card. A card
            // matching none is refused with "7".
            var bin = Bins.Keys.FirstOrDefault(card.StartsWith);
            if (bin == null) return Status("7", "Card BIN not found.");
            var cardCountry = CountryOf(Bins[bin]);
            var code = Val(req, "refund_option_code") ?? "0000";
            var brand = CardBrand(card);
            // A card refund code (01, 06, 10, 16 + brand) needs a card of that brand.
            var refundFits = !new[] { "01", "06", "10", "16" }.Contains(code.Substring(0, 2)) || code.Substring(2) == brand;
            return Xml(new XElement("BRTSearchResponse",
                new XElement("card_country_code", cardCountry.Iso),
                new XElement("refund_option_code", code),
                new XElement("vat_refund_eligible", refundFits ? "true" : "false"),
                new XElement("card_country_name", new XElement("name", cardCountry.Name)),
                new XElement("country_eligible", IsEligible(cardCountry.Iso, Int(Val(req, "merchant_country_code"))) ? "true" : "false"),
                brand == null ? null : new XElement("card_type_code", brand)));
        }

        static string PerformCountrySearch(XElement req)
        {
            var customer = Int(Val(req, "customer_country_code"));
            // Int gives 0 for a missing or non-numeric code, so both are refused here.
            if (customer == 0) return Status("3", "No customer country given.");
            return Xml(new XElement("CountrySearchResponse",
                new XElement("is_tax_free_eligible", IsEligible(customer, Int(Val(req, "merchant_country_code"))) ? "true" : "false")));
        }

        static string SearchCustomer(XElement req)
        {
            var passport = Val(Child(req, "search_parameters"), "passport_number");
            // Customers are found only by passport number, and only among those stored by
            // InsertInvoice and Issue.
            if (string.IsNullOrEmpty(passport) || !customers.TryGetValue(passport, out var c)) return Status("5", "Customer not found.");
            var names = new[] { "customer_id", "customer_name", "customer_address", "zip_code", "gender", "mobile_no", "premier_pass_id", "passport_number",
                "issued_by_government", "country_of_origin", "iso_country_of_origin", "email", "date_of_birth", "nationality", "tourist_document",
                "country_of_birth", "city_of_birth", "fiscal_code", "iso_country_of_birth" };
            return Xml(new XElement("cs_sc_customer_details",
                new XElement("customer_data", names.Select(n => Child(c, n)).Where(e => e != null).Select(Plain))));
        }

        static string GetStoreConfig(XElement req)
        {
            var filters = Child(req, "filters");
            // Without a filters element every filter reads as false, and the reply holds only the
            // version and merchant info.
            bool Wanted(string name) => Val(filters, name) == "true";
            var merchant = CountryOf(Int(Val(req, "merchant_country_code")));
            if (merchant == null) return Status("3", "Unknown merchant country.");
            var merchantId = Val(req, "merchant_id");
            XElement E(string name, params object[] content) => new XElement(StoreConfigNs + name, content);
            // "eligible" is the country's own flag (outside the EU); the client pairs it with the merchant's.
            XElement CountryOut(CountryInfo c, string element) => E(element,
                E("name", c.Name), E("iso_country_code", c.Iso), E("iso_alpha_code2", c.Alpha2), E("iso_currency_code", c.CurrencyIso),
                E("currency_code", c.Currency), E("currency_symbol", c.Symbol), E("eligible", c.Eu ? "false" : "true"));
            // A merchant outside the EU gets no rates, so its charge structure carries an empty
            // lines element.
            var rates = merchant.Eu ? new[] { 20m, 10m, 5.5m } : new decimal[0];
            return Xml(E("store_config",
                E("config_version", $"{merchant.Iso}.{Countries.Length}.{rates.Length}"),
                E("merchant_info",
                    E("name", $"Store {merchantId}"),
                    E("vat_number", Val(req, "merchant_vat_number")),
                    E("merchant_id", merchantId),
                    CountryOut(merchant, "country"),
                    E("min_eligible_amount", Amount(merchant.Minimum))),
                Wanted("charges") ? E("store_charges", E("store_charge", E("code", "STD"), E("is_default", "true"), E("refund_option_code", "0000"))) : null,
                Wanted("charges") ? E("charge_structures", E("charge_structure", E("code", "STD"), E("description", $"Refund of the VAT less {FeeRate:P0}"),
                    E("lines", rates.Select(r => E("line", E("from", Amount(merchant.Minimum)), E("to", "999999.99"), E("refund_type", 1),
                        E("refund_percentage", Amount((1 - FeeRate) * 100)), E("refund_fee", "0.00"), E("vat_rate", Amount(r))))))) : null,
                Wanted("countries") ? E("countries", Countries.Select(c => CountryOut(c, "country"))) : null));
        }

        static string AuthorizeCreditCard(XElement req)
        {
            var card = Val(req, "card_number") ?? "";
            var expiry = Val(req, "expiry_date") ?? "";
            // The Luhn check runs first, so a card with a bad number gets "8" even when it is also
            // expired.
            if (!Luhn(card)) return Status("8", "Card number is not valid.");
            // Expiry as MMYY (or MM/YY): valid to the end of that month.
            var digits = new string(expiry.Where(char.IsDigit).ToArray());
            // The year is 2000 + YY, and the card is accepted until the first day of the month
            // after MM. A month outside 1 to 12, or an expiry without exactly four digits, is
            // treated as expired.
            if (digits.Length != 4 || !int.TryParse(digits.Substring(0, 2), out var month) || month < 1 || month > 12
                || new DateTime(2000 + int.Parse(digits.Substring(2)), month, 1).AddMonths(1) <= DateTime.Today)
                return Status("9", "Card is expired.");
            // The counter advances only on success, so refused cards do not use up authorisation
            // codes.
            authorisationSequence++;
            return Xml(new XElement("sc_authorize_credit_card", new XElement("authorization_code", $"A{authorisationSequence:D5}")));
        }

        #endregion

        #region State and replies

        static Invoice ReadInvoice(XElement x)
        {
            var date = Val(x, "transaction_date");
            return new Invoice
            {
                Barcode = Val(x, "barcode_data"),
                Number = Val(x, "invoice_number") ?? Val(x, "barcode_data"),
                Date = DateTime.TryParse(date, Inv, DateTimeStyles.None, out var d) ? d : DateTime.Now,
                Xml = x
            };
        }

        static void KeepCustomer(XElement c)
        {
            var passport = Val(c, "passport_number");
            if (!string.IsNullOrEmpty(passport)) customers[passport] = c;
        }

        /// <summary>
        /// These are the children of the first invoice_line_items found at any depth; an invoice
        /// without one has no lines, so its amounts sum to 0.
        /// </summary>
        static IEnumerable<XElement> Lines(Invoice i) => Child(i.Xml, "invoice_line_items")?.Elements() ?? Enumerable.Empty<XElement>();

        /// <summary>
        /// A line is eligible unless line_item_eligible is exactly "false"; a missing flag counts
        /// as eligible.
        /// </summary>
        static bool IsEligibleLine(XElement line) => Val(line, "line_item_eligible") != "false";

        /// <summary>Sums the lines of the invoices and gives the voucher a new number and barcode.</summary>
        static Voucher Issue(XElement req, List<Invoice> list, string refundCode, string formula)
        {
            // Example: line A has gross 120.00, net 100.00 and VAT 20.00 and is eligible; line B
            // has gross 60.00, net 50.00 and VAT 10.00 and is marked "false". Incl is 180.00, Excl
            // 150.00, Vat 30.00 and Eligible 120.00. The eligible VAT of 20.00 gives a fee of 4.00
            // and a refund of 16.00.
            var lines = list.SelectMany(Lines).ToList();
            var eligibleVat = lines.Where(IsEligibleLine).Sum(l => Dec(l, "item_vat_amount"));
            var v = new Voucher
            {
                Sequence = ++voucherSequence,
                Date = DateTime.Now,
                Invoices = list,
                RefundCode = string.IsNullOrEmpty(refundCode) ? "0000" : refundCode,
                Formula = formula,
                StoreId = Val(req, "merchant_id"),
                Customer = Child(req, "customer_data") ?? list.Select(i => Child(i.Xml, "customer_data")).FirstOrDefault(c => c != null),
                Incl = lines.Sum(l => Dec(l, "item_gross_amount")),
                Excl = lines.Sum(l => Dec(l, "item_net_amount")),
                Vat = lines.Sum(l => Dec(l, "item_vat_amount")),
                Eligible = lines.Where(IsEligibleLine).Sum(l => Dec(l, "item_gross_amount")),
                Fee = Math.Round(eligibleVat * FeeRate, 2),
            };
            v.Refund = eligibleVat - v.Fee;
            // The number is the store id padded to six digits followed by the sequence padded to
            // six: merchant_id "42" and sequence 7 give "000042000007". A non-numeric id becomes
            // 000000.
            v.Number = $"{Int(v.StoreId):D6}{v.Sequence:D6}";
            // The barcode is the merchant country as three digits, then the voucher number, then
            // one Luhn check digit: "250" + "000042000007" + check digit.
            var body = $"{Int(Val(req, "merchant_country_code")):D3}{v.Number}";
            v.Barcode = body + LuhnDigit(body);
            // Linking each invoice here replaces any link to a voided voucher, which is what lets
            // CreateVoucher reuse such invoices.
            foreach (var i in list) i.Voucher = v;
            if (v.Customer != null) KeepCustomer(v.Customer);
            vouchers.Add(v);
            return v;
        }

        static Voucher FindVoucher(XElement req)
        {
            // The void screen sends what its search box holds, a voucher number or a barcode, as voucher_barcode.
            var keys = new[] { Val(req, "voucher_barcode"), Val(req, "voucher_number") }.Where(k => !string.IsNullOrEmpty(k)).ToList();
            if (keys.Count > 0)
                return vouchers.LastOrDefault(v => keys.Contains(v.Barcode) || keys.Contains(v.Number));
            var invoiceBarcode = Val(req, "invoice_barcode");
            // Without a voucher key, the invoice barcode leads to that invoice's current voucher,
            // which may be null or voided.
            return !string.IsNullOrEmpty(invoiceBarcode) && invoices.TryGetValue(invoiceBarcode, out var i) ? i.Voucher : null;
        }

        /// <summary>The voucher (a credit note once voided) in the reply kind the server sends.</summary>
        static string VoucherReply(Voucher v, bool reprint)
        {
            var print = PrintLines(v, reprint);
            // Data mode picks the V3 credit-note form only for a voided voucher. Lines mode always
            // gives LinesReply, which carries the voided lines on a reprint.
            if (voucherReply == "data") return v.Voided ? CreditNoteData(v) : VoucherData(v);
            if (voucherReply == "document") return VoucherDocument(v, print);
            return LinesReply(v, print);
        }

        /// <summary>The lines a thermal printer prints (two-digit format code + text).</summary>
        static List<string> PrintLines(Voucher v, bool reprint)
        {
            // Each line is a two-digit format code followed by its text. The last line has a code
            // and no text, and VoucherDocument drops it.
            var print = new List<string> { "10TAX FREE VOUCHER" };
            if (reprint) print.Add("09DUPLICATE");
            if (v.Voided) print.Add($"10VOIDED {v.VoidDate:dd/MM/yyyy HH:mm}");
            if (v.Voided) print.Add($"10CREDIT NOTE {v.VoidNumber}");
            print.Add($"05Voucher: {v.Number}   {v.Date:dd/MM/yyyy HH:mm}");
            print.Add($"05Store: {StoreName(v)}");
            // This traveller line is added only when the voucher has customer data.
            if (v.Customer != null) print.Add($"05Traveller: {Val(v.Customer, "customer_first_name")} {Val(v.Customer, "customer_last_name")}");
            // One line per invoice, with the gross total of that invoice's own lines.
            print.AddRange(v.Invoices.Select(i => $"05Invoice {i.Number}: {Amount(Lines(i).Sum(l => Dec(l, "item_gross_amount")))}"));
            print.Add($"05Price incl. VAT: {Amount(v.Incl)}");
            print.Add($"05VAT: {Amount(v.Vat)}");
            print.Add($"05Handling fee: {Amount(v.Fee)}");
            print.Add($"02Refund: {Amount(v.Refund)}");
            print.Add($"11{v.Barcode}");
            print.Add("13");
            return print;
        }

        /// <summary>The voucher as taxfree_voucher_data, with its print lines.</summary>
        static string LinesReply(Voucher v, List<string> print) =>
            Xml(new XElement("taxfree_voucher_data",
                new XElement("voucher_data",
                    new XElement("voucher_number", v.Number),
                    new XElement("barcode_data", v.Barcode),
                    new XElement("number_of_invoices", v.Invoices.Count),
                    new XElement("price_incl_vat", Amount(v.Incl)),
                    new XElement("price_excl_vat", Amount(v.Excl)),
                    new XElement("vat_eligible_amount", Amount(v.Eligible)),
                    new XElement("vat_amount", Amount(v.Vat)),
                    new XElement("admin_fee", Amount(v.Fee)),
                    new XElement("refund_amount", Amount(v.Refund)),
                    new XElement("topos_amount", Amount(Topos(v))),
                    new XElement("sequence_number", v.Sequence),
                    new XElement("invoice_barcodes", v.Invoices.Select(i => new XElement("invoice_barcode", i.Barcode)))),
                new XElement("voucher_lines", print.Select(p => new XElement("print_line", p)))));

        /// <summary>The voucher as TaxfreeVoucherData: its store, date, amounts, invoices, their line items (by invoice
        /// number) and the traveller (in the customer's namespace, as for a credit note).</summary>
        static string VoucherData(Voucher v)
        {
            // Here the Invoices and LineItems elements repeat side by side under VoucherData. In
            // the credit note, the line items sit inside each Invoices element instead.
            XElement E(string name, params object[] content) => new XElement(VoucherNs + name, content);
            var c = v.Customer;
            return Xml(E("TaxfreeVoucherData",
                E("XmlMessageType", "TaxfreeVoucherData"),
                E("MerchantData", E("Name", StoreName(v))),
                E("VoucherData",
                    E("VoucherNumber", v.Number),
                    E("BarcodeData", v.Barcode),
                    E("VoucherDate", Date(v.Date)),
                    E("NumberOfInvoices", v.Invoices.Count),
                    E("PriceInclVat", Amount(v.Incl)),
                    E("PriceExclVat", Amount(v.Excl)),
                    E("VatEligibleAmount", Amount(v.Eligible)),
                    E("VatAmount", Amount(v.Vat)),
                    E("AdminFee", Amount(v.Fee)),
                    E("ToposAmount", Amount(Topos(v))),
                    E("RefundData", E("Amount", Amount(v.Refund)), E("Code", v.RefundCode)),
                    v.Invoices.Select(i => E("Invoices",
                        E("Number", i.Number), E("Barcode", i.Barcode), E("TransactionDate", i.Date.ToString("yyyy-MM-dd", Inv)),
                        E("NumberOfItems", Lines(i).Count()))),
                    v.Invoices.SelectMany(i => Lines(i).Select(l => E("LineItems", LineItem(VoucherNs, l, i)))),
                    c == null ? null : E("CustomerData", TravellerName(c)))));
        }

        /// <summary>The credit note of a voided voucher as V3 TaxfreeVoucherData (refund data and invoices in the parts'
        /// namespace, the customer in its own, as the V3 classes read them).</summary>
        static string CreditNoteData(Voucher v)
        {
            XElement E(string name, params object[] content) => new XElement(V3Ns + name, content);
            XElement P(string name, params object[] content) => new XElement(V3PartsNs + name, content);
            XElement C(string name, params object[] content) => new XElement(V3CustomerNs + name, content);
            var c = v.Customer;
            return Xml(E("TaxfreeVoucherData",
                E("XmlMessageType", "TaxfreeVoucherData"),
                E("MerchantData", E("Name", StoreName(v)), E("CustomerStoreId", v.StoreId)),
                E("VoucherData",
                    E("VoucherNumber", v.Number),
                    E("BarcodeData", v.Barcode),
                    E("VoucherDate", Date(v.Date)),
                    E("SalesDate", Date(v.Invoices.Min(i => i.Date))),
                    E("NumberOfInvoices", v.Invoices.Count),
                    E("PriceInclVat", Amount(v.Incl)),
                    E("PriceExclVat", Amount(v.Excl)),
                    E("VatEligibleAmount", Amount(v.Eligible)),
                    E("VatAmount", Amount(v.Vat)),
                    E("AdminFee", Amount(v.Fee)),
                    E("ToposAmount", Amount(Topos(v))),
                    E("VoucherFormula", v.Formula),
                    E("RefundData", P("Amount", Amount(v.Refund)), P("Code", v.RefundCode)),
                    v.Invoices.Select(i => E("Invoices",
                        P("Number", i.Number), P("Barcode", i.Barcode), P("TransactionDateTime", Date(i.Date)), P("NumberOfItems", Lines(i).Count()),
                        Lines(i).Select(l => P("LineItems", LineItem(V3Ns, l, i))))),
                    c == null ? null : E("CustomerData",
                        C("ID", Val(c, "customer_id")),
                        TravellerName(c),
                        C("PassportNumber", Val(c, "passport_number")),
                        C("Email", Val(c, "email"))),
                    E("VoidDocumentNumber", v.VoidNumber))));
        }

        /// <summary>The traveller's title, first and last name as TaxfreeVoucherData carries them, in the customer's namespace.</summary>
        static XElement TravellerName(XElement c)
        {
            XElement C(string name, params object[] content) => new XElement(V3CustomerNs + name, content);
            return C("Name", C("Title", Val(c, "customer_title")), C("FirstName", Val(c, "customer_first_name")), C("LastName", Val(c, "customer_last_name")));
        }

        /// <summary>A line item of an invoice as TaxfreeVoucherData carries it.</summary>
        static IEnumerable<XElement> LineItem(XNamespace ns, XElement line, Invoice invoice)
        {
            // A missing quantity counts as 1, but one that is present and unparsable counts as 0
            // through Dec.
            var quantity = Val(line, "item_quantity") == null ? 1 : Dec(line, "item_quantity");
            var gross = Dec(line, "item_gross_amount");
            yield return new XElement(ns + "Number", Int(Val(line, "item_number")));
            yield return new XElement(ns + "Description", Val(line, "item_description"));
            yield return new XElement(ns + "VatRate", Amount(Dec(line, "item_vat_rate")));
            yield return new XElement(ns + "NetAmount", Amount(Dec(line, "item_net_amount")));
            yield return new XElement(ns + "GrossAmount", Amount(gross));
            yield return new XElement(ns + "VatAmount", Amount(Dec(line, "item_vat_amount")));
            // When individual_item_value is absent, the value is gross divided by quantity and
            // rounded to cents: gross 30.00 over 4 gives 7.50. A zero quantity gives 0 instead of
            // dividing.
            yield return new XElement(ns + "IndividualValue", Amount(Val(line, "individual_item_value") != null ? Dec(line, "individual_item_value")
                : quantity == 0 ? 0 : Math.Round(gross / quantity, 2)));
            // The quantity is rounded to a whole number for the unsigned field; Math.Round rounds
            // halves to even, so 2.5 gives 2.
            yield return new XElement(ns + "Quantity", (uint)Math.Round(quantity));
            yield return new XElement(ns + "InvoiceNumber", invoice.Number);
            yield return new XElement(ns + "MerchandiseGroup", Val(line, "merchandise_group"));
        }

        /// <summary>The voucher as TaxFreeVoucherDocument: its data and the voucher form, a PDF of its print lines.</summary>
        static string VoucherDocument(Voucher v, List<string> print)
        {
            // The two-digit code is stripped from each line. Lines of two characters or fewer,
            // which carry a code only, are skipped, and the barcode line gets a "Barcode: " label.
            var text = print.Where(p => p.Length > 2).Select(p => p.StartsWith("11") ? "Barcode: " + p.Substring(2) : p.Substring(2));
            return Xml(new XElement("TaxFreeVoucherDocument",
                new XElement("VoucherData",
                    new XElement("VoucherNumber", v.Number),
                    new XElement("BarcodeData", v.Barcode),
                    new XElement("NumberOfInvoices", v.Invoices.Count),
                    new XElement("PriceInclVat", Amount(v.Incl)),
                    new XElement("PriceExclVat", Amount(v.Excl)),
                    new XElement("VatEligibleAmount", Amount(v.Eligible)),
                    new XElement("VatAmount", Amount(v.Vat)),
                    new XElement("AdminFee", Amount(v.Fee)),
                    new XElement("RefundAmount", Amount(v.Refund)),
                    new XElement("ToposAmount", Amount(Topos(v))),
                    new XElement("InvoicesBarcodes", v.Invoices.Select(i => new XElement("Barcode", i.Barcode)))),
                new XElement("VoucherForm", new XElement("FormData", Convert.ToBase64String(Pdf(text))))));
        }

        /// <summary>A PDF 1.4 file of one A4 page showing the lines top down in Helvetica.</summary>
        static byte[] Pdf(IEnumerable<string> lines)
        {
            // Latin-1 keeps one byte a char, so string lengths are byte offsets; other chars print as '?'.
            string Literal(string t) => "(" + new string(t.Select(ch => ch > 255 ? '?' : ch).ToArray()).Replace("\\", "\\\\").Replace("(", "\\(").Replace(")", "\\)") + ")";
            // Text starts 56 points from the left and 780 from the bottom in 12-point Helvetica.
            // T* moves down the 16-point leading after each line, so only about 49 lines fit on
            // the page.
            var content = "BT /F1 12 Tf 16 TL 56 780 Td\n" + string.Concat(lines.Select(l => Literal(l) + " Tj T*\n")) + "ET";
            // Objects are numbered by their position, 1 to 5, so the references "2 0 R", "3 0 R",
            // "4 0 R" and "5 0 R" depend on this order. /Length is the content's character count,
            // which equals its byte count only because every char is kept below 256.
            var objects = new[]
            {
                "<< /Type /Catalog /Pages 2 0 R >>",
                "<< /Type /Pages /Kids [3 0 R] /Count 1 >>",
                "<< /Type /Page /Parent 2 0 R /MediaBox [0 0 595 842] /Resources << /Font << /F1 4 0 R >> >> /Contents 5 0 R >>",
                "<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica /Encoding /WinAnsiEncoding >>",
                $"<< /Length {content.Length} >>\nstream\n{content}\nendstream",
            };
            var pdf = new StringBuilder("%PDF-1.4\n");
            var offsets = new List<int>();
            for (int i = 0; i < objects.Length; i++)
            {
                // Each offset is taken before the "n 0 obj" header is appended, so it points to
                // the start of that object in the Latin-1 output.
                offsets.Add(pdf.Length);
                pdf.Append($"{i + 1} 0 obj\n{objects[i]}\nendobj\n");
            }
            var xref = pdf.Length;
            // Every xref entry, including the free entry 0, is exactly 20 bytes: ten digits, a
            // space, five digits, a space, a letter, a space and a newline.
            pdf.Append($"xref\n0 {objects.Length + 1}\n0000000000 65535 f \n");
            foreach (var offset in offsets) pdf.Append($"{offset:D10} 00000 n \n");
            // startxref points back to the "xref" keyword, and /Size counts the free entry 0 as
            // well as the five objects.
            pdf.Append($"trailer\n<< /Size {objects.Length + 1} /Root 1 0 R >>\nstartxref\n{xref}\n%%EOF\n");
            // Code page 28591 is Latin-1, which writes one byte per char, so the offsets and
            // lengths computed above are byte positions.
            return Encoding.GetEncoding(28591).GetBytes(pdf.ToString());
        }

        /// <summary>
        /// Only refund codes starting with "06" carry the refund as a topos amount; all other codes
        /// give 0.
        /// </summary>
        static decimal Topos(Voucher v) => v.RefundCode.StartsWith("06") ? v.Refund : 0;

        static string StoreName(Voucher v) => $"Store {v.StoreId}";

        /// <summary>A customer as retrieve_voucher_details and server_invoice_data carry it.</summary>
        static XElement CustomerOut(XElement c)
        {
            // A missing country element gives iso 0. With no customer at all, every field is empty
            // and every iso is 0, but the element is still written.
            XElement Country(string name, string iso) => new XElement(name, new XElement("iso", Int(Val(c, iso))));
            return new XElement("customer_data",
                new XElement("id", Val(c, "customer_id")),
                new XElement("name",
                    new XElement("title", Val(c, "customer_title")),
                    new XElement("first_name", Val(c, "customer_first_name")),
                    new XElement("last_name", Val(c, "customer_last_name"))),
                new XElement("address", new[] { "one", "two", "three", "four", "five", "six" }.Select(n => new XElement("line_" + n, Val(c, "customer_address_line_" + n)))),
                new XElement("mobile_no", Val(c, "mobile_no")),
                new XElement("email", Val(c, "email")),
                new XElement("passport_number", Val(c, "passport_number")),
                Country("nationality", "nationality"),
                Country("country_of_origin", "iso_country_of_origin"),
                Country("country_of_birth", "iso_country_of_birth"));
        }

        /// <summary>
        /// This order fixes the order of fields in each line_item; fields absent from a line are
        /// left out.
        /// </summary>
        static readonly string[] LineFields = { "item_number", "item_description", "item_vat_rate", "item_net_amount", "item_gross_amount",
            "item_vat_amount", "individual_item_value", "item_quantity", "merchandise_group", "line_item_eligible" };

        static XElement LineOut(XElement line) =>
            new XElement("line_item", LineFields.Select(n => Child(line, n)).Where(e => e != null).Select(Plain));

        /// <summary>
        /// Service refusals and the plain confirmations of InsertInvoice and of a void in lines
        /// mode all use this form. Code "0" is the only success code.
        /// </summary>
        static string Status(string code, string text) =>
            Xml(new XElement("server_client_data", new XElement("return_value", new XElement("error", code), new XElement("error_text", text))));

        #endregion

        #region Rules and helpers

        /// <summary>
        /// An unknown ISO code, including the 0 that Int gives for missing input, returns null.
        /// </summary>
        static CountryInfo CountryOf(int iso) => Countries.FirstOrDefault(c => c.Iso == iso);

        /// <summary>A traveller may buy tax free abroad, but not at home nor inside the EU when living in it.</summary>
        static bool IsEligible(int customerIso, int merchantIso) =>
            customerIso != merchantIso && !((CountryOf(customerIso)?.Eu ?? false) && (CountryOf(merchantIso)?.Eu ?? false));

        /// <summary>The refund-code brand digits of a card number: 01 Amex, 02 Diners, 03 Visa, 04 MasterCard, 05 JCB.</summary>
        static string CardBrand(string card)
        {
            // The checks run in order, so a card starting with "35" reaches the JCB case only
            // because it matches none of the earlier "3" prefixes. "3530…" gives "05", and "3782…"
            // gives "01".
            if (card.StartsWith("34") || card.StartsWith("37")) return "01";
            if (card.StartsWith("36") || card.StartsWith("38") || card.StartsWith("30")) return "02";
            if (card.StartsWith("4")) return "03";
            if (card.StartsWith("5") || card.StartsWith("2")) return "04";
            if (card.StartsWith("35")) return "05";
            return null;
        }

        /// <summary>
        /// The number needs at least 12 digits and no other chars, and its last digit must equal
        /// the check digit of the rest: 4111111111111111 passes, because LuhnDigit of its first 15
        /// digits is 1.
        /// </summary>
        static bool Luhn(string number) =>
            number.Length >= 12 && number.All(char.IsDigit) && LuhnDigit(number.Substring(0, number.Length - 1)) == number[number.Length - 1] - '0';

        static int LuhnDigit(string body)
        {
            int sum = 0;
            for (int i = 0; i < body.Length; i++)
            {
                // i counts from the rightmost digit of the body. Even positions are doubled
                // because the check digit will be appended to their right.
                int d = body[body.Length - 1 - i] - '0';
                if (i % 2 == 0) { d *= 2; if (d > 9) d -= 9; }
                sum += d;
            }
            // The outer modulo turns a sum ending in 0 into check digit 0 instead of 10. Example:
            // body 7992739871 sums to 67, giving check digit 3.
            return (10 - sum % 10) % 10;
        }

        /// <summary>
        /// Descendants searches every level, not only direct children, and returns the first match
        /// in document order. A null element gives null, so lookups can be chained on absent parts.
        /// </summary>
        static XElement Child(XElement e, string local) => e?.Descendants().FirstOrDefault(d => d.Name.LocalName == local);

        static string Val(XElement e, string local) => Child(e, local)?.Value;

        /// <summary>
        /// A missing or unparsable value gives 0. NumberStyles.Number also accepts a sign and
        /// thousands separators, so "1,234.50" reads as 1234.50.
        /// </summary>
        static decimal Dec(XElement e, string local) => decimal.TryParse(Val(e, local), NumberStyles.Number, Inv, out var d) ? d : 0m;

        /// <summary>
        /// A missing or non-integer value gives 0, which callers treat as unknown.
        /// </summary>
        static int Int(string s) => int.TryParse(s, NumberStyles.Integer, Inv, out var i) ? i : 0;

        /// <summary>
        /// Always two decimals with '.', so 7.5 becomes "7.50".
        /// </summary>
        static string Amount(decimal d) => d.ToString("0.00", Inv);

        /// <summary>
        /// Unspecified mode writes the local time with no time-zone offset.
        /// </summary>
        static string Date(DateTime d) => XmlConvert.ToString(d, XmlDateTimeSerializationMode.Unspecified);

        /// <summary>A copy of a request element without namespace, so it reads as part of a reply.</summary>
        static XElement Plain(XElement e) => new XElement(e.Name.LocalName, e.Attributes().Where(a => !a.IsNamespaceDeclaration), e.Nodes().Select(n => n is XElement c ? Plain(c) : n));

        /// <summary>
        /// Replies are written without indentation, so no whitespace text is added inside their
        /// elements.
        /// </summary>
        static string Xml(XElement root) => root.ToString(SaveOptions.DisableFormatting);

        #endregion
    }
}
