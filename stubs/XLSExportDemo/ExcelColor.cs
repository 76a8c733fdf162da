// Stands in for XLSExportDemo.ExcelColor of the XLSExportDemo spreadsheet writer: a colour of the
// spreadsheet's palette, by palette index (8 black ... 63, as in the .xls format).
namespace XLSExportDemo
{
    public class ExcelColor
    {
        public static readonly ExcelColor Black = new ExcelColor(8);
        public static readonly ExcelColor Yellow = new ExcelColor(13);
        public static readonly ExcelColor Cyan = new ExcelColor(15);
        public static readonly ExcelColor Gray = new ExcelColor(22);

        private readonly short _index;

        private ExcelColor(short index)
        {
            _index = index;
        }

        internal short Index
        {
            get { return _index; }
        }

        /// <summary>
        /// The palette colour of the given index. 0-7 are the eight basic colours (the same as
        /// 8-15); an index past the palette gives black.
        /// </summary>
        public static ExcelColor getColorByIndex(ushort index)
        {
            if (index < 8)
                return new ExcelColor((short)(index + 8));
            if (index > 63)
                return Black;
            return new ExcelColor((short)index);
        }
    }
}
