/*
 * Lays out a layout's header, body and footer print zones onto pages by tracking how much vertical
 * space the current page has used. GeneratePages runs each zone through the caller's compile
 * delegate, then positions it. A zone that does not fit may start a new page, be split across
 * pages or have its height cut. Each new page begins by placing the header again. Finished pages
 * are stored as deep clones, so later changes to currentPage leave them intact. usedHeight,
 * currentPage and pageStartCount are shared state that InitPageGrid resets; the delegates and
 * documentParts exist only after GeneratePages sets them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ZALROZA.Core.Printing.VoucherTemplating.Schema;

namespace ZALROZA.Core.Printing.VoucherTemplating
{
	public class DocumentGrid
	{
		private float usedHeight;
		private readonly LayoutSize docBoundaries = new LayoutSize();
		private Dictionary<string,IEnumerable<PrintZone>> documentParts;
		private List<PrintZone> currentPage = new List<PrintZone>();
		private List<List<PrintZone>> pageList = new List<List<PrintZone>>();
		/// <summary>
		/// Number of zones the repeated header put on the current page, so later code can tell
		/// whether the page holds anything past the header.
		/// </summary>
		private int pageStartCount;
		private Layout _layout;
		private Action _onNewPageAdded; 
		private Func<PrintZone, PrintZone> _compilePrintZone;

		public LayoutSize DocSize { get; }
		public LayoutSides<float> DocMargins { get; }

		public DocumentGrid(Layout layout)
		{
			DocSize = PageSize.GetPageSize(layout);
			DocMargins = layout.GetMargins();
			// Only the bottom margin is subtracted from the height; the top margin is counted
			// instead by usedHeight starting at DocMargins.Top. Example: A4 595x842 with 20-point
			// margins gives a usable width of 555 and a height limit of 822.
			docBoundaries.Width = DocSize.Width - (DocMargins.Left + DocMargins.Right);
			docBoundaries.Height = DocSize.Height - DocMargins.Bottom;
			_layout = layout;
		}

		protected float AvailableWidth => docBoundaries.Width;
		protected float AvailableHeight => docBoundaries.Height - usedHeight;

		private bool CanPrintZone(PrintZone pz) => usedHeight + pz.TotalHeight <= docBoundaries.Height;

		protected void InitPageGrid()
		{
			// A page starts already "using" its top margin, so the first zone is placed below it.
			usedHeight = DocMargins.Top;
			currentPage.Clear();
			pageStartCount = 0;
			_onNewPageAdded?.Invoke();
		}

		public float CalculateZoneWidth(PrintZone pz, float availabeW = 0, float parentGrid = 0)
		{
			// Passing 0 means the full usable page width. Example: Width "50%" on 500 gives 250.
			// In a 12-column parent with GridSpan 6 that becomes 125. Margins of 5 and 5 leave
			// 115. The result is capped at the available width.
			availabeW = availabeW == 0 ? AvailableWidth : availabeW;
			var w = GetStyleSize(pz.Style.Width ?? "100%", availabeW);
			if (parentGrid > 0 && pz.GridSpan < parentGrid)
			{
				w = (w / parentGrid) * pz.GridSpan;
			}
			w -= pz.Style.MarginLeft + pz.Style.MarginRight;
			return w > availabeW ? availabeW : w;
		}

		public float CalculateZoneXPos(PrintZone pz, float startX = 0)
		{
			// A startX of 0 or less falls back to the left page margin.
			startX = startX > 0 ? startX : DocMargins.Left;
			startX += pz.Style?.MarginLeft ?? 0;
			return startX;
		}

		private float GetStyleSize(string wp, float available)
		{
			// "200" is read as an absolute size, "50%" of 400 gives 200, and text that does not
			// parse returns the whole available size.
			var isPerc = wp.Contains("%");
			wp = wp.Replace("%", "");

			var preferedSizeInPixels = 0f;
			if (float.TryParse(wp, out preferedSizeInPixels))
			{
				if (!isPerc)
				{
					return preferedSizeInPixels;
				}
				return (preferedSizeInPixels / 100f) * available;
			}
			return available;
		}

		private float GetDocPartHeight(IEnumerable<PrintZone> part) => part.Select(p => p.Size.Height).Sum();

		public List<List<PrintZone>> GeneratePages(Action onNewPageAdded, Func<PrintZone,PrintZone> compilePrintZone)
		{
			_onNewPageAdded = onNewPageAdded;
			_compilePrintZone = compilePrintZone ?? throw new ArgumentNullException("compilePrintZone");
			pageList = new List<List<PrintZone>>();

			documentParts = new Dictionary<string, IEnumerable<PrintZone>>
			{
				["HEADER"] = _layout.Header,
				["BODY"] = _layout.Body,
				["FOOTER"] = _layout.Footer,
			};

			// The header is placed first, then the body and footer; each page break inside them
			// repeats the header via GenerateNewPage.
			InitPageGrid();
			ProcessPart(documentParts["HEADER"]);
			ProcessPart(documentParts["BODY"]);
			ProcessPart(documentParts["FOOTER"]);
			// The last, partly filled page is added here, because GenerateNewPage adds only the
			// pages it closes.
			pageList.Add(currentPage.Select(p => p.DeepClone()).ToList());
			return pageList;
		}

		private void GenerateNewPage()
		{
			pageList.Add(currentPage.Select(p => p.DeepClone()).ToList());
			InitPageGrid();
			ProcessPart(documentParts["HEADER"]);
			// Records how many zones the header took, so a retried split can tell whether the page
			// has body content yet.
			pageStartCount = currentPage.Count;
		}

		protected void ProcessPart(IEnumerable<PrintZone> pzList)
		{
			foreach (var pz in pzList.Select(_compilePrintZone))
			{
				if(pz.CanGenerate) ProcessPrintZonePosition(pz.DeepClone());
			}
		}

		protected void ProcessPrintZonePosition(PrintZone pz, PrintZone parent = null, float nextPosY = -1, bool isRetrying = false)
		{
			//break before
			if (pz.BreakPageBefore) GenerateNewPage();

			//knows how to print				
			if (CanPrintZone(pz))
			{
				//set y position
				nextPosY = nextPosY < 0 ? usedHeight : nextPosY;
				// Nested zones are positioned relative to their parent's inner top. Their height
				// is not added to usedHeight, because the parent's TotalHeight already includes
				// it.
				SetYPos(pz, parent, nextPosY);
				if (parent == null)
				{
					usedHeight += pz.TotalHeight;
					currentPage.Add(pz);
				}
			}
			else if (!isRetrying && ShouldGeneratePage(pz))
			{
				GenerateNewPage();
				// isRetrying stops a zone that is still too tall on a fresh page from opening new
				// pages without end; on the retry it falls through to splitting or shrinking.
				ProcessPrintZonePosition(pz, null, -1, true);
			}
			else if (CanSplitZone(pz))
			{
				// A retried zone starts a new page before splitting, unless the current page holds
				// only the header, then it splits against the remaining height.
				if (isRetrying && currentPage.Count > pageStartCount) GenerateNewPage();
				var pzBrokenUp = SplitZone(pz, AvailableHeight);
				// The first piece is placed as a retry so it cannot open another page. The second
				// piece goes on a new page and may split again.
				ProcessPrintZonePosition(pzBrokenUp.PrintZones.First(), null, -1, true);
				GenerateNewPage();
				ProcessPrintZonePosition(pzBrokenUp.PrintZones.Last());
			}
			else if (CanShrinkZone(pz))
			{
				ProcessPrintZonePosition(ShrinkZone(pz));
			}
			//break after
			if (pz.BreakPageAfter) GenerateNewPage();
		}

		protected void SetYPos(PrintZone pz, PrintZone parent, float startY)
		{
			// One extra point is added below the margin unless DisableOnePointMargin is set.
			pz.Location.Top = startY + pz.Style.MarginTop + (pz.DisableOnePointMargin ? 0 : 1);
			if (!pz.IsPrintZoneBag) return;
			var startInnerY = startY + pz.Style.MarginTop + pz.Style.PaddingTop;
			foreach (var kid in pz.PrintZones.Where(p => p.CanGenerate))
			{
				ProcessPrintZonePosition(kid, pz, startInnerY);
				// Children of a grid parent share the same top and sit side by side; other bags
				// stack their children downward.
				startInnerY += pz.IsGridParent ? 0 : kid.TotalHeight;
			}
		}

		private bool ShouldGeneratePage(PrintZone pz)
		{
			// Leaf zones and grid parents always move to a new page. Other bags move only when
			// they are kept together or cannot be split.
			var shouldGenerate = pz.IsGridParent || !pz.IsPrintZoneBag;
			if (!shouldGenerate)
			{
				if (CanKeepTogether(pz)) return true;
				// kids don't fit in a single page
				return !CanSplitZone(pz);
			}
			return shouldGenerate;
		}

		private bool CanKeepTogether(PrintZone pz)
		{
			// The kept-together limit is a third of the usable height; with a limit of 822 that is
			// 274 points.
			return pz.KeepTogether && pz.Size.Height <= (docBoundaries.Height / 3);
		}

		/// <summary>
		/// PrintZones can be shrinked if they can't be splited and they are fragmented/truncated by the bottom margin
		/// </summary>
		private bool CanShrinkZone(PrintZone pz)
		{
			return !pz.IsPrintZoneBag;
		}

		private PrintZone ShrinkZone(PrintZone pz)
		{
			//shrink/cut the size
			pz.Size.Height = docBoundaries.Height - usedHeight;
			return pz;
		}

		private bool CanSplitZone(PrintZone pz)
		{
			return pz.IsSplitable;
		}

		private PrintZone SplitZone(PrintZone pz, float availableHeight)
		{
			PrintZone pz1 = pz.DeepClone(), pz2 = pz.DeepClone();
			// A strict less-than, while CanPrintZones allows an exact fit.
			bool CanAddToPz1() => pz1.TotalHeight < availableHeight;
			pz1.PrintZones = new List<PrintZone>();
			pz2.PrintZones = new List<PrintZone>();
			// Both pieces start with no children and a height equal to only the vertical padding;
			// AddToZone grows them through ReCalculateHeight.
			pz1.Size.Height = pz2.Size.Height = (pz.Style?.PaddingTop ?? 0f) + (pz.Style?.PaddingBottom ?? 0f);
			if (pz2.Style != null)
			{
				// The first piece drops its bottom border, margin and padding so that it joins the
				// continuation on the next page.
				pz1.Style.BorderBottom = "";
				pz1.Style.MarginBottom = 0;
				pz1.Style.PaddingBottom = 0;
			}
			foreach (var item in pz.PrintZones)
			{
				// A splittable child wrapping a single zone is flattened to that zone's children,
				// so the split works on them.
				if(item.IsSplitable && item.PrintZones.Count() == 1) item.PrintZones = item.PrintZones.SelectMany(p => p.PrintZones).ToList();
				void AddToZone(PrintZone parent, PrintZone kid)
				{
					parent.PrintZones.Add(kid);
					parent.ReCalculateHeight();
				}
				if (CanAddToPz1() && CanPrintZones(pz1, item, availableHeight)) AddToZone(pz1, item);
				else if (CanAddToPz1() && CanSplitZone(item))
				{
					// The child is split against the space still left in the first piece.
					var split = SplitZone(item, availableHeight - pz1.TotalHeight);
					AddToZone(pz1, split.PrintZones.First());
					AddToZone(pz2, split.PrintZones.ElementAt(1));
				}
				else if (CanAddToPz1() && CanPrintZones(pz1, item, availableHeight)) AddToZone(pz1, item);
				else AddToZone(pz2, item);
			}
			// The returned wrapper holds exactly two pieces: the part that fits and the
			// continuation.
			return new PrintZone
			{
				PrintZones = new List<PrintZone> { pz1, pz2 }
			};
		}

		private bool CanPrintZones(PrintZone pz1, PrintZone pz2, float availableHeight)
		{
			return (pz1.TotalHeight + pz2.TotalHeight) <= availableHeight;
		}
	}
}
