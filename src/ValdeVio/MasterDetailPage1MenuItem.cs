/*
 * One menu entry's data; TargetType must be a Page with a parameterless constructor, since
 * selecting the entry instantiates it.
 */
using System;

namespace ValdeVio
{
    public class MasterDetailPage1MenuItem
    {
        public int Id { get; set; }
        public string Title { get; set; }
        public Type TargetType { get; set; }
        public string IconSource { get; set; }
    }
}
