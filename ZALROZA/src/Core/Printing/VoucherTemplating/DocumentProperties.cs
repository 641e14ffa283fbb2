/*
 * Plain container for document metadata, page orientation, size, margins and a first-page flag; it
 * holds no logic of its own.
 */
using ZALROZA.Core.Printing.VoucherTemplating.Schema;
using System;

namespace ZALROZA.Core.Printing.VoucherTemplating
{
	public class DocumentProperties
	{
		public string Title { get; set; }
		public string Author { get; set; }
		public DateTime CreationDate { get; set; }
		public string Creator { get; set; }
		public string Producer { get; set; }
		public string Keywords { get; set; }
		public string PageLayout { get; set; }
		public LayoutOrientation PageOrientation { get; set; }
		public LayoutSize Size { get; set; }
		public LayoutSides<float> Margins { get; set; }
		public bool AutoFirstPage { get;  set; }
	}
}
