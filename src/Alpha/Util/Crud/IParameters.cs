namespace Alpha.Util.Crud
{
    /// <summary>
    /// A screen opened with named parameters that hands back a selected object to its parent.
    /// </summary>
    public interface IParameters
    {
        void cancel(bool value);
        void setParameters(Parameters value);
        Parameters getParameters();
        void setSelectedObject(object value);
        object getSelectedObject();
        void setParent(IParameters parent, CRUD paramMode);
    }
}
