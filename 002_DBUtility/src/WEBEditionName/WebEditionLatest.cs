/*
 * Internal subclass of WebEditionIntermediate with no new members; its empty constructor
 * implicitly chains through WebEditionIntermediate to WebEditionDataAccess.
 */
namespace DBUtility.WEBEditionName
{
    class WebEditionLatest : WebEditionIntermediate
    {
        public WebEditionLatest()
        { }
    }
}
