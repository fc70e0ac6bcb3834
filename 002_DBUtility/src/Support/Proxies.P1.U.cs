// Call-forwarding classes the obfuscated files call (group P1).
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace Support
{
    public class UmberVault
    {
        public static Model.JsonClass.BillSubmitGraspCloudPrintModel.PayProjectInfo Get(Model.JsonClass.BillSubmitGraspCloudPrintModel.Root model) => model.PayProjectInfo;
    }

    public class UpdateCustomerAccessor
    {
        public static string GetDbKey(Model.BelratorUpdateCustomerObject model) => model.DbKey;
    }

    public class UpimageDetaHolder
    {
        public static Model.Belrator_UpimageDetaModel Value => null;
    }

    public class UpimageListAdder
    {
        public static void Add(List<Model.Belrator_UpimageModel> list, Model.Belrator_UpimageModel item) => list.Add(item);
    }

    public class UserSignTypeReader
    {
        public static string Read(Model.JsonClass.GetUserSignDataUserListObject model) => model.UserSignType;
    }
}

namespace Helpers
{
    public class UpimageDetaHolder : Support.UpimageDetaHolder { }
}
