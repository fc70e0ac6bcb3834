namespace Resources
{
    /// <summary>
    /// The web pages' result codes and messages (message texts are not in the source: empty).
    /// </summary>
    public static class MessageRes
    {
        public const int SUCCESS = (int)EVTAVIA.Models.WebModel.EnumWebErroCode.Success;
        public static readonly string CANNOTOPERATE = "";
    }
}
