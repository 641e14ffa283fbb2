/*
 * Abstract base for printers that turn a layout and data into a print document. The string
 * constructor parses the template, runs the subclass's InitDocumentPrinter, converts the data into
 * TaxfreeVoucherData and hands it to a DocumentBuilder. The Layout constructor skips parsing and
 * conversion. Both call InitDocumentPrinter and read Generator from the base constructor, before
 * any derived constructor body has run.
 */
using Newtonsoft.Json;
using ZALROZA.Core.Printing.VoucherTemplating.Schema;
using ZALROZA.Core.Printing.VoucherTemplating.TfvDataHelper;
using System;

namespace ZALROZA.Core.Printing.VoucherTemplating
{
	public abstract class DocumentPrinter : IDocumentPrinter
	{
		protected readonly DocumentBuilder DocuBuilder;
		protected abstract IDocumentGenerator Generator { get; }
		protected Layout Layout { get; private set; }

		public DocumentPrinter(string layoutTemplate, object data)
		{
			LoadTemplate(layoutTemplate);
			InitDocumentPrinter();
			var taxData = new TaxfreeVoucherData();
			taxData.Assign(data, Utils.GetCustomsConversion());
			Utils.UpdateTaxFreeVoucherDataStructure(taxData);
			Utils.AddIndividualValueNetAmount(taxData);
			DocuBuilder = new DocumentBuilder(Layout, taxData, Generator);
		}

		public DocumentPrinter(Layout layout, object data)
		{
			this.Layout = layout;
			InitDocumentPrinter();
			DocuBuilder = new DocumentBuilder(Layout, data, Generator);
		}

		protected virtual void LoadTemplate(string template)
		{
			Layout = IsJsonTemplate(template) ?
			JsonConvert.DeserializeObject<Layout>(template)
			: Utilities.DeserializeData<Layout>(template);
		}

		/// <summary>
		/// Only a leading '{' selects JSON; any other text, including leading whitespace, goes to
		/// the other deserializer.
		/// </summary>
		protected virtual bool IsJsonTemplate(string template) => template.StartsWith("{");

		protected abstract void InitDocumentPrinter();

		public abstract string GeneratePrintDocument();

		public abstract string GenerateDocumentForCopy(LayoutCopy copy);

		public abstract void Print();

		public abstract string GeneratePrintDocument(out int totalPages);
	}
}
