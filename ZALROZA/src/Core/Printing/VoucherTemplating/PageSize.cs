/*
 * Gives page dimensions in points for a layout's named paper size. A missing or unknown name falls
 * back to A4, and landscape swaps width and height.
 */
using ZALROZA.Core.Printing.VoucherTemplating.Schema;
using System.Collections.Generic;

namespace ZALROZA.Core.Printing.VoucherTemplating
{
	public static class PageSize
	{
		/// <summary>
		/// Keys are case-sensitive, so "a4" is not found and falls back to A4.
		/// </summary>
		private static readonly Dictionary<string, LayoutSize> PageSizes = new Dictionary<string, LayoutSize>
		{
			["A0"] = new LayoutSize { Width = 2383.94F, Height = 3370.39F },
			["A1"] = new LayoutSize { Width = 1683.78F, Height = 2383.94F },
			["A2"] = new LayoutSize { Width = 1190.55F, Height = 1683.78F },
			["A3"] = new LayoutSize { Width = 841.89F, Height = 1190.55F },
			["A4"] = new LayoutSize { Width = 595, Height = 842 },
			["A5"] = new LayoutSize { Width = 419.53F, Height = 595.28F }
		};

		public static LayoutSize GetPageSize(Layout layout)
		{
			LayoutSize size;
			if (layout.PageSize == null || !PageSizes.TryGetValue(layout.PageSize, out size) || size == null)
				size = PageSizes["A4"];
			if (layout.Orientation == LayoutOrientation.LandScape)
				return new LayoutSize
				{
					Width = size.Height,
					Height = size.Width
				};
			// Portrait returns the shared instance from the table itself, while landscape returns
			// a new object.
			return size;
		}
	}
}
