namespace Alpha.Util.Crud
{
    /// <summary>
    /// A list or window that opens another screen: the screen reads the chosen id from it and
    /// hands back whether it was cancelled and the id it produced.
    /// </summary>
    public interface ICRUD
    {
        int getID();
        int getID2();
        void setRet(int ret);
        int getRet();
        bool getCancel();
        void setCancel(bool cancel);
        void setIndex(int value);
        void setFormParent(ICRUD f, CRUD modo);
    }
}
