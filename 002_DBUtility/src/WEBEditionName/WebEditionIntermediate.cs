/*
 * Internal subclass of WebEditionDataAccess that adds nothing beyond a constructor calling the
 * base parameterless constructor.
 */
namespace DBUtility.WEBEditionName
{
    class WebEditionIntermediate : WebEditionDataAccess
    {
        public WebEditionIntermediate()
            : base()
        { }
    }
}
