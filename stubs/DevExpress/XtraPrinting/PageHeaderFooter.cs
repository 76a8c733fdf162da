// Stands in for DevExpress (DevExpress.XtraPrinting.PageHeaderFooter, PageHeaderArea, PageFooterArea): the lines
// printed at the top and bottom of every page. Content holds up to three texts (left, centre, right) that may
// hold the placeholders [Date Printed], [Time Printed], [User Name], [Page #], [Pages #], [Page # of Pages #].
using System.Collections.Specialized;

namespace DevExpress.XtraPrinting
{
    public class PageHeaderFooter
    {
        private readonly PageHeaderArea header = new PageHeaderArea();
        private readonly PageFooterArea footer = new PageFooterArea();

        public PageHeaderArea Header
        {
            get { return header; }
        }

        public PageFooterArea Footer
        {
            get { return footer; }
        }
    }

    public class PageArea
    {
        private readonly StringCollection content = new StringCollection();

        public StringCollection Content
        {
            get { return content; }
        }

        public BrickAlignment LineAlignment { get; set; }
    }

    public class PageHeaderArea : PageArea
    {
    }

    public class PageFooterArea : PageArea
    {
    }
}
