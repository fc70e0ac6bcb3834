namespace EVTAVIA.Models.WebModel
{
    /// <summary>
    /// The error codes of the pages' grid results (WebResResult).
    /// </summary>
    public enum EnumWebErroCode
    {
        Success = 0,
        Failed = -1
    }
}
