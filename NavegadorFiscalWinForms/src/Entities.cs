internal interface IContextProvider
{
    IValueSource GetSource();
}

internal interface IValueSource
{
    bool IsReady();
    /// <summary>
    /// Returns object, so callers must cast the value to its concrete type.
    /// </summary>
    object GetValue();
    void Reset();
}

internal interface IRefreshable
{
    void Refresh();
}
