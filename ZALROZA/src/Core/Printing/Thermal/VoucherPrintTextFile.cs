/*
 * Writes a voucher as tagged text to a file instead of a printer. The constructor parses the
 * voucher XML and resolves the output file. Print maps each line's two-character command to a tag
 * template and formats the line text into it. It wraps the copies separated by "13" tear-off lines
 * in ShopCopy tags and inserts the configured logo image when no "01" line is present. Everything
 * is buffered in a StringBuilder and appended to the file at the end.
 */
using ZALROZA.Core.PI.XSD.Classes;
using System;
using System.IO;
using System.Linq;
using System.Text;

namespace ZALROZA.Core.Printing.Thermal
{
	internal class VoucherPrintTextFile
	{
		protected taxfree_voucher_data _thermalVoucher;
		protected String _printingFolder;
		protected string _printFilePath;
		protected string _voucherLogoPath;
		protected StringBuilder sb;
		public VoucherPrintTextFile(String voucherDataXml, String printingFolder, String voucherLogoPath)
		{
			try
			{
				_thermalVoucher = Utilities.DeserializeData<taxfree_voucher_data>(voucherDataXml);
				_printingFolder = printingFolder;
				// GetPrintFilePath reads _printingFolder and the parsed voucher, so it must run
				// after both are assigned.
				_printFilePath = GetPrintFilePath();
				_voucherLogoPath = voucherLogoPath;
				sb = new StringBuilder();
			}
			catch (InvalidOperationException ex)
			{
				// InvalidOperationException is mapped to the deserialize error code; any other
				// failure, including path errors from GetPrintFilePath, is mapped to UNKNOWN.
				throw new ZalrozaException(ex.Message, ex, ZalrozaErrorCode.DESERIALIZE_PI_RESPONSE_FAIL);
			}
			catch (Exception exp)
			{
				throw new ZalrozaException(exp.Message, exp, ZalrozaErrorCode.UNKNOWN);
			}

		}

		public static String GetPrintTag(String piCommand)
		{
			// Unknown commands get a single space. It has no {0} placeholder, so the line text is
			// dropped. "13" also has no placeholder and writes only the tear-off tag.
			switch (piCommand)
			{
				case "01":
					return "<IMG>{0}</IMG>";
				case "02":
					return "<BOLD>{0}</BOLD>";
				case "03":
					return "<BOLD><UnderLine>{0}</UnderLine></BOLD>";
				case "04":
					return "<UnderLine>{0}</UnderLine>";
				case "05":
					return "{0}";
				case "06":
					return "<BOLD>{0}</BOLD>";
				case "09":
					return "<CENTER>{0}</CENTER>";
				case "10":
					return "<CENTER><BOLD>{0}</BOLD></CENTER>";
				case "11":
					return "<BC>{0}</BC>";
				case "12":
					return "{0}";
				case "13":
					return "<TearOff>";
				case "70":
					return "<IMG>{0}</IMG>";

			}
			return " ";
		}

		public void Print()
		{
			if (_thermalVoucher != null && _thermalVoucher.voucher_lines.print_line.Length >= 1)
			{
				try
				{
					ZalrozaLogger.Instance.LogMessage("Start Printing voucher.");
					// Each "13" tear-off line counts as one copy; for example, three tear-off
					// lines give 3.
					int numberOfCopies = _thermalVoucher.voucher_lines.print_line.Count(p => p.Length >= 2 && p.Substring(0, 2) == "13");
					var isLogoPrintTagAvailable = _thermalVoucher.voucher_lines.print_line.Count(p => p.Length >= 2 && p.Substring(0, 2) == "01") > 0;
					int copies = numberOfCopies;
					var nextcopynum = 1;
					var numOfLinesToPrint = _thermalVoucher.voucher_lines.print_line.Length;
					if (!isLogoPrintTagAvailable)
					{
						// Print Logo
						PrintTag("<IMG>{0}</IMG>", _voucherLogoPath);
					}

					foreach (var line in _thermalVoucher.voucher_lines.print_line.Take(numOfLinesToPrint))
					{
						if (line.Length >= 2)
						{
							var printTag = GetPrintTag(line.Substring(0, 2));
							PrintTag(printTag, line.Substring(2));
							if (line.Substring(0, 2) == "13")
							{
								// With exactly two tear-offs, the first opens ShopCopy (with a
								// logo if needed) and the second closes it.
								if (numberOfCopies == 2)
								{
									if (copies == numberOfCopies)
									{
										PrintTag("<ShopCopy>", "");
										if (!isLogoPrintTagAvailable)
										{
											// Print Logo
											PrintTag("<IMG>{0}</IMG>", _voucherLogoPath);
										}
										copies--;
									}
									else
									{
										PrintTag("</ShopCopy>", "");
									}
								}
								if (numberOfCopies > 2)
								{
									// This always equals nextcopynum. For 3 copies: the first
									// tear-off writes ShopCopy1; the second closes 1 and opens
									// ShopCopy2; the third, with index 3, skips the middle branch
									// and closes ShopCopy2.
									var index = numberOfCopies - (numberOfCopies - nextcopynum);
									if (copies == numberOfCopies)
									{
										PrintTag("<ShopCopy1>\r\n", "");
										if (!isLogoPrintTagAvailable)
										{
											// Print Logo
											PrintTag("<IMG>{0}</IMG>", _voucherLogoPath);
										}
										nextcopynum++;
										copies--;
									}
									else
									{
										if (index < numberOfCopies)
										{
											PrintTag("</ShopCopy" + (index - 1) + ">\r\n" + "<ShopCopy" + index + ">", "");
											if (!isLogoPrintTagAvailable)
											{
												// Print Logo
												PrintTag("<IMG>{0}</IMG>", _voucherLogoPath);
											}
											nextcopynum++;
											copies--;
										}
									}
									if (index == numberOfCopies)
									{
										PrintTag("\r\n" + "</ShopCopy" + (index - 1) + ">", "");
									}
								}
							}
						}

					}
					PrintToFile();
					ZalrozaLogger.Instance.LogMessage("Voucher printing complete.");
				}
				catch (Exception ex)
				{
					throw new ZalrozaException("[PrintTextFile] - Error while printing voucher.", ex, ZalrozaErrorCode.PRINT_TEXT_FILE_ERROR);
				}
			}
		}

		private void PrintTag(String ptag, String value)
		{
			// Each tag gets its own line, and the text is passed as a format argument, so braces
			// inside it are not read as placeholders.
			sb.AppendLine(string.Format(ptag, value));
		}

		private void PrintToFile()
		{
			try
			{
				// Append mode creates the file if it is missing and otherwise adds to it, so
				// repeated prints to the same path accumulate.
				using (var stream = File.Open(_printFilePath, FileMode.Append, FileAccess.Write))
				{
					using (var file = new StreamWriter(stream))
					{
						file.Write(sb.ToString());
					}
				}
			}
			catch (Exception ex)
			{
				throw new ZalrozaException("[PrintTextFile] - Error while printing voucher.", ex, ZalrozaErrorCode.PRINT_TEXT_FILE_ERROR);
			}
		}

		private string GetPrintFilePath()
		{
			// An empty folder setting falls back to "Vouchers" under the current directory. A path
			// with an extension is used as the file itself and deleted first; a failed delete is
			// only logged. Any other path is created as a directory holding "Voucher_" plus the
			// barcode data plus ".txt".
			var folderpath = String.IsNullOrEmpty(_printingFolder) ? Path.GetFullPath("Vouchers") : Path.GetFullPath(_printingFolder);
			var filepath = folderpath;
			if (Path.HasExtension(filepath))
			{
				if (File.Exists(filepath))
				{
					try
					{
						File.Delete(filepath);
					}
					catch (Exception ex)
					{
						ZalrozaLogger.Instance.LogException(ex);
					}
				}
			}
			else
			{
				var path = filepath;
				if (!Directory.Exists(path))
				{
					Directory.CreateDirectory(path);
				}
				filepath = Path.Combine(folderpath, String.Format("Voucher_{0}.txt", _thermalVoucher.voucher_data.barcode_data));
			}

			return filepath;
		}
	}
}
