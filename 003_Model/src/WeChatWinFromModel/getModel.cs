using Model.JsonClass;
namespace Model.WeChatWinFromModel
{
    public static class getModel
    {
        public static string getModelEditionName(PBSGetObject model)
        {
            return model.EditionName;
        }

        public static string getCountNub(PBSGetObject model)
        {
            return model.CountNub;
        }
    }
}
