/*
 * Builds pages of sized and positioned print zones from a voucher Layout and a data object, with
 * an IDocumentGenerator measuring text and images. The constructor validates the layout, evaluates
 * its named data items once and registers its images. GeneratePages or GenerateCopyPages then give
 * PreCompileZone to the DocumentGrid as its compile callback; that method clones a zone, merges
 * its styles, resolves its expressions, sizes and places it, and recurses into container zones
 * once per repeat item. Expressions go through GetExpressionObjectValue, which reads Mustache
 * properties from the data or the current repeat item, and everything else from layout data or the
 * current copy. A second pass after paging resolves the expressions that were deferred, once page
 * numbers and totals are known.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ZALROZA.Core.Printing.VoucherTemplating.Parser;
using ZALROZA.Core.Printing.VoucherTemplating.Schema;

namespace ZALROZA.Core.Printing.VoucherTemplating
{
    public class DocumentBuilder
    {
        public object Data { get; set; }
        public Layout Layout { get; set; }
        public DocumentGrid Grid;
        private readonly IDocumentGenerator _docGenerator;
        /// <summary>
        /// Name-to-value map built once in the constructor from the layout's non-bag data items;
        /// GetLayoutData falls back to it for any name without a Copy or DateTime prefix.
        /// </summary>
        private Dictionary<string, string> _layoutDataItems;
        private readonly KeyValuePair<string, object>[] _filterParams;
        /// <summary>
        /// The copy being generated. Page-number updates, Copy.* lookups in GetLayoutData and the
        /// DisplayOn check in PreCompileZone all read it, so it must be set before the grid
        /// compiles any zone.
        /// </summary>
        private LayoutCopy _currentCopy;
        public DocumentBuilder(Layout layout, object data, IDocumentGenerator dGen)
        {
            Layout = layout;
            Data = data;
            _docGenerator = dGen;
            // Validation runs before the grid and the layout data are built from the layout.
            Layout.Validate();
            _filterParams = new KeyValuePair<string, object>[]
            {
                new KeyValuePair < string, object > ("localization", Layout?.Localization)
            };
            Grid = new DocumentGrid(layout);
            // Data items are evaluated here, once, with the top-level data; later zones read the
            // stored strings and do not evaluate them again.
            CompileLayoutData();
            _docGenerator.RegisterLayoutImages(Layout.Images);
        }

        protected KeyValuePair<string,object>[] GetFilterParams()=> _filterParams;
        /// <summary>
        /// Dictionary.Add throws if two non-bag data items share a name. The map exists before the
        /// loop, so a LayoutData expression in one item can read an item added earlier, but not one
        /// added later.
        /// </summary>
        protected void CompileLayoutData()
        {
            _layoutDataItems = new Dictionary<string, string>();
            foreach (var ditem in Layout.Data.Where(ditem => !ditem.IsPrintZoneBag))
            {
                _layoutDataItems.Add(
                    ditem.Name,
                    ditem.GetItemValue(eo => GetExpressionObjectValue(eo),GetFilterParams()));
            }
        }

        protected void SetDocumentProperties()
        {
            var p = new DocumentProperties
            {
                Title = Layout.Name,
                PageOrientation = Layout.Orientation,
                Creator = "Ixbevo Voucher Report Engine",
                CreationDate = DateTime.UtcNow

            };
            _docGenerator.SetDocumentProperties(p);
        }

        /// <summary>
        /// return a pages of printzones to be printed individualy
        /// </summary>
        public IEnumerable<IEnumerable<PrintZone>> GeneratePages()
        {
            List<IEnumerable<PrintZone>> pages = new List<IEnumerable<PrintZone>>();
            // Passed to the grid so it can move the current copy's page counter while it lays out
            // pages.
            Action incremnetPage = () => _currentCopy.PageNumber++;
            Func<PrintZone, PrintZone> compile = pz => PreCompileZone(pz);
            SetDocumentProperties();
            // Copies whose GenerateIf fails against the top-level data produce no pages. Pages
            // from all accepted copies go into one list, in copy order.
            foreach (var layoutCopy in Layout.Copies.Where(c => Layout.CanGenerate(c.GenerateIf, fw)))
            {
                _currentCopy = layoutCopy;
                var gpages = Grid.GeneratePages(incremnetPage, compile);
                // The counter that the grid moved during layout is set back to 0 and counted up
                // again below, so each page's deferred expressions see their own page number,
                // together with TotalPages.
                layoutCopy.PageNumber = 0;
                layoutCopy.TotalPages = gpages.Count();
                foreach (var page in gpages)
                {
                    layoutCopy.PageNumber++;
                    foreach (var printZone in page)
                    {
                        // The second resolve pass also fills in zones whose Compile flag kept them
                        // unresolved during precompilation.
                        ResolveUnresolved(printZone, fw);
                    }

                    pages.Add(page);
                }
            }

            return pages;
        }
        /// <summary>
        /// return pages for copy
        /// </summary>

        public IEnumerable<IEnumerable<PrintZone>> GenerateCopyPages(LayoutCopy copy)
        {
            List<IEnumerable<PrintZone>> pages = new List<IEnumerable<PrintZone>>();
            Action incremnetPage = () => _currentCopy.PageNumber++;
            Func<PrintZone, PrintZone> compile = pz => PreCompileZone(pz);
            SetDocumentProperties();
            _currentCopy = copy;
            var gpages = Grid.GeneratePages(incremnetPage, compile);
            copy.PageNumber = 0;
            copy.TotalPages = gpages.Count();
            foreach (var page in gpages)
            {
                copy.PageNumber++;
                foreach (var printZone in page)
                {
                    ResolveUnresolved(printZone, eo=>GetExpressionObjectValue(eo));
                }

                pages.Add(page);
            }



            return pages;
        }

        /// <summary>
        /// Resolves a zone and, for a bag, all of its descendants, whatever their Compile flags
        /// are. A bag's Content and Contents were cleared in PreCompileZone, so here they become an
        /// empty string and null.
        /// </summary>
        protected void ResolveUnresolved(PrintZone pz, DataFunc dataFunc)
        {

            ResolveExpression(pz, dataFunc, false);
            if (pz.IsPrintZoneBag)
            {


                foreach (var gp in pz.PrintZones)
                {
                    ResolveUnresolved(gp, dataFunc);
                }


            }
        }


        /// <summary>
        /// Resolves the layout-data names. "$Copy.TotalPages" or "Copy.TotalPages" drops the prefix
        /// and reads the TotalPages property of the current copy as a string. Any name starting
        /// with one of the DateTime.Now spellings returns the local time formatted as yyyy-MM-dd
        /// HH:mm:ss, so "DateTime.Now.Year" gives the full timestamp as well. An unknown name
        /// returns an empty string.
        /// </summary>
        internal string GetLayoutData(string itemName)
        {
            if (itemName.StartsWith("$Copy.")||itemName.StartsWith("Copy."))
            {
                var itm = itemName.Replace("$Copy.", "").Replace("Copy.","");
                return _currentCopy.GetPropValue<string>(itm);
            }
            if (itemName.StartsWith("$DateTime.Now")||itemName.StartsWith("DateTime.Now")||itemName.StartsWith("Datetime.Now")||itemName.StartsWith("System.DateTime.Now"))
            {
                return DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            }

            string val = "";
            return !_layoutDataItems.TryGetValue(itemName, out val) ? "" : val;
        }

        /// <summary>
        /// The data argument lets a repeat context resolve Mustache properties against its own
        /// item; without it the top-level Data is used. LayoutData and every other expression type
        /// go to GetLayoutData, so layout data stays global inside repeats.
        /// </summary>
        internal object GetExpressionObjectValue(ExpressionObject eo, object data = null)
        {
            data = data ?? Data;
            switch (eo.ExpressionType)
            {
                case ExpressionType.Mustache:
                    return data.GetPropValue<object>(eo.PropertyName);
                case ExpressionType.LayoutData:
                default:
                    return GetLayoutData(eo.PropertyName);
            }
        }

        //simlifies styles
        //resloves textValues,barchode values, etc.
        internal PrintZone PreCompileZone(PrintZone pz, bool clone = true, DataFunc dataFunc = null, PrintZone parent = null, int repeatIndex = 1)
        {
            // With no resolver given, expressions read the top-level data.
            dataFunc = dataFunc ?? (eo => GetExpressionObjectValue(eo));
            // Cloning by default keeps the layout's zone definitions unchanged, so the same zone
            // can be compiled again for another copy. Recursive calls pass false because the
            // caller has already cloned the child.
            var curPz = clone ? pz.DeepClone() : pz;
            // Given to AssignDefaults below; it is true only for a value whose text is numeric and
            // exactly "-1".
            Func<object, bool> hlpr = (val => val.ToString().IsNumeric() && val.ToString() == "-1");
            curPz.AssignDefaults(new  { IsCompiled=true, Type = ContentType.Text });
            // The named style from Layout.Styles is merged first, then From is cleared so the zone
            // does not merge it again. A name that is not found gives a null style.
            if (!string.IsNullOrEmpty(curPz.Style?.From))
            {
                var fromStyle = Layout.Styles.FirstOrDefault(s => s.Name.Equals(curPz.Style.From))?.Style;
                curPz.Style = curPz.Style ?? new Style();
                curPz.Style.AssignDefaults(fromStyle, false, hlpr);
                curPz.Style.From = null;
            }
            // Only top-level zones take the layout-wide inheritable style here; children get
            // theirs from the parent inside the bag loop.
            if (parent == null)
            {
                curPz.Style = curPz.Style ?? new Style();
                curPz.Style.AssignDefaults(Layout.Style.GetInheritables(), false);
            }
          
            curPz.Style?.ExplodeMarginsPaddingsAndBorders();
            ResolveExpression(curPz, dataFunc);

            CalculatePzSize(curPz, parent);
            curPz.Location = CalculateXLocation(curPz, parent);
            // DisplayOn is a space-separated list of copy names, matched without regard to case.
            // For example, "Original Duplicate" lets the zone through for a copy named "original";
            // an empty DisplayOn lets it through for every copy. GenerateIf can then only turn the
            // result off.
            curPz.CanGenerate = string.IsNullOrEmpty(curPz.DisplayOn) ||
                                curPz.DisplayOn.Split(' ').Contains(_currentCopy.Name,
                                    StringComparer.OrdinalIgnoreCase);
            if (!string.IsNullOrEmpty(curPz.GenerateIf))
            {
                curPz.CanGenerate = curPz.CanGenerate && Layout.CanGenerate(curPz.GenerateIf, dataFunc);
            }

            if (curPz.IsPrintZoneBag)
            {
                var repeatDataContexts = CreateZoneContexts(curPz, dataFunc);
                // Children are kept aside as prototypes, and the live list is refilled with one
                // compiled set per data context.
                var prototypePrintZones = curPz.PrintZones.Select(p => p.DeepClone()).ToList();
                curPz.PrintZones.Clear();
                var index = repeatIndex;
                foreach (var dctxPrintZones in repeatDataContexts)
                {
                    // ProcessedGrids counts the grid units already placed in the current
                    // repetition. CalculateXLocation reads it to give the next child its column
                    // offset, so it starts again at 0 for each repetition.
                    curPz.ProcessedGrids = 0;
                    for (var prototypeZoneIndex = 0; prototypeZoneIndex < prototypePrintZones.Count; prototypeZoneIndex++)
                    {
                        // Each repetition clones the prototype again, so style merges and index
                        // replacement never leak between rows.
                        var prototypeZone = prototypePrintZones[prototypeZoneIndex].DeepClone();
                        //will not calculate this child because its zero size
                        if (curPz.IsGridParent && prototypeZone.GridSpan <= 0) continue;
                        prototypeZone.Style = prototypeZone.Style ?? new Style();
                        if (!string.IsNullOrEmpty(prototypeZone.Style.From))
                        {
                            var fromStyle =
                                Layout.Styles.FirstOrDefault(s => s.Name.Equals(prototypeZone.Style.From))?.Style;
                            prototypeZone.Style.AssignDefaults(fromStyle, false, hlpr);
                            prototypeZone.Style.From = null;
                        }
                        prototypeZone.Style.AssignDefaults(curPz.Style.GetInheritables(curPz.Style));
                        // A repeatable bag styles every child of one repetition by the repetition
                        // number; any other bag uses the child's position, counted from 1. For a
                        // non-repeatable bag with three children, child 1 gets FirstChild and
                        // OddChildren, child 2 gets EvenChildren, and child 3 gets OddChildren and
                        // LastChild. LastChild is applied when this number equals the prototype
                        // count.
                        var index2 = curPz.IsRepeatable ? index : prototypeZoneIndex + 1;
                        prototypeZone.Style.AssignDefaults(index2 == 1 ? curPz.Style.FirstChild : null, false, hlpr);
                        prototypeZone.Style.AssignDefaults(index2 % 2 != 0 ? curPz.Style.OddChildren : null, false, hlpr);
                        prototypeZone.Style.AssignDefaults(index2 % 2 == 0 ? curPz.Style.EvenChildren : null, false, hlpr);
                        prototypeZone.Style.AssignDefaults(index2 == prototypePrintZones.Count ? curPz.Style.LastChild : null, false, hlpr);
                        prototypeZone.Style.AssignDefaults(curPz.Style.GetInheritables());
                        // [@index] becomes the repetition number. That number starts at
                        // repeatIndex, so a non-repeatable bag inside row 3 of a repeat writes 3.
                        prototypeZone.Content = !string.IsNullOrEmpty(prototypeZone.Content) ? prototypeZone.Content.Replace("[@index]", index.ToString()):"";
                        prototypeZone.Contents = !prototypeZone.Contents.IsEmpty() ? prototypeZone.Contents.Select(c => c.Replace("[@index]", index.ToString())).ToList():prototypeZone.Contents;
                        prototypeZone = PreCompileZone(prototypeZone, false, dctxPrintZones, curPz, index);
                        if (prototypeZone.CanGenerate)
                            curPz.PrintZones.Add(prototypeZone);
                        // The span is counted even for a child dropped by CanGenerate, so the
                        // columns after it keep their positions.
                        curPz.ProcessedGrids += prototypeZone.GridSpan;
                    }

                    index++;
                }

                var hs = curPz.PrintZones.Select(p => p.TotalHeight);


                // Children laid out on grid columns sit side by side: the bag is as tall as its
                // tallest child, and every child is stretched to that height. Children without
                // grid spans stack, and their heights are added. ProcessedGrids reflects only the
                // last repetition here.
                if (curPz.ProcessedGrids > 0)
                {
                    // An empty sequence, when every child was filtered out by CanGenerate or the
                    // repeat data was empty, gives a height of 0.
                    curPz.Size.Height = hs.DefaultIfEmpty().Max();
                    curPz.PrintZones.ForEach(gpz => gpz.Size.Height = curPz.Size.Height);
                }
                else
                {
                    curPz.Size.Height = hs.Sum();
                }

                curPz.Size.Height += curPz.Style.PaddingTop + curPz.Style.PaddingBottom;

                // A grid row is never splittable. Any other bag is splittable when one of its
                // children is, or when it holds more than one child.
                var splitable =
                    !curPz.IsGridParent && ((curPz.PrintZones?.Any(p => p.IsSplitable) == true) ||
                                            (curPz.PrintZones?.Count() > 1)); //we have flowing splitable zones inside this zone or this zone is splitable itself
                curPz.SetIsSplitable(splitable);
                // A bag only holds other zones, so its own text is cleared after its children are
                // built.
                curPz.Content = null;
                curPz.Contents = null;
            }

            return curPz;
        }

        private void ResolveExpression(PrintZone pz, DataFunc dataFunc, bool precompilation = true)
        {
            // Amounts to Compile || !precompilation. During precompilation only zones flagged
            // Compile are resolved; the pass after paging resolves the rest.
            if (pz.Compile || (!pz.Compile && !precompilation))
            {
                pz.Content = string.IsNullOrEmpty(pz.Content)?"" : pz.Content.GetContentValue(dataFunc,GetFilterParams());
                pz.Contents = pz.Contents.IsEmpty() ? null : pz.Contents.Select(c => c.GetContentValue(dataFunc, GetFilterParams())).ToList();
                pz.IsCompiled = true;
            }
        }

        /// <summary>
        /// The contexts are produced lazily, so the Grid reset below only happens once the caller
        /// enumerates them. A repeatable zone gets one resolver per repeat item, each reading
        /// Mustache properties from that item. When there is no repeat data, no context is produced
        /// and the bag gets no children. A non-repeatable zone gets the caller's resolver once.
        /// </summary>
        protected IEnumerable<DataFunc> CreateZoneContexts(PrintZone pz, DataFunc dataFunc)
        {
            if (pz.IsRepeatable)
            {
                if (pz.IsGridParent)
                {
                    pz.Grid = 0;
                }

                var repeatData = GetRepeatData(pz, dataFunc);
                if (repeatData.IsEmpty()) yield break;

                foreach (var dataItem in repeatData)
                    yield return eo => GetExpressionObjectValue(eo, dataItem);
            }
            else
                yield return dataFunc;
        }

        protected IEnumerable<object> GetRepeatData(PrintZone pz, DataFunc dataFunc)
        {
            IEnumerable<object> repeatData = pz.Repeat.GetContentValueList(dataFunc);
            // Any null item or value-type item, such as a list of ints, discards the whole list
            // and returns null. A list of objects or strings is returned as it is, and an empty
            // list is returned empty.
            if (repeatData?.Any(rd => !rd?.GetType().IsClass ?? true) ?? true)
            {
                return null;
            }

            return repeatData;
        }

        private void CalculatePzSize(PrintZone pz, PrintZone parent = null)
        {
            pz.Size = pz.Size ?? new LayoutSize(0, 0);
            // The width available to a child is its parent's width minus the parent's left and
            // right padding. For example, a parent 200 wide with padding 10 and 10 leaves 180. A
            // top-level zone gets 0 and has its width worked out by the grid from its own
            // settings.
            var containerTotalWidth = (parent?.Size.Width??0) - ((parent?.Style?.PaddingLeft??0) + (parent?.Style?.PaddingRight??0));
            pz.Size.Width = Grid.CalculateZoneWidth(pz,containerTotalWidth,parent?.Grid??0);
            pz.ContentSize = CalculateContentSize(pz);
            // A bag's height is not set here; PreCompileZone assigns it after its children are
            // compiled.
            if (pz.IsPrintZoneBag != true)
            {
                //determine containers height
                pz.Size.Height +=pz.Style.PaddingTop+pz.Style.PaddingBottom;
                pz.Size.Height += pz.ContentSize.Height;
            }
        }
        private LayoutSize CalculateContentSize(PrintZone pz)
        {
            float h = 0, w = 0;
            LayoutSize csize;
            switch (pz.Type)
            {

                case ContentType.Image:
                case ContentType.Barcode:
                    // If the generator returns no size, the image or barcode is measured as 0 by
                    // 0.
                    csize = GetImageOrBarcodeSize(pz);
                    if (csize != null)
                    {
                        var amsize = CalculateImageSize(pz, csize);
                        w = amsize.Width;
                        h = amsize.Height;
                    }

                    break;
                default:
                    csize = GetTextSize(pz);
                    w = csize.Width;
                    h = csize.Height;
                    // Line gaps are added only between the lines of Contents. For example, 3 lines
                    // with a gap of 2 add 4.
                    if (pz.Contents != null && !pz.Contents.IsEmpty() && pz.Style.LineGap != 0)
                    {
                        h += pz.Style.LineGap * (pz.Contents.Count - 1);
                    }

                    break;
            }


            return new LayoutSize(w, h);
        }

 
        private LayoutLocation CalculateXLocation(PrintZone pz, PrintZone parent = null)
        {
            // Children start at the parent's left edge plus its left padding.
            var containerLeft = (parent?.Location.Left ?? 0) + (parent?.Style.PaddingLeft??0);
            if (parent?.IsGridParent==true && parent.ProcessedGrids > 0)
            {
                if (pz.Size == null) throw new NullReferenceException("Printzone size cannot be null");
                // The width of one grid unit is this zone's width divided by its span, and it is
                // shifted by one unit for each span already placed in the row. For example, width
                // 60 over span 2 with 3 spans placed moves it 90 to the right.
                containerLeft += (pz.Size.Width / pz.GridSpan) * parent.ProcessedGrids;
            }

            return new LayoutLocation(Grid.CalculateZoneXPos(pz,containerLeft), pz.Location?.Top ?? 0);
        }

        private float TextWidth(string content, Style style, float maxWidth)
        {
            return _docGenerator.TextWidth(content, style, maxWidth);

        }

        private LayoutSize GetTextSize(PrintZone pz)
        {
            return _docGenerator.CalulateTextSize(pz);
        }
        private float TextHeight(string content, Style style, float maxWidth)
        {
           
            return _docGenerator.TextHeight(content, style, maxWidth);

        }

        private LayoutSize GetImageOrBarcodeSize(PrintZone pz)
        {
            return _docGenerator.CalculateImageSize(pz);
        }

        /// <summary>
        /// simply calculates image size from initial size and Style,
        /// it returns size according to image style
        /// </summary>
        protected LayoutSize CalculateImageSize(PrintZone pz, LayoutSize initialImageSize)
        {
            var width = initialImageSize.Width;
            var height = initialImageSize.Height;
            // Style sizes are scaled by 1.4 for images and left as they are for barcodes before
            // they are used as targets.
            var wf = pz.Type == ContentType.Barcode ? 1 : 1.4f;
            var pzwidth = pz.Style.Width.GetNumericSize() * wf;
            var pzheight = pz.Style.Height.GetNumericSize()*wf;
            // The target width never exceeds the zone width. With no style height, the target
            // height is the image's own height.
            var pxw = Math.Min(pzwidth ?? pz.Size.Width, pz.Size.Width);
            var pxh =  pzheight ?? height;
            
            if (pz.Style.Image != null)
            {
                switch (pz.Style.Image.Scale)
                {
                    case ImageScale.None:
                    case ImageScale.Scale:
                        break;
                    case ImageScale.Fit:
                        if (pz.Style.Image.Fit != null)
                        {
                            // Fit takes the width and height straight from the style's Fit list; a
                            // missing entry gives 0.
                            width = pz.Style.Image.Fit.FirstOrDefault();
                            height = pz.Style.Image.Fit.ElementAtOrDefault(1);
                        }

                        break;
                    case ImageScale.FitHorizontaly:
                        // This keeps the aspect ratio. For example, a 100 by 50 image in an
                        // 80-wide zone with no style width gives a ratio of 0.8 and a size of 80
                        // by 40.
                        var rh = pxw / width; //scale ratio
                        width *= rh;
                        height *= rh;
                        break;
                    case ImageScale.FitVerticaly:
                        // For example, a barcode with style height 20 and a natural size of 100 by
                        // 40 gives a ratio of 0.5 and a size of 50 by 20.
                        var rv = pxh / height; //scale ratio
                        height *= rv;
                        width *= rv;
                        break;
                    case ImageScale.Streched:
                        width = pxw;
                        height = pxh;
                        break;
                }
            }

            return new LayoutSize(width, height);
        }

        /// <summary>
        /// The default resolver, used by GeneratePages for a copy's GenerateIf and for the resolve
        /// pass after paging.
        /// </summary>
        private object fw(ExpressionObject eo) => GetExpressionObjectValue(eo);



    }
}
