// Stands in for DevExpress (DevExpress.Utils.DefaultBoolean): a three-state flag used by the grid and ribbon options.
namespace DevExpress.Utils
{
    public enum DefaultBoolean
    {
        True = 0,
        False = 1,
        Default = 2
    }
}
